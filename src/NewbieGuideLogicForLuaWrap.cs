/*
 * Exposes NewbieGuideLogicForLua to Lua through ToLua. Register declares the class, its two
 * methods, a New constructor and the handler and type fields. Each private callback reads its
 * arguments from the Lua stack, calls the matching C# member and pushes any result back. Every
 * callback catches exceptions and passes them to toluaL_exception, so a C# failure becomes a Lua
 * error instead of escaping across the native boundary.
 */
using System;
using LuaInterface;

public class NewbieGuideLogicForLuaWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass must come before the registrations and EndClass after them. The second
		// argument makes System.Object the base type of the Lua class.
		L.BeginClass(typeof(NewbieGuideLogicForLua), typeof(System.Object));
		L.RegFunction("GetGuideObj", new LuaCSFunction(NewbieGuideLogicForLuaWrap.GetGuideObj));
		L.RegFunction("SkipPlayerGuide", new LuaCSFunction(NewbieGuideLogicForLuaWrap.SkipPlayerGuide));
		L.RegFunction("New", new LuaCSFunction(NewbieGuideLogicForLuaWrap._CreateNewbieGuideLogicForLua));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so reading obj.handler from Lua goes to get_handler
		// and assigning it goes to set_handler.
		L.RegVar("handler", new LuaCSFunction(NewbieGuideLogicForLuaWrap.get_handler), new LuaCSFunction(NewbieGuideLogicForLuaWrap.set_handler));
		L.RegVar("type", new LuaCSFunction(NewbieGuideLogicForLuaWrap.get_type), new LuaCSFunction(NewbieGuideLogicForLuaWrap.set_type));
		L.EndClass();
	}

	/// <summary>
	/// Backs Lua's NewbieGuideLogicForLua.New(type, handler). The returned int is the number of
	/// results left on the Lua stack, here the one new object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateNewbieGuideLogicForLua(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only the two-argument form is accepted. Any other count, such as New() with none,
			// raises the "invalid arguments" Lua error.
			if (num == 2)
			{
				// The cast truncates the Lua number toward zero, so 3.7 becomes 3.
				int type = (int)LuaDLL.luaL_checknumber(L, 1);
				INewBieGuide handler = (INewBieGuide)ToLua.CheckObject<INewBieGuide>(L, 2);
				NewbieGuideLogicForLua obj = new NewbieGuideLogicForLua(type, handler);
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NewbieGuideLogicForLua.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua calls this as obj:GetGuideObj(id), so slot 1 holds the instance and slot 2 the numeric
	/// id.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetGuideObj(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NewbieGuideLogicForLua newbieGuideLogicForLua = (NewbieGuideLogicForLua)ToLua.CheckObject<NewbieGuideLogicForLua>(L, 1);
			int guidId = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.GameObject o = newbieGuideLogicForLua.GetGuideObj(guidId);
			ToLua.PushSealed<UnityEngine.GameObject>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SkipPlayerGuide(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NewbieGuideLogicForLua newbieGuideLogicForLua = (NewbieGuideLogicForLua)ToLua.CheckObject<NewbieGuideLogicForLua>(L, 1);
			// ToVarObject takes whatever Lua value is in slot 2 as a plain object, so no type is
			// required at this point.
			object obj = ToLua.ToVarObject(L, 2);
			newbieGuideLogicForLua.SkipPlayerGuide(obj);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_handler(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Slot 1 is the instance being indexed. A nil instance leaves obj null and the field
			// access throws. The catch then passes obj and the "nil value" text to
			// toluaL_exception to build the error.
			obj = ToLua.ToObject(L, 1);
			NewbieGuideLogicForLua newbieGuideLogicForLua = (NewbieGuideLogicForLua)obj;
			INewBieGuide handler = newbieGuideLogicForLua.handler;
			ToLua.PushObject(L, handler);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index handler on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NewbieGuideLogicForLua newbieGuideLogicForLua = (NewbieGuideLogicForLua)obj;
			int type = newbieGuideLogicForLua.type;
			LuaDLL.lua_pushinteger(L, type);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_handler(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NewbieGuideLogicForLua newbieGuideLogicForLua = (NewbieGuideLogicForLua)obj;
			INewBieGuide handler = (INewBieGuide)ToLua.CheckObject<INewBieGuide>(L, 2);
			newbieGuideLogicForLua.handler = handler;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index handler on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NewbieGuideLogicForLua newbieGuideLogicForLua = (NewbieGuideLogicForLua)obj;
			// This uses the same truncating conversion as the constructor, so assigning 2.9 stores
			// 2.
			int type = (int)LuaDLL.luaL_checknumber(L, 2);
			newbieGuideLogicForLua.type = type;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
		return result;
	}
}
