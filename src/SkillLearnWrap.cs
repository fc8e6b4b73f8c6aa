/*
 * Exposes SkillLearn to Lua through the ToLua binding. It registers a no-argument constructor,
 * methods GetSkillsList, InitSkill and IsSkillCouldOwn, a string conversion, an integer careerId,
 * an int array skillsListCached and a List<int> skillsList. Callbacks read arguments from the Lua
 * stack, call the C# member, push any result and return the number of values pushed; exceptions
 * are caught and passed to the binding's reporter. The two list properties travel differently: the
 * array goes through the number-array helpers, while the list is pushed and checked as a typed
 * object.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using Object = UnityEngine.Object;

public class SkillLearnWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SkillLearn), typeof(object), null);
		L.RegFunction("GetSkillsList", GetSkillsList);
		L.RegFunction("InitSkill", InitSkill);
		L.RegFunction("IsSkillCouldOwn", IsSkillCouldOwn);
		L.RegFunction("New", _CreateSkillLearn);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("careerId", get_careerId, set_careerId);
		L.RegVar("skillsListCached", get_skillsListCached, set_skillsListCached);
		L.RegVar("skillsList", get_skillsList, set_skillsList);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSkillLearn(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);

			// Only a zero-argument call constructs. Any value passed to New raises the Lua error
			// below instead.
			if (num == 0)
			{
				SkillLearn obj = new SkillLearn();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SkillLearn.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSkillsList(IntPtr L)
	{
		try
		{
			// Only the instance is expected, so the call is obj:GetSkillsList(), and any other
			// count raises an error.
			ToLua.CheckArgsCount(L, 1);
			SkillLearn obj = (SkillLearn)ToLua.CheckObject<SkillLearn>(L, 1);
			int[] o = obj.GetSkillsList();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitSkill(IntPtr L)
	{
		try
		{
			// Dispatch is by count. SkillLearn.InitSkill(3), with one value, runs the static
			// factory and returns a SkillLearn. obj:InitSkill(row, 3), with three values, runs the
			// instance form and returns a boolean. Two values fall through to the error.
			int num = LuaDLL.lua_gettop(L);

			if (num == 1)
			{
				int careerId = (int)LuaDLL.luaL_checknumber(L, 1);
				SkillLearn o = SkillLearn.InitSkill(careerId);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (num == 3)
			{
				SkillLearn obj = (SkillLearn)ToLua.CheckObject<SkillLearn>(L, 1);
				GCGame.Table.Tab_PlayerLearnSkill tabLearnSkill = (GCGame.Table.Tab_PlayerLearnSkill)ToLua.CheckObject<GCGame.Table.Tab_PlayerLearnSkill>(L, 2);
				int careerId = (int)LuaDLL.luaL_checknumber(L, 3);
				bool o = obj.InitSkill(tabLearnSkill, careerId);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SkillLearn.InitSkill");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsSkillCouldOwn(IntPtr L)
	{
		try
		{
			// Two values are required, the instance and a skill id, and the id is truncated to
			// int.
			ToLua.CheckArgsCount(L, 2);
			SkillLearn obj = (SkillLearn)ToLua.CheckObject<SkillLearn>(L, 1);
			int skillId = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsSkillCouldOwn(skillId);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_careerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SkillLearn obj = (SkillLearn)o;
			int ret = (int)obj.careerId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index careerId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillsListCached(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SkillLearn obj = (SkillLearn)o;
			int[] ret = obj.skillsListCached;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillsListCached on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillsList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SkillLearn obj = (SkillLearn)o;
			List<int> ret = obj.skillsList;
			// PushSealed hands the List<int> to Lua as a typed object, which is the same form
			// set_skillsList checks for when writing it back.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillsList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_careerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SkillLearn obj = (SkillLearn)o;
			// The number is checked and truncated before assignment, so a non-number argument
			// leaves careerId unchanged.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.careerId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index careerId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillsListCached(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SkillLearn obj = (SkillLearn)o;
			// The new value must convert to an int array. A value that does not raises an error
			// before the field is assigned.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.skillsListCached = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillsListCached on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillsList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SkillLearn obj = (SkillLearn)o;
			// Argument 2 must check as a List<int> object, such as the value read from skillsList.
			List<int> arg0 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			obj.skillsList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillsList on a nil value");
		}
	}
}
