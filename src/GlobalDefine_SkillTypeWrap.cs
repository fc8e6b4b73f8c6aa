/*
 * Makes GlobalDefine.SkillType visible to Lua through ToLua. Register creates an enum table of six
 * read-only members and the IntToEnum and EnumToInt converters, then sets the type's static check
 * and push hooks. Each remaining method is a Lua callback that returns its count of pushed
 * results.
 */
using UnityEngine;
using LuaInterface;

public class GlobalDefine_SkillTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(GlobalDefine.SkillType));
		L.RegVar("SKILLTYPE_ATTACK", get_SKILLTYPE_ATTACK, null);
		L.RegVar("SKILLTYPE_NORMAL_SKILL", get_SKILLTYPE_NORMAL_SKILL, null);
		L.RegVar("SKILLTYPE_QIBAO_SKILL", get_SKILLTYPE_QIBAO_SKILL, null);
		L.RegVar("SKILLTYPE_EX_SKILL", get_SKILLTYPE_EX_SKILL, null);
		L.RegVar("SKILLTYPE_SIDEWAY", get_SKILLTYPE_SIDEWAY, null);
		L.RegVar("SKILLTYPE_DEFEND_SKILL", get_SKILLTYPE_DEFEND_SKILL, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		// Only after these assignments can generic ToLua code check or push SkillType values
		// through the type-specific hooks.
		TypeTraits<GlobalDefine.SkillType>.Check = CheckType;
		StackTraits<GlobalDefine.SkillType>.Push = Push;
	}
	
	static void Push(System.IntPtr L, GlobalDefine.SkillType arg)
	{
		ToLua.Push(L, arg);
	}
	
	static bool CheckType(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(GlobalDefine.SkillType), L, pos);
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SKILLTYPE_ATTACK(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SkillType.SKILLTYPE_ATTACK);
		// One value, the member, is returned to Lua.
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SKILLTYPE_NORMAL_SKILL(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SkillType.SKILLTYPE_NORMAL_SKILL);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SKILLTYPE_QIBAO_SKILL(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SkillType.SKILLTYPE_QIBAO_SKILL);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SKILLTYPE_EX_SKILL(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SkillType.SKILLTYPE_EX_SKILL);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SKILLTYPE_SIDEWAY(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SkillType.SKILLTYPE_SIDEWAY);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SKILLTYPE_DEFEND_SKILL(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.SkillType.SKILLTYPE_DEFEND_SKILL);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Non-numeric input reads as 0 and fractions truncate toward zero, so 5.5 gives the
		// SkillType with underlying value 5.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// No membership check is made, so out-of-range ints pass through as SkillType values.
		GlobalDefine.SkillType o = (GlobalDefine.SkillType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnumToInt(System.IntPtr L)
	{
		// CheckObject reads argument 1 as a SkillType, so a plain number goes through IntToEnum
		// first.
		GlobalDefine.SkillType arg0 = (GlobalDefine.SkillType)ToLua.CheckObject(L, 1, typeof(GlobalDefine.SkillType));
		
		int o = (int)arg0;
		// The result is the member's underlying int, so passing it back to IntToEnum restores the
		// same SkillType.
		ToLua.Push(L, o);
		return 1;
	}
}
