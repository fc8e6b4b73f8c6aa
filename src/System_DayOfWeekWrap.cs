/*
 * Exposes System.DayOfWeek to Lua as an enum table. Register adds one read-only variable per day,
 * since each setter is null, and two conversion functions between the enum and integers. It then
 * installs the Check and Push delegates so generic ToLua code can test for and push DayOfWeek
 * values. Each callback returns how many values it left on the Lua stack.
 */
using System;
using LuaInterface;

public class System_DayOfWeekWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(System.DayOfWeek));
		L.RegVar("Sunday", new LuaCSFunction(System_DayOfWeekWrap.get_Sunday), null);
		L.RegVar("Monday", new LuaCSFunction(System_DayOfWeekWrap.get_Monday), null);
		L.RegVar("Tuesday", new LuaCSFunction(System_DayOfWeekWrap.get_Tuesday), null);
		L.RegVar("Wednesday", new LuaCSFunction(System_DayOfWeekWrap.get_Wednesday), null);
		L.RegVar("Thursday", new LuaCSFunction(System_DayOfWeekWrap.get_Thursday), null);
		L.RegVar("Friday", new LuaCSFunction(System_DayOfWeekWrap.get_Friday), null);
		L.RegVar("Saturday", new LuaCSFunction(System_DayOfWeekWrap.get_Saturday), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(System_DayOfWeekWrap.IntToEnum));
		L.RegFunction("EnumToInt", new LuaCSFunction(System_DayOfWeekWrap.EnumToInt));
		L.EndEnum();
		// These delegates are set after EndEnum, so the enum table is complete before typed checks
		// and pushes for DayOfWeek use them.
		TypeTraits<System.DayOfWeek>.Check = new Func<IntPtr, int, bool>(System_DayOfWeekWrap.CheckType);
		StackTraits<System.DayOfWeek>.Push = new Action<IntPtr, System.DayOfWeek>(System_DayOfWeekWrap.Push);
	}
	private static void Push(IntPtr L, System.DayOfWeek arg)
	{
		ToLua.Push(L, (Enum)arg);
	}
	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(System.DayOfWeek), L, pos);
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Sunday(IntPtr L)
	{
		// The value is boxed as Enum so the enum overload of ToLua.Push is chosen; returning 1
		// reports one result.
		ToLua.Push(L, (Enum)System.DayOfWeek.Sunday);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Monday(IntPtr L)
	{
		ToLua.Push(L, (Enum)System.DayOfWeek.Monday);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Tuesday(IntPtr L)
	{
		ToLua.Push(L, (Enum)System.DayOfWeek.Tuesday);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Wednesday(IntPtr L)
	{
		ToLua.Push(L, (Enum)System.DayOfWeek.Wednesday);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Thursday(IntPtr L)
	{
		ToLua.Push(L, (Enum)System.DayOfWeek.Thursday);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Friday(IntPtr L)
	{
		ToLua.Push(L, (Enum)System.DayOfWeek.Friday);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Saturday(IntPtr L)
	{
		ToLua.Push(L, (Enum)System.DayOfWeek.Saturday);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The cast truncates toward zero, so 2.9 becomes 2 (Tuesday), and nothing limits the value
		// to 0–6.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		System.DayOfWeek o = (System.DayOfWeek)num;
		ToLua.Push(L, (Enum)o);
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnumToInt(IntPtr L)
	{
		// Argument 1 is fetched as DayOfWeek, so Wednesday here yields 3.
		System.DayOfWeek dayOfWeek = (System.DayOfWeek)ToLua.CheckObject(L, 1, typeof(System.DayOfWeek));
		int o = (int)dayOfWeek;
		ToLua.Push(L, (object)o);
		return 1;
	}
}
