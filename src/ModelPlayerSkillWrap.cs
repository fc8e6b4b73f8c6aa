/*
 * Exposes ModelPlayerSkill to Lua scripts through tolua. Each static callback reads its arguments
 * from the Lua stack at L, calls the matching ModelPlayerSkill constructor, method, field getter
 * or field setter, pushes any result back, and returns how many values it pushed. Methods expect
 * the instance in stack slot 1, as Lua's colon call syntax supplies it, and overloads are told
 * apart only by how many values are on the stack. Register must be run against a LuaState before
 * scripts can reach any of these callbacks, and it binds them inside one BeginClass/EndClass pair.
 * In each callback, an exception raised on the C# side is caught and turned into a Lua error by
 * toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks plus Register and keeps no state of its own, so each call works
/// solely from the values on the Lua stack it is handed.
/// </summary>
public class ModelPlayerSkillWrap {
	/// <summary>
	/// The attribute marks the static method as a LuaCSFunction that native Lua code can call back
	/// into, which ahead-of-time compiled platforms need in order to produce a native entry point.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateModelPlayerSkill(IntPtr L) {
		try {
			// lua_gettop gives the number of values the Lua caller passed, which is the only thing
			// used to pick a constructor here.
			int count = LuaDLL.lua_gettop(L);

			// Only the argument-free form is accepted, so scripts must call ModelPlayerSkill.New()
			// with a dot; ModelPlayerSkill:New() would also pass the class table, giving a count
			// of 1 and landing in the error branch.
			if (count == 0) {
				ModelPlayerSkill obj = new ModelPlayerSkill();
				// PushObject wraps the new instance as userdata carrying the class metatable that
				// Register builds, which is what lets later colon calls and field reads on it
				// resolve.
				ToLua.PushObject(L, obj);
				// The return value is the number of results left on the Lua stack for the caller,
				// here the single new object.
				return 1;
			}
			else {
				// Any other argument count is reported as a Lua error that names the Lua-facing
				// method, ModelPlayerSkill.New.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ModelPlayerSkill.New");
			}
		}
		catch(Exception e) {
			// Converts the C# exception into a Lua error so it does not unwind through the native
			// Lua frames that called this function.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitModelPlayerSkill(IntPtr L) {
		try {
			// Two C# overloads share the Lua name InitModelPlayerSkill, and this count chooses
			// between them: one value selects the static factory, three values select the instance
			// method.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1) {
				// luaL_checknumber raises a Lua error for a non-number and otherwise returns a
				// double; the int cast drops the fraction toward zero, so 7.9 becomes 7 and -2.5
				// becomes -2.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				// Static form: the int alone is handed to ModelPlayerSkill.InitModelPlayerSkill,
				// and the ModelPlayerSkill it returns is pushed as the result.
				ModelPlayerSkill obj = ModelPlayerSkill.InitModelPlayerSkill(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 3) {
				// Instance form, as in skill:InitModelPlayerSkill(row, n): slot 1 is self, slot 2
				// a Tab_PlayerSkill and slot 3 a number; CheckObject raises a Lua error if a slot
				// holds a different type.
				ModelPlayerSkill obj = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 1);
				GCGame.Table.Tab_PlayerSkill arg0 = (GCGame.Table.Tab_PlayerSkill)ToLua.CheckObject<GCGame.Table.Tab_PlayerSkill>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				// The bool result of the instance call reaches Lua as a true Lua boolean, not as a
				// number.
				bool o = obj.InitModelPlayerSkill(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else {
				// A count of 0, 2, or more than 3 matches neither overload.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ModelPlayerSkill.InitModelPlayerSkill");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSkillLabel(IntPtr L) {
		try {
			// CheckArgsCount requires exactly one value, the instance itself, so any extra
			// argument raises a Lua error before the method runs.
			ToLua.CheckArgsCount(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 1);
			int[] o = obj.GetSkillLabel();
			// The int array goes to ToLua.Push, the array-aware overload, rather than
			// lua_pushinteger.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayerSkillDamage(IntPtr L) {
		try {
			// Four stack values are needed: self in slot 1, then two ints and a damage type.
			ToLua.CheckArgsCount(L, 4);
			ModelPlayerSkill obj = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// The enum is read with the non-generic CheckObject plus its Type, and the boxed value
			// it returns is then unboxed by the cast to MethodManager.DamageType.
			MethodManager.DamageType arg2 = (MethodManager.DamageType)ToLua.CheckObject(L, 4, typeof(MethodManager.DamageType));
			float o = obj.GetPlayerSkillDamage(arg0, arg1, arg2);
			// The float result widens to the double that lua_pushnumber takes, so fractional
			// damage reaches Lua unrounded.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetModelMethodGroup(IntPtr L) {
		try {
			// Same count-based overload choice as InitModelPlayerSkill: self alone calls the
			// parameterless GetModelMethodGroup, and self plus a number calls the int overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1) {
				ModelPlayerSkill obj = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 1);
				ModelMethodGroup o = obj.GetModelMethodGroup();
				// The returned ModelMethodGroup goes back as userdata through PushObject, so Lua
				// code can call its own bound members if that type is registered too.
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2) {
				ModelPlayerSkill obj = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// The Lua number is truncated to int before the lookup, so passing 3.6 asks for 3.
				ModelMethodGroup o = obj.GetModelMethodGroup(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else {
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ModelPlayerSkill.GetModelMethodGroup");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMethodGroupId(IntPtr L) {
		try {
			// Picks between the parameterless and int overloads of GetMethodGroupId, using the
			// same counts as GetModelMethodGroup.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1) {
				ModelPlayerSkill obj = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 1);
				int o = obj.GetMethodGroupId();
				// lua_pushinteger passes the int result to Lua as an integer value.
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 2) {
				ModelPlayerSkill obj = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int o = obj.GetMethodGroupId(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else {
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ModelPlayerSkill.GetMethodGroupId");
			}
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTalentName(IntPtr L) {
		try {
			// Self plus one index-like number; any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			ModelPlayerSkill obj = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string o = obj.GetTalentName(arg0);
			// lua_pushstring hands the C# string to Lua as a Lua string.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTalentDesc(IntPtr L) {
		try {
			// Same shape as GetTalentName: self plus one truncated int, with one string pushed
			// back.
			ToLua.CheckArgsCount(L, 2);
			ModelPlayerSkill obj = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string o = obj.GetTalentDesc(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTalentLevelReq(IntPtr L) {
		try {
			// Same shape again, but the C# result is an int and is pushed as a Lua integer.
			ToLua.CheckArgsCount(L, 2);
			ModelPlayerSkill obj = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetTalentLevelReq(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTalentIcon(IntPtr L) {
		try {
			// Same shape again, with the icon string from the C# method pushed back.
			ToLua.CheckArgsCount(L, 2);
			ModelPlayerSkill obj = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string o = obj.GetTalentIcon(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTalentNum(IntPtr L) {
		try {
			// Takes only self and pushes the int count from GetTalentNum.
			ToLua.CheckArgsCount(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 1);
			int o = obj.GetTalentNum();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCouldConfig(IntPtr L) {
		try {
			// The next three callbacks share one shape: they take only self, call a bool query and
			// push a Lua boolean.
			ToLua.CheckArgsCount(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 1);
			bool o = obj.IsCouldConfig();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCouldLearn(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 1);
			bool o = obj.IsCouldLearn();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsHasTalent(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 1);
			bool o = obj.IsHasTalent();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getSkillNextLevelReq(IntPtr L) {
		try {
			// The Lua name keeps the lowercase get prefix of the C# method, as Register binds it,
			// so scripts must call getSkillNextLevelReq exactly as written.
			ToLua.CheckArgsCount(L, 2);
			ModelPlayerSkill obj = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.getSkillNextLevelReq(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getSkillManaCost(IntPtr L) {
		try {
			// Self plus two numbers, both truncated to int before the call; the int result is
			// pushed back as a Lua integer.
			ToLua.CheckArgsCount(L, 3);
			ModelPlayerSkill obj = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int o = obj.getSkillManaCost(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getSkillRageCost(IntPtr L) {
		try {
			// Same argument layout as getSkillManaCost, with the rage-cost result pushed as an
			// integer.
			ToLua.CheckArgsCount(L, 3);
			ModelPlayerSkill obj = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int o = obj.getSkillRageCost(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getSkillCoolDown(IntPtr L) {
		try {
			// Same argument layout again, but the result is a float and goes out through
			// lua_pushnumber.
			ToLua.CheckArgsCount(L, 3);
			ModelPlayerSkill obj = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			float o = obj.getSkillCoolDown(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsSkillMaxed(IntPtr L) {
		try {
			// Self plus one int, answered with a Lua boolean from IsSkillMaxed.
			ToLua.CheckArgsCount(L, 2);
			ModelPlayerSkill obj = (ModelPlayerSkill)ToLua.CheckObject<ModelPlayerSkill>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsSkillMaxed(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillID(IntPtr L) {
		// o is declared outside the try so the catch can still hand whatever was read from slot 1
		// to toluaL_exception, together with the nil-index message.
		object o = null;
		try {
			// Field getters use ToObject rather than CheckObject, so slot 1 is not type-checked
			// here; a value of another type fails at the cast below, and a nil slot leaves obj
			// null so the field read throws; either exception ends up in the catch.
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			short ret = obj.skillID;
			// The short field is pushed with lua_pushnumber, the double-based push, rather than
			// lua_pushinteger, so scripts receive a plain Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			// The catch passes o and a field-specific message to toluaL_exception, so the message
			// names skillID as the field being read.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillName(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			string ret = obj.skillName;
			// String fields go out through lua_pushstring; the getters that follow repeat the same
			// ToObject, cast, read and push steps with only the push call changing by field type.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillGroupID(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			int ret = obj.skillGroupID;
			// skillGroupID is an int field, so unlike the short fields it is pushed with
			// lua_pushinteger.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillGroupID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillDesc(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			string ret = obj.skillDesc;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillDesc on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillExplainDesc(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			string ret = obj.skillExplainDesc;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillExplainDesc on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillType(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			GlobalDefine.SkillType ret = obj.skillType;
			// The GlobalDefine.SkillType enum goes out through ToLua.Push, the enum-aware
			// overload, rather than a number push.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillLevelNum(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			short ret = obj.skillLevelNum;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillLevelNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillIconID(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			string ret = obj.skillIconID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillIconID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillTalentGroupIDs(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			int[] ret = obj.skillTalentGroupIDs;
			// Each int[] and string[] field in the getters below is pushed whole through
			// ToLua.Push, the same way GetSkillLabel returns its array.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillTalentGroupIDs on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillTalentNames(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			string[] ret = obj.skillTalentNames;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillTalentNames on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillTalentDescs(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			int[] ret = obj.skillTalentDescs;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillTalentDescs on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillTalentLevelReqs(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			int[] ret = obj.skillTalentLevelReqs;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillTalentLevelReqs on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillTalentIcons(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			string[] ret = obj.skillTalentIcons;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillTalentIcons on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillComboShift(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			float ret = obj.skillComboShift;
			// skillComboShift is a float and widens to a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillComboShift on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillComboLimit(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			short ret = obj.skillComboLimit;
			// skillComboLimit and the cost, cooldown and hit-damage step fields that follow are
			// all shorts, pushed with lua_pushnumber like skillID.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillComboLimit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillManaCostIncrease(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			short ret = obj.skillManaCostIncrease;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillManaCostIncrease on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillCoolDownIncrease(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			short ret = obj.skillCoolDownIncrease;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillCoolDownIncrease on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hitDamageStep(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			short ret = obj.hitDamageStep;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hitDamageStep on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hitDamageCentStep(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			short ret = obj.hitDamageCentStep;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hitDamageCentStep on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hitDamageAPStep(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			short ret = obj.hitDamageAPStep;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hitDamageAPStep on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hitDamageCentAPStep(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			short ret = obj.hitDamageCentAPStep;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hitDamageCentAPStep on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillLearnIconID(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			string ret = obj.skillLearnIconID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillLearnIconID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillLabel(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			int[] ret = obj.skillLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillID(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			// Setters take the new value from slot 2; the cast drops any fraction, so 12.9 becomes
			// 12, and this wrapper does no range check against the short bounds.
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.skillID = arg0;
			// Returning 0 means the assignment leaves no results on the Lua stack.
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillName(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			// CheckString raises a Lua error unless slot 2 can be read as a string, before the
			// field is touched.
			string arg0 = ToLua.CheckString(L, 2);
			obj.skillName = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillGroupID(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			// skillGroupID is the one int among the numeric setters; the others in this class take
			// short or float.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.skillGroupID = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillGroupID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillDesc(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.skillDesc = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillDesc on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillExplainDesc(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.skillExplainDesc = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillExplainDesc on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillType(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			// The enum setter checks slot 2 against GlobalDefine.SkillType through CheckObject
			// before unboxing and storing it.
			GlobalDefine.SkillType arg0 = (GlobalDefine.SkillType)ToLua.CheckObject(L, 2, typeof(GlobalDefine.SkillType));
			obj.skillType = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillLevelNum(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.skillLevelNum = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillLevelNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillIconID(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.skillIconID = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillIconID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillTalentGroupIDs(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			// CheckNumberArray<int> reads slot 2 as an int array and raises a Lua error if it
			// cannot, and the resulting array is stored in the field.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.skillTalentGroupIDs = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillTalentGroupIDs on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillTalentNames(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			// The string-array fields use CheckStringArray in the same way that the int-array
			// fields use CheckNumberArray<int>.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.skillTalentNames = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillTalentNames on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillTalentDescs(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.skillTalentDescs = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillTalentDescs on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillTalentLevelReqs(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.skillTalentLevelReqs = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillTalentLevelReqs on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillTalentIcons(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.skillTalentIcons = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillTalentIcons on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillComboShift(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			// The Lua double is narrowed to float, so digits beyond float precision are lost on
			// the way in.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.skillComboShift = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillComboShift on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillComboLimit(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			// Same short narrowing as set_skillID; the setters below up to set_hitDamageCentAPStep
			// follow this pattern unchanged.
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.skillComboLimit = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillComboLimit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillManaCostIncrease(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.skillManaCostIncrease = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillManaCostIncrease on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillCoolDownIncrease(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.skillCoolDownIncrease = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillCoolDownIncrease on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hitDamageStep(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.hitDamageStep = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hitDamageStep on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hitDamageCentStep(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.hitDamageCentStep = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hitDamageCentStep on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hitDamageAPStep(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.hitDamageAPStep = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hitDamageAPStep on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hitDamageCentAPStep(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.hitDamageCentAPStep = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hitDamageCentAPStep on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillLearnIconID(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.skillLearnIconID = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillLearnIconID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillLabel(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			ModelPlayerSkill obj = (ModelPlayerSkill)o;
			// skillLabel is replaced by the whole int array read from slot 2, the same way the
			// other array setters work.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.skillLabel = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillLabel on a nil value");
		}
	}

	/// <summary>
	/// Builds the Lua class table for ModelPlayerSkill on the given LuaState; it must run before
	/// any script uses the type, because the callbacks above are unreachable until they are bound
	/// here.
	/// </summary>
	public static void Register(LuaState L) {
		// BeginClass opens the class with System.Object as its base, and every RegFunction and
		// RegVar call must come before the matching EndClass to land in this class.
		L.BeginClass(typeof(ModelPlayerSkill), typeof(System.Object));
		// Lua names are bound to the same-named static callbacks, so a script calling
		// InitModelPlayerSkill gets the count-based dispatcher above, not a single C# overload.
		L.RegFunction("InitModelPlayerSkill", InitModelPlayerSkill);
		L.RegFunction("GetSkillLabel", GetSkillLabel);
		L.RegFunction("GetPlayerSkillDamage", GetPlayerSkillDamage);
		L.RegFunction("GetModelMethodGroup", GetModelMethodGroup);
		L.RegFunction("GetMethodGroupId", GetMethodGroupId);
		L.RegFunction("GetTalentName", GetTalentName);
		L.RegFunction("GetTalentDesc", GetTalentDesc);
		L.RegFunction("GetTalentLevelReq", GetTalentLevelReq);
		L.RegFunction("GetTalentIcon", GetTalentIcon);
		L.RegFunction("GetTalentNum", GetTalentNum);
		L.RegFunction("IsCouldConfig", IsCouldConfig);
		L.RegFunction("IsCouldLearn", IsCouldLearn);
		L.RegFunction("IsHasTalent", IsHasTalent);
		L.RegFunction("getSkillNextLevelReq", getSkillNextLevelReq);
		L.RegFunction("getSkillManaCost", getSkillManaCost);
		L.RegFunction("getSkillRageCost", getSkillRageCost);
		L.RegFunction("getSkillCoolDown", getSkillCoolDown);
		L.RegFunction("IsSkillMaxed", IsSkillMaxed);
		// The constructor is bound under the Lua name New, which is how scripts create instances
		// through _CreateModelPlayerSkill.
		L.RegFunction("New", _CreateModelPlayerSkill);
		// __tostring lets Lua's tostring on an instance go through ToLua.op_ToString instead of
		// showing a bare userdata.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so reading skill.skillID calls get_skillID and
		// assigning skill.skillID = v calls set_skillID; the remaining fields follow the same
		// pairing.
		L.RegVar("skillID", get_skillID, set_skillID);
		L.RegVar("skillName", get_skillName, set_skillName);
		L.RegVar("skillGroupID", get_skillGroupID, set_skillGroupID);
		L.RegVar("skillDesc", get_skillDesc, set_skillDesc);
		L.RegVar("skillExplainDesc", get_skillExplainDesc, set_skillExplainDesc);
		L.RegVar("skillType", get_skillType, set_skillType);
		L.RegVar("skillLevelNum", get_skillLevelNum, set_skillLevelNum);
		L.RegVar("skillIconID", get_skillIconID, set_skillIconID);
		L.RegVar("skillTalentGroupIDs", get_skillTalentGroupIDs, set_skillTalentGroupIDs);
		L.RegVar("skillTalentNames", get_skillTalentNames, set_skillTalentNames);
		L.RegVar("skillTalentDescs", get_skillTalentDescs, set_skillTalentDescs);
		L.RegVar("skillTalentLevelReqs", get_skillTalentLevelReqs, set_skillTalentLevelReqs);
		L.RegVar("skillTalentIcons", get_skillTalentIcons, set_skillTalentIcons);
		L.RegVar("skillComboShift", get_skillComboShift, set_skillComboShift);
		L.RegVar("skillComboLimit", get_skillComboLimit, set_skillComboLimit);
		L.RegVar("skillManaCostIncrease", get_skillManaCostIncrease, set_skillManaCostIncrease);
		L.RegVar("skillCoolDownIncrease", get_skillCoolDownIncrease, set_skillCoolDownIncrease);
		L.RegVar("hitDamageStep", get_hitDamageStep, set_hitDamageStep);
		L.RegVar("hitDamageCentStep", get_hitDamageCentStep, set_hitDamageCentStep);
		L.RegVar("hitDamageAPStep", get_hitDamageAPStep, set_hitDamageAPStep);
		L.RegVar("hitDamageCentAPStep", get_hitDamageCentAPStep, set_hitDamageCentAPStep);
		L.RegVar("skillLearnIconID", get_skillLearnIconID, set_skillLearnIconID);
		L.RegVar("skillLabel", get_skillLabel, set_skillLabel);
		// EndClass closes the class opened by BeginClass, after every function and field of
		// ModelPlayerSkill has been bound.
		L.EndClass();
	}
}
