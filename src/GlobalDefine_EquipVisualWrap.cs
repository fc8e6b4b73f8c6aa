/*
 * Makes GlobalDefine.EquipVisual available in Lua as an enum table. The table holds read-only
 * fields for the four members and two conversion functions. Register fills the table between
 * BeginEnum and EndEnum, then stores CheckType and Push in the generic trait slots that binding
 * code uses for this type.
 */
using System;
using LuaInterface;

public class GlobalDefine_EquipVisualWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(GlobalDefine.EquipVisual));
		L.RegVar("EQUIPVISUAL_INVALID", get_EQUIPVISUAL_INVALID, null);
		L.RegVar("EQUIPVISUAL_WEAPON", get_EQUIPVISUAL_WEAPON, null);
		L.RegVar("EQUIPVISUAL_ARMOR", get_EQUIPVISUAL_ARMOR, null);
		L.RegVar("EQUIPVISUAL_MAX", get_EQUIPVISUAL_MAX, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		// CheckType delegates to TypeChecker.CheckEnumType with this enum's Type, so the slot
		// answers whether the Lua value at pos is an EquipVisual.
		TypeTraits<GlobalDefine.EquipVisual>.Check = CheckType;
		StackTraits<GlobalDefine.EquipVisual>.Push = Push;
	}

	private static void Push(IntPtr L, GlobalDefine.EquipVisual arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(GlobalDefine.EquipVisual), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EQUIPVISUAL_INVALID(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.EquipVisual.EQUIPVISUAL_INVALID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EQUIPVISUAL_WEAPON(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.EquipVisual.EQUIPVISUAL_WEAPON);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EQUIPVISUAL_ARMOR(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.EquipVisual.EQUIPVISUAL_ARMOR);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EQUIPVISUAL_MAX(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.EquipVisual.EQUIPVISUAL_MAX);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// For example, passing 2.5 gives 2, because the double-to-int cast truncates. A string
		// that cannot be read as a number gives 0.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does not validate the value, so numbers that match no member still produce an
		// EquipVisual.
		GlobalDefine.EquipVisual o = (GlobalDefine.EquipVisual)num;
		ToLua.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnumToInt(IntPtr L)
	{
		// Reads argument 1 as this enum type and converts it to its underlying int.
		GlobalDefine.EquipVisual equipVisual = (GlobalDefine.EquipVisual)ToLua.CheckObject(L, 1, typeof(GlobalDefine.EquipVisual));
		int o = (int)equipVisual;
		ToLua.Push(L, o);
		return 1;
	}
}
