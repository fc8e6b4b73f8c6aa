/*
 * Exposes PlayerData to Lua through the tolua binding. Register builds a Lua class table that maps
 * Lua names to the static callbacks below. Each callback reads its arguments from the Lua stack,
 * works on a PlayerData instance and returns how many values it pushed back. Methods check the
 * receiver with CheckObject, while field accessors read it with ToObject and a cast, so a wrong or
 * nil receiver shows up as a caught exception that becomes a Lua error. Every callback relies on
 * Lua's argument order, with the receiver at index 1 for instance members.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections.Generic;

public class PlayerDataWrap
{
	public static void Register(LuaState L)
	{
		// Opens the class table for PlayerData with System.Object as its base; every RegFunction
		// and RegVar that follows attaches to this class until EndClass closes it, so
		// registrations must stay between the two calls.
		L.BeginClass(typeof(PlayerData), typeof(System.Object), null);
		L.RegFunction("CleanUp", CleanUp);
		L.RegFunction("SetCreateRoleInfo", SetCreateRoleInfo);
		L.RegFunction("SetCurrentServerID", SetCurrentServerID);
		L.RegFunction("GetCurrentServerID", GetCurrentServerID);
		// New is the Lua-side constructor; _CreatePlayerData below accepts only a call with no
		// arguments.
		L.RegFunction("New", _CreatePlayerData);
		// __tostring lets Lua's tostring() print a wrapped PlayerData through the shared ToLua
		// helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// m_currentRoleData and currentRoleData are registered under separate names with separate
		// accessors, each reading and writing its own member.
		L.RegVar("m_currentRoleData", get_m_currentRoleData, set_m_currentRoleData);
		L.RegVar("m_IsMainPlayerDoingAI", get_m_IsMainPlayerDoingAI, set_m_IsMainPlayerDoingAI);
		L.RegVar("IsInModelStory", get_IsInModelStory, set_IsInModelStory);
		L.RegVar("CreateRoleSlot", get_CreateRoleSlot, set_CreateRoleSlot);
		// A null setter leaves CreateRoleHeadIcon read-only from Lua; RoleName and Profession
		// below are registered the same way.
		L.RegVar("CreateRoleHeadIcon", get_CreateRoleHeadIcon, null);
		L.RegVar("currentRoleData", get_currentRoleData, set_currentRoleData);
		L.RegVar("RoleName", get_RoleName, null);
		L.RegVar("Profession", get_Profession, null);
		L.RegVar("EnterSceneCache", get_EnterSceneCache, set_EnterSceneCache);
		L.RegVar("MissionGridLastPos", get_MissionGridLastPos, set_MissionGridLastPos);
		L.RegVar("MissionSortList", get_MissionSortList, set_MissionSortList);
		L.RegVar("MissionListSortList", get_MissionListSortList, set_MissionListSortList);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, so the Lua runtime can invoke it
	/// under ahead-of-time compilation; every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePlayerData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values Lua passed, so a call PlayerData.New() yields
			// 0.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				PlayerData obj = new PlayerData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero raises a Lua error instead of constructing an
				// object.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PlayerData.New");
			}
		}
		catch (Exception e)
		{
			// Exceptions thrown while constructing are turned into a Lua error rather than
			// escaping to the native caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CleanUp(IntPtr L)
	{
		try
		{
			// Exactly one value, the receiver, is allowed, so Lua must call obj:CleanUp() with
			// colon syntax; a dot call without obj fails the count check.
			ToLua.CheckArgsCount(L, 1);
			PlayerData obj = (PlayerData)ToLua.CheckObject<PlayerData>(L, 1);
			obj.CleanUp();
			// Returns 0 because nothing is pushed back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCreateRoleInfo(IntPtr L)
	{
		try
		{
			// The argument count, including the receiver, picks the C# overload:
			// obj:SetCreateRoleInfo(3, "x") gives 3 and calls the two-argument form, and adding
			// one or two more numbers gives 4 or 5.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				PlayerData obj = (PlayerData)ToLua.CheckObject<PlayerData>(L, 1);
				// luaL_checknumber returns a double, and the cast to Int32 drops the fraction, so
				// 2.7 from Lua arrives as 2; a non-number at this index raises an error.
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				obj.SetCreateRoleInfo(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				PlayerData obj = (PlayerData)ToLua.CheckObject<PlayerData>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				Int32 arg2 = (Int32)LuaDLL.luaL_checknumber(L, 4);
				obj.SetCreateRoleInfo(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				PlayerData obj = (PlayerData)ToLua.CheckObject<PlayerData>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				Int32 arg2 = (Int32)LuaDLL.luaL_checknumber(L, 4);
				Int32 arg3 = (Int32)LuaDLL.luaL_checknumber(L, 5);
				obj.SetCreateRoleInfo(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Counts below 3 or above 5 match no overload and raise a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: PlayerData.SetCreateRoleInfo");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCurrentServerID(IntPtr L)
	{
		try
		{
			// Two values are expected: the receiver and the server ID string.
			ToLua.CheckArgsCount(L, 2);
			PlayerData obj = (PlayerData)ToLua.CheckObject<PlayerData>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.SetCurrentServerID(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurrentServerID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlayerData obj = (PlayerData)ToLua.CheckObject<PlayerData>(L, 1);
			System.String o = obj.GetCurrentServerID();
			// The string from GetCurrentServerID is pushed as the single result, hence the return
			// of 1.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_currentRoleData(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever receiver was read, possibly
		// still null, to toluaL_exception together with the field's nil-index message; every
		// accessor below repeats this pattern.
		object o = null;

		try
		{
			// ToObject does no type check. The cast below throws if index 1 holds another type,
			// and a nil receiver makes the field read throw; both are handled by the catch.
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			LoginData.PlayerRoleData ret = obj.m_currentRoleData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_currentRoleData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_IsMainPlayerDoingAI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			Boolean ret = obj.m_IsMainPlayerDoingAI;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_IsMainPlayerDoingAI on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsInModelStory(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			Boolean ret = obj.IsInModelStory;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInModelStory on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CreateRoleSlot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			Int32 ret = obj.CreateRoleSlot;
			// Int32 fields are pushed with lua_pushinteger, so Lua receives whole numbers.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CreateRoleSlot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CreateRoleHeadIcon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			Int32 ret = obj.CreateRoleHeadIcon;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CreateRoleHeadIcon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_currentRoleData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			LoginData.PlayerRoleData ret = obj.currentRoleData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentRoleData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RoleName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			System.String ret = obj.RoleName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RoleName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Profession(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			Int32 ret = obj.Profession;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Profession on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EnterSceneCache(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			PlayerEnterSceneCache ret = obj.EnterSceneCache;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnterSceneCache on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MissionGridLastPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			// Vector3 is a struct, so ret is a copy; editing the pushed value in Lua does not
			// change MissionGridLastPos, which must be written back through the setter.
			UnityEngine.Vector3 ret = obj.MissionGridLastPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MissionGridLastPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MissionSortList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			List<System.Int32> ret = obj.MissionSortList;
			// PushSealed is used for the List<int> field; the getter pushes whatever list the
			// field holds at the moment of the call.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MissionSortList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MissionListSortList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			List<System.Int32> ret = obj.MissionListSortList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MissionListSortList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_currentRoleData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			// CheckObject requires argument 2 to be a PlayerRoleData; a value of another type
			// raises an error before the assignment, so the field keeps its old value.
			LoginData.PlayerRoleData arg0 = (LoginData.PlayerRoleData)ToLua.CheckObject<LoginData.PlayerRoleData>(L, 2);
			obj.m_currentRoleData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_currentRoleData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_IsMainPlayerDoingAI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			// luaL_checkboolean requires a Lua boolean at index 2, so numbers or strings are
			// rejected rather than converted.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_IsMainPlayerDoingAI = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_IsMainPlayerDoingAI on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsInModelStory(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsInModelStory = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInModelStory on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CreateRoleSlot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			// As with the method arguments, a fractional number is truncated when cast to Int32.
			Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.CreateRoleSlot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CreateRoleSlot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_currentRoleData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			LoginData.PlayerRoleData arg0 = (LoginData.PlayerRoleData)ToLua.CheckObject<LoginData.PlayerRoleData>(L, 2);
			obj.currentRoleData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentRoleData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EnterSceneCache(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			PlayerEnterSceneCache arg0 = (PlayerEnterSceneCache)ToLua.CheckObject<PlayerEnterSceneCache>(L, 2);
			obj.EnterSceneCache = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnterSceneCache on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MissionGridLastPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			// ToVector3 reads argument 2, and the whole struct is stored, so all three components
			// are replaced at once.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.MissionGridLastPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MissionGridLastPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MissionSortList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			// The non-generic CheckObject checks argument 2 against List<int> by Type before the
			// cast; MissionListSortList below uses the same check.
			List<System.Int32> arg0 = (List<System.Int32>)ToLua.CheckObject(L, 2, typeof(List<System.Int32>));
			obj.MissionSortList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MissionSortList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MissionListSortList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			PlayerData obj = (PlayerData)o;
			List<System.Int32> arg0 = (List<System.Int32>)ToLua.CheckObject(L, 2, typeof(List<System.Int32>));
			obj.MissionListSortList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MissionListSortList on a nil value");
		}
	}
}
