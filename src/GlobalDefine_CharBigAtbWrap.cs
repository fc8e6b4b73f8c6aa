/*
 * Exposes the GlobalDefine.CharBigAtb enum to Lua as a read-only table of its nine named members,
 * plus IntToEnum and EnumToInt converters. Register must run against a LuaState before Lua code
 * reads that table. It also installs CheckType and Push as this enum's type-check and push hooks,
 * so generic binding code can accept and return CharBigAtb values.
 */
using System;
using LuaInterface;

public class GlobalDefine_CharBigAtbWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(GlobalDefine.CharBigAtb));
		// Each member gets a getter and a null setter, so Lua can read the value but has no way to
		// assign it.
		L.RegVar("ChgBigAtb_Begin", get_ChgBigAtb_Begin, null);
		L.RegVar("ChgBigAtb_Money", get_ChgBigAtb_Money, null);
		L.RegVar("ChgBigAtb_YinLiang", get_ChgBigAtb_YinLiang, null);
		L.RegVar("ChgBigAtb_YuanBao", get_ChgBigAtb_YuanBao, null);
		L.RegVar("ChgBigAtb_CurExp", get_ChgBigAtb_CurExp, null);
		L.RegVar("ChgBigAtb_NextLevelExp", get_ChgBigAtb_NextLevelExp, null);
		L.RegVar("ChgBigAtb_Charge", get_ChgBigAtb_Charge, null);
		L.RegVar("ChgBigAtb_JinPiao", get_ChgBigAtb_JinPiao, null);
		L.RegVar("ChgBigAtb_Max", get_ChgBigAtb_Max, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		// These hooks are set only once Register runs; before that the generic TypeTraits and
		// StackTraits slots for this enum hold nothing from this class.
		TypeTraits<GlobalDefine.CharBigAtb>.Check = CheckType;
		StackTraits<GlobalDefine.CharBigAtb>.Push = Push;
	}

	private static void Push(IntPtr L, GlobalDefine.CharBigAtb arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(GlobalDefine.CharBigAtb), L, pos);
	}

	/// <summary>
	/// The attribute lets AOT builds pass this static method to native Lua as a callback. The
	/// return value 1 is the count of results pushed onto the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChgBigAtb_Begin(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharBigAtb.ChgBigAtb_Begin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChgBigAtb_Money(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharBigAtb.ChgBigAtb_Money);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChgBigAtb_YinLiang(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharBigAtb.ChgBigAtb_YinLiang);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChgBigAtb_YuanBao(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharBigAtb.ChgBigAtb_YuanBao);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChgBigAtb_CurExp(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharBigAtb.ChgBigAtb_CurExp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChgBigAtb_NextLevelExp(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharBigAtb.ChgBigAtb_NextLevelExp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChgBigAtb_Charge(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharBigAtb.ChgBigAtb_Charge);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChgBigAtb_JinPiao(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharBigAtb.ChgBigAtb_JinPiao);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChgBigAtb_Max(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.CharBigAtb.ChgBigAtb_Max);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double, and the int cast truncates toward zero, so
		// 3.7 becomes 3. A non-numeric argument reads as 0.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		// The enum cast has no range check: 42 yields a CharBigAtb holding 42 even when no member
		// has that value.
		GlobalDefine.CharBigAtb o = (GlobalDefine.CharBigAtb)num;
		ToLua.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnumToInt(IntPtr L)
	{
		// CheckObject fetches argument 1 typed as this enum. Unboxing it and casting to int gives
		// the member's underlying number.
		GlobalDefine.CharBigAtb charBigAtb = (GlobalDefine.CharBigAtb)ToLua.CheckObject(L, 1, typeof(GlobalDefine.CharBigAtb));
		int o = (int)charBigAtb;
		ToLua.Push(L, o);
		return 1;
	}
}
