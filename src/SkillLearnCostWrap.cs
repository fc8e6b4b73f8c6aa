/*
 * Exposes SkillLearnCost to Lua through the ToLua binding. Register opens a class table for the
 * type, attaches a constructor, two methods, a string conversion and two integer properties, then
 * closes it. Each callback reads its arguments from the Lua stack of the state it receives, calls
 * the C# member and returns how many values it pushed back. Failures inside a callback are caught
 * and passed to the binding's exception reporter, so they do not propagate across the native
 * boundary.
 */
using System;
using LuaInterface;
using Object = UnityEngine.Object;

public class SkillLearnCostWrap
{
	public static void Register(LuaState L)
	{
		// Registrations between BeginClass and EndClass attach to this class table, so every
		// RegFunction and RegVar must sit between the two calls.
		L.BeginClass(typeof(SkillLearnCost), typeof(object), null);
		L.RegFunction("InitSkillCost", InitSkillCost);
		L.RegFunction("GetSkillLearnItemCost", GetSkillLearnItemCost);
		L.RegFunction("New", _CreateSkillLearnCost);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("skillLevel", get_skillLevel, set_skillLevel);
		L.RegVar("moneyCost", get_moneyCost, set_moneyCost);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSkillLearnCost(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);

			// New accepts no arguments. A call like SkillLearnCost.New(5) sees a stack count of 1
			// and raises the Lua error below.
			if (num == 0)
			{
				SkillLearnCost obj = new SkillLearnCost();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SkillLearnCost.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitSkillCost(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);

			// The overload is picked by stack count. SkillLearnCost.InitSkillCost(12) passes one
			// value and reaches the static factory. obj:InitSkillCost(row) passes the instance
			// plus a table row, which is two values, and runs the instance form.
			if (num == 1)
			{
				// luaL_checknumber raises a Lua error for a non-number, and the cast then
				// truncates, so 12.9 becomes 12.
				int skillId = (int)LuaDLL.luaL_checknumber(L, 1);
				SkillLearnCost o = SkillLearnCost.InitSkillCost(skillId);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (num == 2)
			{
				SkillLearnCost obj = (SkillLearnCost)ToLua.CheckObject<SkillLearnCost>(L, 1);
				GCGame.Table.Tab_PlayerSkillCost tabSkillCost = (GCGame.Table.Tab_PlayerSkillCost)ToLua.CheckObject<GCGame.Table.Tab_PlayerSkillCost>(L, 2);
				obj.InitSkillCost(tabSkillCost);
				// The instance form pushes nothing, so zero results are reported to Lua.
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SkillLearnCost.InitSkillCost");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSkillLearnItemCost(IntPtr L)
	{
		try
		{
			// Exactly two values are required, the instance and an index, so Lua must call it with
			// colon syntax, e.g. obj:GetSkillLearnItemCost(1).
			ToLua.CheckArgsCount(L, 2);
			SkillLearnCost obj = (SkillLearnCost)ToLua.CheckObject<SkillLearnCost>(L, 1);
			int itemIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			SkillLearnItemCost o = obj.GetSkillLearnItemCost(itemIndex);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillLevel(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does not check the type. A nil first argument leaves obj null, the property
			// read throws, and the catch passes o with the nil-index message.
			o = ToLua.ToObject(L, 1);
			SkillLearnCost obj = (SkillLearnCost)o;
			int ret = (int)obj.skillLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_moneyCost(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SkillLearnCost obj = (SkillLearnCost)o;
			int ret = (int)obj.moneyCost;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moneyCost on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SkillLearnCost obj = (SkillLearnCost)o;
			// The value is checked before the field is written, so a non-number leaves skillLevel
			// unchanged.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.skillLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_moneyCost(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SkillLearnCost obj = (SkillLearnCost)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.moneyCost = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moneyCost on a nil value");
		}
	}
}
