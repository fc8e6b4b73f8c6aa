/*
 * Exposes SkillLogicManager to Lua through the ToLua binding layer. Register builds the Lua class
 * table and maps each Lua name to a static callback. Each callback reads the instance from stack
 * slot 1 and converts the remaining slots to the C# parameter types. It then calls the matching
 * instance member, pushes any result and returns how many values it pushed. Any exception thrown
 * during conversion or the call is caught and turned into a Lua error by toluaL_exception, so it
 * does not cross the native boundary. Register must run on the LuaState before Lua code can call
 * New or any bound member.
 */
using System;
using LuaInterface;

public class SkillLogicManagerWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar issued between BeginClass and EndClass is attached to the
		// SkillLogicManager class table, so new bindings must be added before EndClass.
		L.BeginClass(typeof(SkillLogicManager), typeof(System.Object), null);
		L.RegFunction("SetSkillLevel", SetSkillLevel);
		L.RegFunction("SetSkillTalent", SetSkillTalent);
		L.RegFunction("SetAutoFightSkillConfig", SetAutoFightSkillConfig);
		L.RegFunction("GetSkillLevel", GetSkillLevel);
		L.RegFunction("GetSkillTalent", GetSkillTalent);
		L.RegFunction("IsAutoFightSkillConfig", IsAutoFightSkillConfig);
		L.RegFunction("IsSkillConfiged", IsSkillConfiged);
		L.RegFunction("IsSkillIndexConfig", IsSkillIndexConfig);
		L.RegFunction("ReadConfigSkills", ReadConfigSkills);
		L.RegFunction("IsCareerSkill", IsCareerSkill);
		L.RegFunction("IsSkillLearn", IsSkillLearn);
		L.RegFunction("Update", Update);
		L.RegFunction("UpdateSkill", UpdateSkill);
		L.RegFunction("IsCouldLevelUp", IsCouldLevelUp);
		L.RegFunction("SetCoolDown", SetCoolDown);
		L.RegFunction("GetCoolDown", GetCoolDown);
		// Lua constructs instances through SkillLogicManager.New, which is backed by
		// _CreateSkillLogicManager.
		L.RegFunction("New", _CreateSkillLogicManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes SkillLearnList and AutoFightSkillConfigList read-only from Lua,
		// while OwnSkillInfo gets both a getter and a setter.
		L.RegVar("SkillLearnList", get_SkillLearnList, null);
		L.RegVar("AutoFightSkillConfigList", get_AutoFightSkillConfigList, null);
		L.RegVar("OwnSkillInfo", get_OwnSkillInfo, set_OwnSkillInfo);
		L.EndClass();
	}

	/// <summary>
	/// Mono AOT platforms need this attribute so that a static method can be handed to native Lua
	/// as a callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSkillLogicManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted, so it must be called with a dot, as
			// SkillLogicManager.New(). A colon call puts the class table in slot 1, which gives a
			// count of 1 and raises the error.
			if (count == 0)
			{
				SkillLogicManager obj = new SkillLogicManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SkillLogicManager.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSkillLevel(IntPtr L)
	{
		try
		{
			// The count includes the instance in slot 1, so Lua must call obj:SetSkillLevel(a, b)
			// with colon syntax, and exactly two values must follow.
			ToLua.CheckArgsCount(L, 3);
			SkillLogicManager obj = (SkillLogicManager)ToLua.CheckObject<SkillLogicManager>(L, 1);
			// Lua numbers arrive as double and are cast to Int16, so the fractional part is
			// truncated; a value of 3.7 becomes 3.
			System.Int16 arg0 = (System.Int16)LuaDLL.luaL_checknumber(L, 2);
			System.Int16 arg1 = (System.Int16)LuaDLL.luaL_checknumber(L, 3);
			obj.SetSkillLevel(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSkillTalent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			SkillLogicManager obj = (SkillLogicManager)ToLua.CheckObject<SkillLogicManager>(L, 1);
			System.Int16 arg0 = (System.Int16)LuaDLL.luaL_checknumber(L, 2);
			System.Int16 arg1 = (System.Int16)LuaDLL.luaL_checknumber(L, 3);
			obj.SetSkillTalent(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAutoFightSkillConfig(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			SkillLogicManager obj = (SkillLogicManager)ToLua.CheckObject<SkillLogicManager>(L, 1);
			System.Int16 arg0 = (System.Int16)LuaDLL.luaL_checknumber(L, 2);
			// The third slot must hold a Lua boolean, since luaL_checkboolean reads it as
			// System.Boolean.
			System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetAutoFightSkillConfig(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSkillLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SkillLogicManager obj = (SkillLogicManager)ToLua.CheckObject<SkillLogicManager>(L, 1);
			System.Int16 arg0 = (System.Int16)LuaDLL.luaL_checknumber(L, 2);
			System.Int16 o = obj.GetSkillLevel(arg0);
			// The Int16 result is widened back to a Lua number, and returning 1 tells Lua that one
			// value is on the stack.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSkillTalent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SkillLogicManager obj = (SkillLogicManager)ToLua.CheckObject<SkillLogicManager>(L, 1);
			System.Int16 arg0 = (System.Int16)LuaDLL.luaL_checknumber(L, 2);
			System.Int16 o = obj.GetSkillTalent(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsAutoFightSkillConfig(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SkillLogicManager obj = (SkillLogicManager)ToLua.CheckObject<SkillLogicManager>(L, 1);
			System.Int16 arg0 = (System.Int16)LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = obj.IsAutoFightSkillConfig(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSkillConfiged(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SkillLogicManager obj = (SkillLogicManager)ToLua.CheckObject<SkillLogicManager>(L, 1);
			// This member takes an Int32, while the level, talent and learn members take Int16.
			// The cast has to match each C# signature if a signature changes.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = obj.IsSkillConfiged(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSkillIndexConfig(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SkillLogicManager obj = (SkillLogicManager)ToLua.CheckObject<SkillLogicManager>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = obj.IsSkillIndexConfig(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadConfigSkills(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SkillLogicManager obj = (SkillLogicManager)ToLua.CheckObject<SkillLogicManager>(L, 1);
			obj.ReadConfigSkills();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCareerSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			SkillLogicManager obj = (SkillLogicManager)ToLua.CheckObject<SkillLogicManager>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// Both arguments are truncated to Int32 the same way as the Int16 arguments, so 2.9
			// becomes 2.
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
			System.Boolean o = obj.IsCareerSkill(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSkillLearn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SkillLogicManager obj = (SkillLogicManager)ToLua.CheckObject<SkillLogicManager>(L, 1);
			System.Int16 arg0 = (System.Int16)LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = obj.IsSkillLearn(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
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
			ToLua.CheckArgsCount(L, 2);
			SkillLogicManager obj = (SkillLogicManager)ToLua.CheckObject<SkillLogicManager>(L, 1);
			// The elapsed value is narrowed from double to float before it reaches Update.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateSkill(IntPtr L)
	{
		try
		{
			// Only the instance is passed, so UpdateSkill takes no arguments from Lua.
			ToLua.CheckArgsCount(L, 1);
			SkillLogicManager obj = (SkillLogicManager)ToLua.CheckObject<SkillLogicManager>(L, 1);
			obj.UpdateSkill();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCouldLevelUp(IntPtr L)
	{
		try
		{
			// The overloads are told apart by argument count rather than by type. A count of 2 is
			// the instance plus a skill, and a count of 3 adds an explicit flag.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				SkillLogicManager obj = (SkillLogicManager)ToLua.CheckObject<SkillLogicManager>(L, 1);
				// CheckObject raises a Lua error if slot 2 is not a ModelPlayerSkill, which the
				// catch block then reports.
				ModelPlayerSkill arg0 = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 2);
				// With two arguments the flag defaults to false, so obj:IsCouldLevelUp(skill)
				// behaves like obj:IsCouldLevelUp(skill, false).
				System.Boolean o = obj.IsCouldLevelUp(arg0, false);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				SkillLogicManager obj = (SkillLogicManager)ToLua.CheckObject<SkillLogicManager>(L, 1);
				ModelPlayerSkill arg0 = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				System.Boolean o = obj.IsCouldLevelUp(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Any other count, such as a call with only the instance or with four values, is
				// rejected with this message.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SkillLogicManager.IsCouldLevelUp");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetCoolDown(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			SkillLogicManager obj = (SkillLogicManager)ToLua.CheckObject<SkillLogicManager>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// The cooldown value is narrowed to float, while the skill key is truncated to Int32.
			System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			// The boolean that SetCoolDown returns is handed straight back to Lua.
			System.Boolean o = obj.SetCoolDown(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCoolDown(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SkillLogicManager obj = (SkillLogicManager)ToLua.CheckObject<SkillLogicManager>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			// The float cooldown is pushed as a Lua number, so Lua sees it as a double.
			System.Single o = obj.GetCoolDown(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillLearnList(IntPtr L)
	{
		// o is declared before the try so that the catch block can pass it to toluaL_exception.
		// Along with the message, this lets the error report indexing a nil value when slot 1 did
		// not hold an instance.
		object o = null;

		try
		{
			// ToObject does not check the type. If slot 1 is nil, obj is null and reading the
			// property throws, which lands in the catch block.
			o = ToLua.ToObject(L, 1);
			SkillLogicManager obj = (SkillLogicManager)o;
			// The dictionary is keyed by short, matching the Int16 skill arguments taken by the
			// other bindings.
			System.Collections.Generic.Dictionary<short, SkillLogicManager.SPlayerSkillUnit> ret = obj.SkillLearnList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkillLearnList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoFightSkillConfigList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SkillLogicManager obj = (SkillLogicManager)o;
			// The values are booleans keyed by short, the same key width that
			// SetAutoFightSkillConfig and IsAutoFightSkillConfig read from Lua.
			System.Collections.Generic.Dictionary<short, bool> ret = obj.AutoFightSkillConfigList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFightSkillConfigList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OwnSkillInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SkillLogicManager obj = (SkillLogicManager)o;
			System.Int32[] ret = obj.OwnSkillInfo;
			// ToLua.Push receives the Int32 array that the property returns.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OwnSkillInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OwnSkillInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SkillLogicManager obj = (SkillLogicManager)o;
			// CheckNumberArray reads slot 2 as an array of numbers converted to Int32, raising a
			// Lua error if it cannot. The assignment on the next line replaces the whole array
			// rather than changing single entries.
			System.Int32[] arg0 = ToLua.CheckNumberArray<System.Int32>(L, 2);
			obj.OwnSkillInfo = arg0;
			// Returning 0 means a Lua assignment such as obj.OwnSkillInfo = t leaves nothing on
			// the stack.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OwnSkillInfo on a nil value");
		}
	}
}
