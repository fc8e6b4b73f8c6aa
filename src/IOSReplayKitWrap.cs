/*
 * Exposes the static iOS ReplayKit recording controls of IOSReplayKit to Lua as a class table.
 * Register builds that table, mapping the recording functions to static calls and the properties
 * to getter or setter callbacks. Each callback follows the same shape: it checks the Lua
 * arguments, calls IOSReplayKit, pushes any result and returns how many values it left on the Lua
 * stack. Any exception is turned into a Lua error by toluaL_exception instead of escaping into
 * native code.
 */
using System;
using LuaInterface;

public class IOSReplayKitWrap
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateIOSReplayKit(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an instance; IOSReplayKit.New(1) raises a Lua
			// error instead.
			if (count == 0)
			{
				IOSReplayKit obj = new IOSReplayKit();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: IOSReplayKit.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartRecording(IntPtr L)
	{
		try
		{
			// The function takes no Lua arguments, so an extra value such as StartRecording(true)
			// raises an error before any recording starts.
			ToLua.CheckArgsCount(L, 0);
			IOSReplayKit.StartRecording();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopRecording(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The boolean from IOSReplayKit is pushed as a Lua boolean, and the return of 1 tells
			// Lua there is one result.
			System.Boolean o = IOSReplayKit.StopRecording();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Preview(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			System.Boolean o = IOSReplayKit.Preview();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Discard(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			System.Boolean o = IOSReplayKit.Discard();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_APIAvailable(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, IOSReplayKit.APIAvailable);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isRecording(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, IOSReplayKit.isRecording);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_recordingAvailable(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, IOSReplayKit.recordingAvailable);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsOpen(IntPtr L)
	{
		try
		{
			// The new value is read from index 2 of the Lua stack, so it is the second value
			// passed to the setter; index 1 is not read here.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			IOSReplayKit.IsOpen = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(IOSReplayKit), typeof(System.Object));
		L.RegFunction("StartRecording", StartRecording);
		L.RegFunction("StopRecording", StopRecording);
		L.RegFunction("Preview", Preview);
		L.RegFunction("Discard", Discard);
		L.RegFunction("New", _CreateIOSReplayKit);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// IsOpen has only a setter, so Lua can assign it but not read it, while the three
		// properties below can only be read.
		L.RegVar("IsOpen", null, set_IsOpen);
		L.RegVar("APIAvailable", get_APIAvailable, null);
		L.RegVar("isRecording", get_isRecording, null);
		L.RegVar("recordingAvailable", get_recordingAvailable, null);
		L.EndClass();
	}
}
