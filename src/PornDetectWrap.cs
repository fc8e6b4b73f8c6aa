/*
 * Exposes PornDetect to Lua: Register maps a constructor, the instance method SetDetect and two
 * static methods to callbacks that read their arguments from the Lua stack. SetDetect takes a Lua
 * table and a Lua function converted into an HttpCallback delegate, while the static calls take no
 * receiver.
 */
using System;
using LuaInterface;
using com.ixrinia.porndetect.Http;
using com.ixrinia.porndetect;

public class PornDetectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PornDetect), typeof(com.ixrinia.porndetect.PornDetect), null);
		L.RegFunction("SetDetect", SetDetect);
		L.RegFunction("HttpCallbackaaaa", HttpCallbackaaaa);
		L.RegFunction("CallFuction", CallFuction);
		L.RegFunction("New", _CreatePornDetect);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePornDetect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				PornDetect obj = new PornDetect();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PornDetect.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDetect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			PornDetect obj = (PornDetect)ToLua.CheckObject<PornDetect>(L, 1);
			LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			// CheckDelegate turns the Lua function at index 3 into an HttpCallback delegate,
			// raising an error if the value cannot be converted.
			HttpCallback arg1 = (HttpCallback)ToLua.CheckDelegate<HttpCallback>(L, 3);
			obj.SetDetect(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HttpCallbackaaaa(IntPtr L)
	{
		try
		{
			// The method is static, so the count has no receiver: Lua must use dot syntax with
			// exactly two values, because a colon call would pass three.
			ToLua.CheckArgsCount(L, 2);
			// ToVarObject accepts any Lua value, so neither argument is type-checked here.
			object arg0 = ToLua.ToVarObject(L, 1);
			object arg1 = ToLua.ToVarObject(L, 2);
			PornDetect.HttpCallbackaaaa(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CallFuction(IntPtr L)
	{
		try
		{
			// Zero arguments are required, so only a dot-syntax call PornDetect.CallFuction()
			// passes the check.
			ToLua.CheckArgsCount(L, 0);
			PornDetect.CallFuction();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
