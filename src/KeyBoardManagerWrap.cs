/*
 * Binds the plain C# class KeyBoardManager into Lua with ToLua, giving scripts a constructor, a
 * shared instance accessor, three instance methods and the KeyDatas array field. Each callback
 * first checks the Lua argument count, reads the receiver from slot 1, converts the remaining
 * slots to C# types, calls the real method, then pushes any results back. Lua numbers are cast to
 * int or float on the way in. GetPlayerMoveDirection returns its two ref floats as two Lua
 * results. Exceptions are converted to Lua errors in every catch.
 */
using System;
using LuaInterface;

public class KeyBoardManagerWrap
{
    public static void Register(LuaState L)
    {
		// Registered with System.Object as base, so no Unity-specific equality metamethod is added
		// for this type.
		L.BeginClass(typeof(KeyBoardManager), typeof(System.Object), null);
		L.RegFunction("Instance", Instance);
		L.RegFunction("SetKeyData", SetKeyData);
		L.RegFunction("GetkeyIndex", GetkeyIndex);
		L.RegFunction("GetPlayerMoveDirection", GetPlayerMoveDirection);
		// The Lua name "New" maps to this constructor callback, so scripts create an instance with
		// KeyBoardManager.New().
		L.RegFunction("New", _CreateKeyBoardManager);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("KeyDatas", get_KeyDatas, set_KeyDatas);		
		L.EndClass();
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateKeyBoardManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless form exists; any argument, e.g. New(1), falls through to the
			// Lua error below.
			if (count == 0)
			{
				KeyBoardManager obj = new KeyBoardManager();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: KeyBoardManager.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Instance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Zero arguments are required, so Instance is called with a dot, not a colon, from
			// Lua.
			KeyBoardManager o = KeyBoardManager.Instance();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetKeyData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			KeyBoardManager obj = (KeyBoardManager)ToLua.CheckObject<KeyBoardManager>(L, 1);
			// Lua numbers are truncated toward zero by the int cast, e.g. 2.7 becomes 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetKeyData(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetkeyIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			KeyBoardManager obj = (KeyBoardManager)ToLua.CheckObject<KeyBoardManager>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			KeyBoardManager.keyIndexEnum o = obj.GetkeyIndex(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPlayerMoveDirection(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			KeyBoardManager obj = (KeyBoardManager)ToLua.CheckObject<KeyBoardManager>(L, 1);
            // The list must already be a List<int> object known to ToLua; a plain Lua table does
            // not satisfy this type check.
            System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
            float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			// The two floats are passed by ref, so the values pushed next are whatever the method
			// left in them, not the inputs.
			obj.GetPlayerMoveDirection(arg0, ref arg1, ref arg2);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			// Two results, so Lua receives them as x, y = mgr:GetPlayerMoveDirection(list, x, y).
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KeyDatas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			KeyBoardManager obj = (KeyBoardManager)o;
			int[] ret = obj.KeyDatas;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyDatas on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_KeyDatas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			KeyBoardManager obj = (KeyBoardManager)o;
			// The Lua value in slot 2 must be a number array; each element is converted to int
			// before the field is replaced.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.KeyDatas = arg0;
			return 0;
		}

		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyDatas on a nil value");
		}
	}
}
