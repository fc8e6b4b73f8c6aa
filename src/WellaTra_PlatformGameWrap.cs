/*
 * Binds WellaTra.PlatformGame into Lua with a zero-argument constructor, two static accessors that
 * return the game and config interface objects, and a read-only boolean field. Register must run
 * before any script uses these names. game and config are called without an instance, so they take
 * no stack arguments.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes WellaTra.PlatformGame to Lua, with its static service getters and its SDK-version flag.
/// </summary>
public class WellaTra_PlatformGameWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(WellaTra.PlatformGame), typeof(System.Object), null);
		L.RegFunction("game", new LuaCSFunction(WellaTra_PlatformGameWrap.game));
		L.RegFunction("config", new LuaCSFunction(WellaTra_PlatformGameWrap.config));
		L.RegFunction("New", new LuaCSFunction(WellaTra_PlatformGameWrap._CreateWellaTra_PlatformGame));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar receives a getter and a null setter, so scripts can read isSdkVersion3 as a field
		// but have no setter for it.
		L.RegVar("isSdkVersion3", new LuaCSFunction(WellaTra_PlatformGameWrap.get_isSdkVersion3), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateWellaTra_PlatformGame(IntPtr L)
	{
                try
                {
		int num = LuaDLL.lua_gettop(L);
		// Only a call with no arguments constructs; passing any argument leads to the error below.
		if (num == 0)
		{
			WellaTra.PlatformGame obj = new WellaTra.PlatformGame();
			ToLua.PushObject(L, obj);
			return 1;
		}
		return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: WellaTra.PlatformGame.New");
                }
                catch (Exception e)
                {
                        return LuaDLL.toluaL_exception(L, e);
                }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int game(IntPtr L)
	{
                try
                {
		// game and config are static on PlatformGame, so they accept zero arguments. Calling them
		// with a colon would pass the class table as an argument and fail this check.
		ToLua.CheckArgsCount(L, 0);
		WellaTra.GameInterface o = WellaTra.PlatformGame.game();
		ToLua.PushObject(L, o);
		return 1;
                }
                catch (Exception e)
                {
                        return LuaDLL.toluaL_exception(L, e);
                }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int config(IntPtr L)
	{
                try
                {
		ToLua.CheckArgsCount(L, 0);
		WellaTra.ConfigInterface o = WellaTra.PlatformGame.config();
		ToLua.PushObject(L, o);
		return 1;
                }
                catch (Exception e)
                {
                        return LuaDLL.toluaL_exception(L, e);
                }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isSdkVersion3(IntPtr L)
	{
                try
                {
		// The static flag is read on each access, so Lua sees its current value and not one
		// captured at registration.
		LuaDLL.lua_pushboolean(L, WellaTra.PlatformGame.isSdkVersion3);
		return 1;
                }
                catch (Exception e)
                {
                        return LuaDLL.toluaL_exception(L, e);
                }
	}
}
