/*
 * Exposes the GlobalDefine.eServerType enum to Lua through the ToLua binding layer. Register takes
 * a LuaState and opens an enum table with BeginEnum. It binds a getter for each named server type,
 * plus IntToEnum and EnumToInt conversions, and then closes the table with EndEnum. Last, it
 * stores CheckType and Push in the generic TypeTraits and StackTraits slots for this enum. Generic
 * binding code then checks and pushes eServerType through these two methods.
 */
using System;
using LuaInterface;
using UnityEngine;

public class GlobalDefine_eServerTypeWrap
{
	public static void Register(LuaState L)
	{
		// All RegVar and RegFunction calls must sit between BeginEnum and EndEnum so they land in
		// this enum's table. Each RegVar passes null as the setter, so only reads are bound.
		L.BeginEnum(typeof(GlobalDefine.eServerType));
		L.RegVar("BW_SERVER_TYPE_NOTHING", new LuaCSFunction(GlobalDefine_eServerTypeWrap.get_BW_SERVER_TYPE_NOTHING), null);
		L.RegVar("BW_SERVER_TYPE_REGIST", new LuaCSFunction(GlobalDefine_eServerTypeWrap.get_BW_SERVER_TYPE_REGIST), null);
		L.RegVar("BW_SERVER_TYPE_BMS", new LuaCSFunction(GlobalDefine_eServerTypeWrap.get_BW_SERVER_TYPE_BMS), null);
		L.RegVar("BW_SERVER_TYPE_MATCHSERVER", new LuaCSFunction(GlobalDefine_eServerTypeWrap.get_BW_SERVER_TYPE_MATCHSERVER), null);
		L.RegVar("BW_SERVER_TYPE_FMS", new LuaCSFunction(GlobalDefine_eServerTypeWrap.get_BW_SERVER_TYPE_FMS), null);
		L.RegVar("BW_SERVER_TYPE_BGSS", new LuaCSFunction(GlobalDefine_eServerTypeWrap.get_BW_SERVER_TYPE_BGSS), null);
		L.RegVar("BW_SERVER_TYPE_CAAFS", new LuaCSFunction(GlobalDefine_eServerTypeWrap.get_BW_SERVER_TYPE_CAAFS), null);
		L.RegVar("BW_SERVER_TYPE_CLS", new LuaCSFunction(GlobalDefine_eServerTypeWrap.get_BW_SERVER_TYPE_CLS), null);
		L.RegVar("BW_SERVER_TYPE_GS", new LuaCSFunction(GlobalDefine_eServerTypeWrap.get_BW_SERVER_TYPE_GS), null);
		L.RegVar("BW_SERVER_TYPE_MAX", new LuaCSFunction(GlobalDefine_eServerTypeWrap.get_BW_SERVER_TYPE_MAX), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(GlobalDefine_eServerTypeWrap.IntToEnum));
		L.RegFunction("EnumToInt", new LuaCSFunction(GlobalDefine_eServerTypeWrap.EnumToInt));
		L.EndEnum();
		// These delegates are set after the table is closed. Code typed on eServerType then checks
		// and pushes through the two methods below.
		TypeTraits<GlobalDefine.eServerType>.Check = new Func<IntPtr, int, bool>(GlobalDefine_eServerTypeWrap.CheckType);
		StackTraits<GlobalDefine.eServerType>.Push = new Action<IntPtr, GlobalDefine.eServerType>(GlobalDefine_eServerTypeWrap.Push);
	}

	/// <summary>
	/// Thin wrapper whose signature matches the Action delegate stored in StackTraits.
	/// </summary>
	private static void Push(IntPtr L, GlobalDefine.eServerType arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(GlobalDefine.eServerType), L, pos);
	}

	/// <summary>
	/// Each getter pushes one constant and returns 1, the number of results handed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BW_SERVER_TYPE_NOTHING(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.eServerType.BW_SERVER_TYPE_NOTHING);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BW_SERVER_TYPE_REGIST(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.eServerType.BW_SERVER_TYPE_REGIST);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BW_SERVER_TYPE_BMS(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.eServerType.BW_SERVER_TYPE_BMS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BW_SERVER_TYPE_MATCHSERVER(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.eServerType.BW_SERVER_TYPE_MATCHSERVER);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BW_SERVER_TYPE_FMS(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.eServerType.BW_SERVER_TYPE_FMS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BW_SERVER_TYPE_BGSS(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.eServerType.BW_SERVER_TYPE_BGSS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BW_SERVER_TYPE_CAAFS(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.eServerType.BW_SERVER_TYPE_CAAFS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BW_SERVER_TYPE_CLS(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.eServerType.BW_SERVER_TYPE_CLS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BW_SERVER_TYPE_GS(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.eServerType.BW_SERVER_TYPE_GS);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BW_SERVER_TYPE_MAX(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.eServerType.BW_SERVER_TYPE_MAX);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// Argument 1 is read as a number and truncated toward zero by the int cast, so 2.7 becomes
		// 2. There is no range check, so an integer with no named member still becomes an
		// eServerType value.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		GlobalDefine.eServerType obj = (GlobalDefine.eServerType)num;
		ToLua.Push(L, obj);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnumToInt(IntPtr L)
	{
		// Argument 1 is checked against the eServerType type before the cast.
		GlobalDefine.eServerType eServerType = (GlobalDefine.eServerType)ToLua.CheckObject(L, 1, typeof(GlobalDefine.eServerType));
		// Boxing the int as object selects the object overload of ToLua.Push, not the enum
		// overload used by the getters.
		object obj = (int)eServerType;
		ToLua.Push(L, obj);
		return 1;
	}
}
