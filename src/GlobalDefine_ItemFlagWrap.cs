/*
 * Exposes GlobalDefine.ItemFlag to Lua in the same way. Register fills a read-only enum table with
 * one getter per member plus IntToEnum and EnumToInt, then installs CheckType and Push as ToLua's
 * generic hooks for this type. Each getter pushes a single value and returns 1, the count of
 * results left on the Lua stack.
 */
using System;
using LuaInterface;

public class GlobalDefine_ItemFlagWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(GlobalDefine.ItemFlag));
		L.RegVar("Begin", get_Begin, null);
		L.RegVar("GWFireTotalTime", get_GWFireTotalTime, null);
		L.RegVar("GWFireExpTableID", get_GWFireExpTableID, null);
		L.RegVar("GWFireStartTime", get_GWFireStartTime, null);
		L.RegVar("GWCurExp", get_GWCurExp, null);
		L.RegVar("FailAdvanceTimes", get_FailAdvanceTimes, null);
		L.RegVar("Quenching", get_Quenching, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		// These are assigned after EndEnum, so generic checks and pushes for ItemFlag work only
		// after Register has run on the state.
		TypeTraits<GlobalDefine.ItemFlag>.Check = CheckType;
		StackTraits<GlobalDefine.ItemFlag>.Push = Push;
	}

	static void Push(IntPtr L, GlobalDefine.ItemFlag arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{ 
		return TypeChecker.CheckEnumType(typeof(GlobalDefine.ItemFlag), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Begin(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemFlag.Begin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GWFireTotalTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemFlag.GWFireTotalTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GWFireExpTableID(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemFlag.GWFireExpTableID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GWFireStartTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemFlag.GWFireStartTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GWCurExp(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemFlag.GWCurExp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FailAdvanceTimes(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemFlag.FailAdvanceTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Quenching(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ItemFlag.Quenching);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Non-numeric arguments read as 0 and fractions truncate, so IntToEnum(2.8) yields the
		// ItemFlag with raw value 2, whether or not a member has that value.
		int arg1 = (int)LuaDLL.lua_tonumber(L, 1);
		GlobalDefine.ItemFlag o = (GlobalDefine.ItemFlag)arg1;
		ToLua.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnumToInt(IntPtr L)
	{
		// Requires an ItemFlag value at argument 1; CheckObject raises a Lua error for other
		// types.
		GlobalDefine.ItemFlag arg1 = (GlobalDefine.ItemFlag)ToLua.CheckObject(L, 1, typeof(GlobalDefine.ItemFlag));
		int o = (int)arg1;
		ToLua.Push(L, o);
		return 1;
	}
}
