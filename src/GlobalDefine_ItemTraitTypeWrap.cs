/*
 * Publishes GlobalDefine.ItemTraitType to Lua as a ToLua enum: Register fills an enum table with
 * nine read-only members and the IntToEnum and EnumToInt helpers, then hooks CheckType and Push
 * into the generic TypeTraits and StackTraits slots. Register must run on the LuaState before Lua
 * code reads this table.
 */
using System;
using LuaInterface;

public class GlobalDefine_ItemTraitTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(GlobalDefine.ItemTraitType));
		// Passing null as the setter leaves Lua unable to assign these members.
		L.RegVar("None", get_None, null);
		L.RegVar("Base", get_Base, null);
		L.RegVar("Refine", get_Refine, null);
		L.RegVar("Random", get_Random, null);
		L.RegVar("GWGreen", get_GWGreen, null);
		L.RegVar("GWYellow", get_GWYellow, null);
		L.RegVar("GWYellowRecast", get_GWYellowRecast, null);
		L.RegVar("Suit", get_Suit, null);
		L.RegVar("RewashRandom", get_RewashRandom, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		TypeTraits<GlobalDefine.ItemTraitType>.Check = CheckType;
		StackTraits<GlobalDefine.ItemTraitType>.Push = Push;
	}

	static void Push(IntPtr L, GlobalDefine.ItemTraitType arg)
	{
		// Casting to Enum boxes the value so ToLua's Enum overload pushes it.
		ToLua.Push(L, (Enum)arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		// Reports whether the value at stack position pos is an ItemTraitType, as judged by
		// ToLua's TypeChecker.
		return TypeChecker.CheckEnumType(typeof(GlobalDefine.ItemTraitType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		// Boxes the constant as Enum and reports one result to Lua.
		ToLua.Push(L, (Enum)GlobalDefine.ItemTraitType.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Base(IntPtr L)
	{
		ToLua.Push(L, (Enum)GlobalDefine.ItemTraitType.Base);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Refine(IntPtr L)
	{
		ToLua.Push(L, (Enum)GlobalDefine.ItemTraitType.Refine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Random(IntPtr L)
	{
		ToLua.Push(L, (Enum)GlobalDefine.ItemTraitType.Random);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GWGreen(IntPtr L)
	{
		ToLua.Push(L, (Enum)GlobalDefine.ItemTraitType.GWGreen);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GWYellow(IntPtr L)
	{
		ToLua.Push(L, (Enum)GlobalDefine.ItemTraitType.GWYellow);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GWYellowRecast(IntPtr L)
	{
		ToLua.Push(L, (Enum)GlobalDefine.ItemTraitType.GWYellowRecast);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Suit(IntPtr L)
	{
		ToLua.Push(L, (Enum)GlobalDefine.ItemTraitType.Suit);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RewashRandom(IntPtr L)
	{
		ToLua.Push(L, (Enum)GlobalDefine.ItemTraitType.RewashRandom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// Lua numbers arrive as doubles and the cast truncates toward zero, so -1.5 becomes -1; no
		// range check follows, so any int reaches the enum cast.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		GlobalDefine.ItemTraitType o = (GlobalDefine.ItemTraitType)arg0;
		ToLua.Push(L, (Enum)o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnumToInt(IntPtr L)
	{
		// CheckObject tests stack slot 1 against the enum type before the unboxing cast; the
		// resulting int is then pushed boxed as object.
		GlobalDefine.ItemTraitType arg0 = (GlobalDefine.ItemTraitType)ToLua.CheckObject(L, 1, typeof(GlobalDefine.ItemTraitType));
		int o = (int)arg0;
		ToLua.Push(L, (object)o);
		return 1;
	}
}
