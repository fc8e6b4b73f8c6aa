/*
 * Exposes PlayerEnterSceneCache to Lua the same way the PlayerData wrapper does: Register maps a
 * constructor, ClearEnterSceneInfo and the EnterScenePos property to static callbacks that read
 * the Lua stack and call the instance. PlayerData's EnterSceneCache accessor hands out objects of
 * this type, which Lua can then read, write or clear through these bindings.
 */
using System;
using LuaInterface;

public class PlayerEnterSceneCacheWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlayerEnterSceneCache), typeof(System.Object), null);
		L.RegFunction("ClearEnterSceneInfo", ClearEnterSceneInfo);
		L.RegFunction("New", _CreatePlayerEnterSceneCache);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("EnterScenePos", get_EnterScenePos, set_EnterScenePos);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePlayerEnterSceneCache(IntPtr L)
	{
		try
		{
			// New accepts only zero arguments; any other count raises a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				PlayerEnterSceneCache obj = new PlayerEnterSceneCache();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PlayerEnterSceneCache.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearEnterSceneInfo(IntPtr L)
	{
		try
		{
			// Only the receiver is accepted, so Lua calls cache:ClearEnterSceneInfo() with colon
			// syntax.
			ToLua.CheckArgsCount(L, 1);
			PlayerEnterSceneCache obj = (PlayerEnterSceneCache)ToLua.CheckObject<PlayerEnterSceneCache>(L, 1);
			obj.ClearEnterSceneInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EnterScenePos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerEnterSceneCache obj = (PlayerEnterSceneCache)o;
			// The position is read as a Vector3 copy, so changes made to it in Lua take effect
			// only through set_EnterScenePos.
			UnityEngine.Vector3 ret = obj.EnterScenePos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnterScenePos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EnterScenePos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerEnterSceneCache obj = (PlayerEnterSceneCache)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.EnterScenePos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnterScenePos on a nil value");
		}
	}
}
