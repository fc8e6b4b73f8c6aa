/*
 * Publishes the GlobalDefine.ForgeActiveFuncType enum to Lua. Register creates the enum table with
 * six read-only members (None through Polish) and adds IntToEnum and EnumToInt. It then hooks
 * CheckType and Push into TypeTraits and StackTraits. Lua reads each member through a getter that
 * pushes the constant and reports one result.
 */
using System;
using LuaInterface;

public class GlobalDefine_ForgeActiveFuncTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(GlobalDefine.ForgeActiveFuncType));
		// Registering a getter with no setter means a Lua assignment to None or any sibling field
		// cannot change the value.
		L.RegVar("None", get_None, null);
		L.RegVar("Reinforce", get_Reinforce, null);
		L.RegVar("Refine", get_Refine, null);
		L.RegVar("Gem", get_Gem, null);
		L.RegVar("Inherit", get_Inherit, null);
		L.RegVar("Polish", get_Polish, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		TypeTraits<GlobalDefine.ForgeActiveFuncType>.Check = CheckType;
		StackTraits<GlobalDefine.ForgeActiveFuncType>.Push = Push;
	}

	private static void Push(IntPtr L, GlobalDefine.ForgeActiveFuncType arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(GlobalDefine.ForgeActiveFuncType), L, pos);
	}

	/// <summary>
	/// The attribute makes this static method usable as a native Lua callback in AOT builds.
	/// Returning 1 tells Lua that one value was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_None(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ForgeActiveFuncType.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Reinforce(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ForgeActiveFuncType.Reinforce);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Refine(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ForgeActiveFuncType.Refine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Gem(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ForgeActiveFuncType.Gem);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Inherit(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ForgeActiveFuncType.Inherit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Polish(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ForgeActiveFuncType.Polish);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The number from argument 1 is truncated toward zero, so -1.5 becomes -1. An argument
		// that is not a number comes through as 0.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		// No check limits the value to the six named members. An out-of-range int still becomes a
		// ForgeActiveFuncType.
		GlobalDefine.ForgeActiveFuncType o = (GlobalDefine.ForgeActiveFuncType)num;
		ToLua.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnumToInt(IntPtr L)
	{
		// Argument 1 is fetched as this enum type, and the int cast returns its numeric value to
		// Lua.
		GlobalDefine.ForgeActiveFuncType forgeActiveFuncType = (GlobalDefine.ForgeActiveFuncType)ToLua.CheckObject(L, 1, typeof(GlobalDefine.ForgeActiveFuncType));
		int o = (int)forgeActiveFuncType;
		ToLua.Push(L, o);
		return 1;
	}
}
