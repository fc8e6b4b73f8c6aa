/*
 * Exposes the ItemContainer.ItemSelectType enum to Lua through tolua. Register publishes the
 * enum's three values, an IntToEnum converter and an EnumToInt converter. It also installs Push
 * and CheckType as the generic hooks for this enum, so other bindings can push and validate it.
 * Register must run on the LuaState before Lua code uses the enum.
 */
using System;
using LuaInterface;

public class ItemContainer_ItemSelectTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ItemContainer.ItemSelectType));
		// No setter is registered, so each value can only be read. Each getter pushes its constant
		// and returns 1 as its result count.
		L.RegVar("None", new LuaCSFunction(get_None), null);
		L.RegVar("OnlyOne", new LuaCSFunction(get_OnlyOne), null);
		L.RegVar("Many", new LuaCSFunction(get_Many), null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		TypeTraits<ItemContainer.ItemSelectType>.Check = CheckType;
		StackTraits<ItemContainer.ItemSelectType>.Push = Push;
	}

	static void Push(IntPtr L, ItemContainer.ItemSelectType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ItemContainer.ItemSelectType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		ToLua.Push(L, ItemContainer.ItemSelectType.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnlyOne(IntPtr L)
	{
		ToLua.Push(L, ItemContainer.ItemSelectType.OnlyOne);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Many(IntPtr L)
	{
		ToLua.Push(L, ItemContainer.ItemSelectType.Many);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number, and the double is truncated, so 2.7 becomes 2.
		// Any int is cast, even one that no enum member names.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		ItemContainer.ItemSelectType o = (ItemContainer.ItemSelectType)arg0;
		ToLua.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnumToInt(IntPtr L)
	{
		ItemContainer.ItemSelectType arg0 = (ItemContainer.ItemSelectType)ToLua.CheckObject(L, 1, typeof(ItemContainer.ItemSelectType));
		int o = (int)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
