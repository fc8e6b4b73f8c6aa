/*
 * Binds the GlobalDefine.ClientNetConnectType enum into Lua. Register builds a table with its
 * three members as read-only fields, adds IntToEnum and EnumToInt, and then sets the enum's check
 * and push hooks. Every getter returns a fixed member.
 */
using System;
using LuaInterface;

public class GlobalDefine_ClientNetConnectTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(GlobalDefine.ClientNetConnectType));
		// A null setter leaves the field read-only from Lua.
		L.RegVar("Client_Local", get_Client_Local, null);
		L.RegVar("HalfOnLine", get_HalfOnLine, null);
		L.RegVar("OnLine", get_OnLine, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		TypeTraits<GlobalDefine.ClientNetConnectType>.Check = CheckType;
		StackTraits<GlobalDefine.ClientNetConnectType>.Push = Push;
	}

	private static void Push(IntPtr L, GlobalDefine.ClientNetConnectType arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(GlobalDefine.ClientNetConnectType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Client_Local(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ClientNetConnectType.Client_Local);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HalfOnLine(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ClientNetConnectType.HalfOnLine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnLine(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.ClientNetConnectType.OnLine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// A fractional argument is truncated, so 1.9 becomes 1. A non-number arrives as 0.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		// Any int is accepted here, including values outside the three named members.
		GlobalDefine.ClientNetConnectType o = (GlobalDefine.ClientNetConnectType)num;
		ToLua.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnumToInt(IntPtr L)
	{
		// Argument 1 must be an object of this enum type. Unboxing it and casting to int yields
		// its numeric value.
		GlobalDefine.ClientNetConnectType clientNetConnectType = (GlobalDefine.ClientNetConnectType)ToLua.CheckObject(L, 1, typeof(GlobalDefine.ClientNetConnectType));
		int o = (int)clientNetConnectType;
		ToLua.Push(L, o);
		return 1;
	}
}
