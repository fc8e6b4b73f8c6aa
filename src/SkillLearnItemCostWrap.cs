/*
 * Exposes SkillLearnItemCost to Lua with the ToLua binding. It registers a no-argument
 * constructor, one initializer method, a string conversion and read/write integer properties
 * itemId and itemCount. Each callback validates its arguments on the Lua stack, forwards them to
 * the C# object and reports exceptions through the binding instead of letting them escape.
 */
using System;
using LuaInterface;
using Object = UnityEngine.Object;

public class SkillLearnItemCostWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SkillLearnItemCost), typeof(object), null);
		L.RegFunction("InitSkillLearnItemCost", InitSkillLearnItemCost);
		L.RegFunction("New", _CreateSkillLearnItemCost);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("itemId", get_itemId, set_itemId);
		L.RegVar("itemCount", get_itemCount, set_itemCount);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSkillLearnItemCost(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);

			// Any argument count other than zero is rejected with a Lua error, so New takes no
			// initial values.
			if (num == 0)
			{
				SkillLearnItemCost obj = new SkillLearnItemCost();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SkillLearnItemCost.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitSkillLearnItemCost(IntPtr L)
	{
		try
		{
			// Exactly three values are required: the instance, a Tab_PlayerSkillCost row and a
			// number. Lua must therefore call it with colon syntax, e.g.
			// obj:InitSkillLearnItemCost(row, 2).
			ToLua.CheckArgsCount(L, 3);
			SkillLearnItemCost obj = (SkillLearnItemCost)ToLua.CheckObject<SkillLearnItemCost>(L, 1);
			GCGame.Table.Tab_PlayerSkillCost tabSkillCost = (GCGame.Table.Tab_PlayerSkillCost)ToLua.CheckObject<GCGame.Table.Tab_PlayerSkillCost>(L, 2);
			int skillLearnItemCostID = (int)LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.InitSkillLearnItemCost(tabSkillCost, skillLearnItemCostID);
			// The bool from the C# call goes back as a Lua boolean, as the single result.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_itemId(IntPtr L)
	{
		// o is declared outside the try, so the catch can hand whatever was read at index 1,
		// possibly null, to the exception reporter along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SkillLearnItemCost obj = (SkillLearnItemCost)o;
			int ret = (int)obj.itemId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_itemCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SkillLearnItemCost obj = (SkillLearnItemCost)o;
			int ret = (int)obj.itemCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_itemId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SkillLearnItemCost obj = (SkillLearnItemCost)o;
			// A non-number second argument raises a Lua error before the field changes. A fraction
			// is truncated, so 4.5 stores 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.itemId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_itemCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SkillLearnItemCost obj = (SkillLearnItemCost)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.itemCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemCount on a nil value");
		}
	}
}
