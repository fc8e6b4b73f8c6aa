/*
 * Binds the plain C# class ItemEventMgr to Lua. Register publishes a New constructor, the Update,
 * Check and SendItemEvent methods, a tostring metamethod, and a get/set pair for itemEventID. Lua
 * code creates instances through New and then calls the methods with the instance as the first
 * argument. Exceptions thrown in C# come back to Lua as Lua errors.
 */
using System;
using LuaInterface;

public class ItemEventMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ItemEventMgr), typeof(System.Object), null);
        L.RegFunction("Update", Update);
        L.RegFunction("Check", Check);
        L.RegFunction("SendItemEvent", SendItemEvent);
        L.RegFunction("New", _CreateItemEventMgr);
        L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("itemEventID", new LuaCSFunction(get_itemEventID), new LuaCSFunction(set_itemEventID));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateItemEventMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs an instance. New(5), or a call with any
			// other number of arguments, raises a Lua error rather than ignoring the extras.
			if (count == 0)
			{
				ItemEventMgr obj = new ItemEventMgr();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ItemEventMgr.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ItemEventMgr obj = (ItemEventMgr)ToLua.CheckObject<ItemEventMgr>(L, 1);
			obj.Update();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Check(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ItemEventMgr obj = (ItemEventMgr)ToLua.CheckObject<ItemEventMgr>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The bool from obj.Check is pushed back, so Lua receives exactly one boolean.
			bool o = obj.Check(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendItemEvent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ItemEventMgr obj = (ItemEventMgr)ToLua.CheckObject<ItemEventMgr>(L, 1);
			obj.SendItemEvent();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemEventID(IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver is not type-checked. A nil receiver leaves o null, and the failure is
			// reported with the nil-index message.
			o = ToLua.ToObject(L, 1);
			ItemEventMgr obj = (ItemEventMgr)o;
			int ret = obj.itemEventID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemEventID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemEventID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ItemEventMgr obj = (ItemEventMgr)o;
			// luaL_checknumber rejects a non-number, and the double is truncated, so 7.5 stores 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.itemEventID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemEventID on a nil value");
		}
	}
}
