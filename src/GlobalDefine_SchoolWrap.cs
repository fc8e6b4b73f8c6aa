/*
 * Exposes the GlobalDefine.School enum to Lua through ToLua. Register builds a Lua enum table of
 * eight read-only members plus IntToEnum and EnumToInt, then installs this type's check and push
 * hooks. The other methods are callbacks that push one result on the Lua stack and return that
 * count.
 */
using UnityEngine;
using LuaInterface;

public class GlobalDefine_SchoolWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(GlobalDefine.School));
		L.RegVar("SCHOOL_INVALID", get_SCHOOL_INVALID, null);
		L.RegVar("SCHOOL_JIANKE", get_SCHOOL_JIANKE, null);
		L.RegVar("SCHOOL_SANXIAN", get_SCHOOL_SANXIAN, null);
		L.RegVar("SCHOOL_LISHI", get_SCHOOL_LISHI, null);
		L.RegVar("SCHOOL_YOUXIA", get_SCHOOL_YOUXIA, null);
		L.RegVar("SCHOOL_WUZUN", get_SCHOOL_WUZUN, null);
		L.RegVar("SCHOOL_FEIYU", get_SCHOOL_FEIYU, null);
		L.RegVar("SCHOOL_QUANSHI", get_SCHOOL_QUANSHI, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		// Generic ToLua code checks and pushes School values through these two hooks, which stay
		// unset until Register has run.
		TypeTraits<GlobalDefine.School>.Check = CheckType;
		StackTraits<GlobalDefine.School>.Push = Push;
	}
	
	static void Push(System.IntPtr L, GlobalDefine.School arg)
	{
		ToLua.Push(L, arg);
	}
	
	static bool CheckType(System.IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(GlobalDefine.School), L, pos);
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SCHOOL_INVALID(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.School.SCHOOL_INVALID);
		// The 1 tells Lua that one result, the member just pushed, is on the stack.
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SCHOOL_JIANKE(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.School.SCHOOL_JIANKE);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SCHOOL_SANXIAN(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.School.SCHOOL_SANXIAN);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SCHOOL_LISHI(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.School.SCHOOL_LISHI);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SCHOOL_YOUXIA(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.School.SCHOOL_YOUXIA);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SCHOOL_WUZUN(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.School.SCHOOL_WUZUN);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SCHOOL_FEIYU(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.School.SCHOOL_FEIYU);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SCHOOL_QUANSHI(System.IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.School.SCHOOL_QUANSHI);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber gives 0 for a non-numeric value and the cast truncates toward zero, so 3.9
		// becomes 3 and -1.5 becomes -1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// Enum casts do not check membership, so an int with no named member still comes back as a
		// School carrying that int.
		GlobalDefine.School o = (GlobalDefine.School)arg0;
		ToLua.Push(L, o);
		return 1;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnumToInt(System.IntPtr L)
	{
		// CheckObject reads argument 1 as a School, not as a plain number; IntToEnum converts the
		// other way.
		GlobalDefine.School arg0 = (GlobalDefine.School)ToLua.CheckObject(L, 1, typeof(GlobalDefine.School));
		
		int o = (int)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
