/*
 * Exposes the UITable.Sorting enum to Lua: Register opens an enum table whose five getter-only
 * fields each push their matching value, adds IntToEnum and EnumToInt for conversion, and
 * registers this type's check and push handlers.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UITable_SortingWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UITable.Sorting));
		L.RegVar("None", new LuaCSFunction(get_None), null);
		L.RegVar("Alphabetic", new LuaCSFunction(get_Alphabetic), null);
		L.RegVar("Horizontal", new LuaCSFunction(get_Horizontal), null);
		L.RegVar("Vertical", new LuaCSFunction(get_Vertical), null);
		L.RegVar("Custom", new LuaCSFunction(get_Custom), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.RegFunction("EnumToInt", new LuaCSFunction(EnumToInt));
		L.EndEnum();
		// Stores CheckType and Push in the generic trait slots for UITable.Sorting, so generic
		// checks and pushes of this enum go through them.
		TypeTraits<UITable.Sorting>.Check = CheckType;
		StackTraits<UITable.Sorting>.Push = Push;
	}

	private static void Push(IntPtr L, UITable.Sorting arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UITable.Sorting), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_None(IntPtr L)
	{
		ToLua.Push(L, UITable.Sorting.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Alphabetic(IntPtr L)
	{
		ToLua.Push(L, UITable.Sorting.Alphabetic);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Horizontal(IntPtr L)
	{
		ToLua.Push(L, UITable.Sorting.Horizontal);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Vertical(IntPtr L)
	{
		ToLua.Push(L, UITable.Sorting.Vertical);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Custom(IntPtr L)
	{
		ToLua.Push(L, UITable.Sorting.Custom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// Argument 1 is read as a Lua number and truncated by the int cast, so 2.7 becomes 2; the
		// enum cast also accepts integers that match no named value.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		UITable.Sorting arg = (UITable.Sorting)num;
		ToLua.Push(L, arg);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnumToInt(IntPtr L)
	{
		// Argument 1 must pass CheckObject as a UITable.Sorting before it is unboxed and
		// converted.
		UITable.Sorting sorting = (UITable.Sorting)ToLua.CheckObject(L, 1, typeof(UITable.Sorting));
		int num = (int)sorting;
		ToLua.Push(L, (object)num);
		return 1;
	}
}
