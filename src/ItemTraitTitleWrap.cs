/*
 * Exposes the ItemTraitTitle component to Lua through ToLua, so Lua scripts can read and replace
 * its three UILabel references by field name. Register must run while the Lua state's bindings are
 * being set up. It declares the type as a MonoBehaviour subclass and hooks each field to a getter
 * and setter callback. Every callback takes the receiver from Lua stack slot 1, setters take the
 * new label from slot 2, and the returned int tells Lua how many values were pushed. Each catch
 * turns a C# exception into a Lua error.
 */
using System;
using LuaInterface;

public class ItemTraitTitleWrap
{
    public static void Register(LuaState L)
    {
		L.BeginClass(typeof(ItemTraitTitle), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("traitType", get_traitType, set_traitType);
		L.RegVar("traitOptType", get_traitOptType, set_traitOptType);
		L.RegVar("TraitOptData", get_TraitOptData, set_TraitOptData);		
		L.EndClass();
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does not check the type, so an argument that is not a UnityEngine.Object
			// fails this cast and is reported through the catch as a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used, so a destroyed component compares equal
			// to a null reference instead of being compared only by reference.
			bool o = obj == obj2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_traitType(IntPtr L)
	{
		object o = null;

		try
		{
			// Stored before the cast so the catch can pass it on: when the receiver is nil, the
			// error reported is the field-specific message rather than the raw exception.
			o = ToLua.ToObject(L, 1);
			ItemTraitTitle obj = (ItemTraitTitle)o;
			UILabel ret = obj.traitType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index traitType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_traitOptType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTraitTitle obj = (ItemTraitTitle)o;
			UILabel ret = obj.traitOptType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index traitOptType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TraitOptData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTraitTitle obj = (ItemTraitTitle)o;
			UILabel ret = obj.TraitOptData;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TraitOptData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_traitType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTraitTitle obj = (ItemTraitTitle)o;
            // CheckObject rejects a slot-2 value that is not a UILabel with a Lua argument error
            // before the field is touched.
            UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.traitType = arg0;
			// Zero results, because a setter leaves nothing on the Lua stack.
			return 0;
		}

		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index traitType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_traitOptType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTraitTitle obj = (ItemTraitTitle)o;
            UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.traitOptType = arg0;
			return 0;
		}

		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index traitOptType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TraitOptData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTraitTitle obj = (ItemTraitTitle)o;
            UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.TraitOptData = arg0;
			return 0;
		}

		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TraitOptData on a nil value");
		}
	}
}
