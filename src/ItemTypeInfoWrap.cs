/*
 * Makes the ItemTypeInfo component visible to Lua via ToLua, with six UILabel fields readable and
 * writable from scripts under their exact C# names. Register declares the type with MonoBehaviour
 * as its Lua base, adds equality and string conversion metamethods, then pairs each field with one
 * getter and one setter callback before closing the class. Getters read the component from Lua
 * stack slot 1 and push the field's label as the single result. Setters read the component from
 * slot 1 and a UILabel from slot 2, assign it, and return no results. All callbacks catch
 * exceptions and hand them to ToLua, so a failure surfaces in the calling Lua script as an error
 * instead of escaping into native code.
 */
using System;
using LuaInterface;

public class ItemTypeInfoWrap
{
    public static void Register(LuaState L)
    {
		// Passing MonoBehaviour as the base lets Lua code reach members bound for the base type on
		// an ItemTypeInfo value as well.
		L.BeginClass(typeof(ItemTypeInfo), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		// String conversion is delegated to ToLua's shared handler, so tostring on this value
		// gives the same form as other bound objects.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("itemType_text", get_itemType_text, set_itemType_text);
		// Lua keys are case-sensitive, so scripts must write "itemtype_info" with this lowercase
		// spelling; it differs in case from "itemType_text" above.
		L.RegVar("itemtype_info", get_itemtype_info, set_itemtype_info);
		L.RegVar("itemLevel_text", get_itemLevel_text, set_itemLevel_text);
		L.RegVar("itemLevel_info", get_itemLevel_info, set_itemLevel_info);
		L.RegVar("itemProfessionLimit_text", get_itemProfessionLimit_text, set_itemProfessionLimit_text);
		L.RegVar("itemProfessionLimit_info", get_itemProfessionLimit_info, set_itemProfessionLimit_info);		
		L.EndClass();
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Slot 1 and slot 2 both go through an unchecked ToObject and a cast; a non-Unity
			// object on either side raises InvalidCastException, caught below.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == operator applies here, so a destroyed component equals null and two
			// references to the same live object are equal.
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
	static int get_itemType_text(IntPtr L)
	{
		object o = null;

		try
		{
			// Kept in a variable declared outside the try so the catch can tell a nil receiver
			// apart from other failures.
			o = ToLua.ToObject(L, 1);
			ItemTypeInfo obj = (ItemTypeInfo)o;
			UILabel ret = obj.itemType_text;
			ToLua.Push(L, ret);
			// One result: the label is the only value pushed for Lua to receive.
			return 1;
		}
		catch(Exception e)
		{
			// With the receiver passed in, a nil object is reported as "attempt to index
			// itemType_text on a nil value" instead of a bare C# exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemType_text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemtype_info(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTypeInfo obj = (ItemTypeInfo)o;
			UILabel ret = obj.itemtype_info;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemtype_info on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemLevel_text(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTypeInfo obj = (ItemTypeInfo)o;
			UILabel ret = obj.itemLevel_text;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemLevel_text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemLevel_info(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTypeInfo obj = (ItemTypeInfo)o;
			UILabel ret = obj.itemLevel_info;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemLevel_info on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemProfessionLimit_text(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTypeInfo obj = (ItemTypeInfo)o;
			UILabel ret = obj.itemProfessionLimit_text;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemProfessionLimit_text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemProfessionLimit_info(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTypeInfo obj = (ItemTypeInfo)o;
			UILabel ret = obj.itemProfessionLimit_info;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemProfessionLimit_info on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemType_text(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTypeInfo obj = (ItemTypeInfo)o;
            // CheckObject enforces the UILabel type on the new value; a wrong type becomes a Lua
            // argument error and the field keeps its old label.
            UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.itemType_text = arg0;
			// Returns 0 because the assignment leaves no value on the Lua stack for the caller.
			return 0;
		}

		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemType_text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemtype_info(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTypeInfo obj = (ItemTypeInfo)o;
            UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.itemtype_info = arg0;
			return 0;
		}

		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemtype_info on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemLevel_text(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTypeInfo obj = (ItemTypeInfo)o;
            UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.itemLevel_text = arg0;
			return 0;
		}

		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemLevel_text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemLevel_info(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTypeInfo obj = (ItemTypeInfo)o;
            UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.itemLevel_info = arg0;
			return 0;
		}

		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemLevel_info on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemProfessionLimit_text(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTypeInfo obj = (ItemTypeInfo)o;
            UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.itemProfessionLimit_text = arg0;
			return 0;
		}

		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemProfessionLimit_text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemProfessionLimit_info(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemTypeInfo obj = (ItemTypeInfo)o;
            UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            obj.itemProfessionLimit_info = arg0;
			return 0;
		}

		catch(Exception e)
		{
			// Same reporting as the other accessors: a nil receiver yields the field-named
			// message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemProfessionLimit_info on a nil value");
		}
	}
}
