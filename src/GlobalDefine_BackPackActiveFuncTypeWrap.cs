/*
 * Exposes the GlobalDefine.BackPackActiveFuncType enum to Lua. Each member becomes a read-only
 * field whose getter pushes that enum value, and IntToEnum and EnumToInt convert between numbers
 * and enum values. Register also installs CheckType and Push into tolua's generic TypeTraits and
 * StackTraits hooks, so generic code that checks or pushes this enum goes through them. Those
 * hooks take effect only once Register has run.
 */
using System;
using LuaInterface;

public class GlobalDefine_BackPackActiveFuncTypeWrap {
	public static void Register(LuaState L) {
		L.BeginEnum(typeof(GlobalDefine.BackPackActiveFuncType));
		L.RegVar("None", new LuaCSFunction(get_None), null);
		L.RegVar("Bag", new LuaCSFunction(get_Bag), null);
		L.RegVar("Atb", new LuaCSFunction(get_Atb), null);
		L.RegVar("SelfShop", new LuaCSFunction(get_SelfShop), null);
		L.RegVar("WareHouse", new LuaCSFunction(get_WareHouse), null);
		L.RegVar("Lianhua", new LuaCSFunction(get_Lianhua), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.RegFunction("EnumToInt", new LuaCSFunction(EnumToInt));
		L.EndEnum();
		TypeTraits<GlobalDefine.BackPackActiveFuncType>.Check = CheckType;
		StackTraits<GlobalDefine.BackPackActiveFuncType>.Push = Push;
	}

	static void Push(IntPtr L, GlobalDefine.BackPackActiveFuncType arg) {
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos) {
		return TypeChecker.CheckEnumType(typeof(GlobalDefine.BackPackActiveFuncType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L) {
		ToLua.Push(L, GlobalDefine.BackPackActiveFuncType.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Bag(IntPtr L) {
		ToLua.Push(L, GlobalDefine.BackPackActiveFuncType.Bag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Atb(IntPtr L) {
		ToLua.Push(L, GlobalDefine.BackPackActiveFuncType.Atb);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SelfShop(IntPtr L) {
		ToLua.Push(L, GlobalDefine.BackPackActiveFuncType.SelfShop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WareHouse(IntPtr L) {
		ToLua.Push(L, GlobalDefine.BackPackActiveFuncType.WareHouse);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Lianhua(IntPtr L) {
		ToLua.Push(L, GlobalDefine.BackPackActiveFuncType.Lianhua);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L) {
		// lua_tonumber returns 0 for a non-number, and the cast to int truncates. The enum cast
		// does not check for a defined member, so any integer yields an enum value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		GlobalDefine.BackPackActiveFuncType o = (GlobalDefine.BackPackActiveFuncType)arg0;
		ToLua.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnumToInt(IntPtr L) {
		// CheckObject validates slot 1 against this enum type before the unboxing cast.
		GlobalDefine.BackPackActiveFuncType arg0 = (GlobalDefine.BackPackActiveFuncType)ToLua.CheckObject(L, 1, typeof(GlobalDefine.BackPackActiveFuncType));
		int o = (int)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
