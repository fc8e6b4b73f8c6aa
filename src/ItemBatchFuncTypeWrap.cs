/*
 * Publishes the ItemBatchFuncType enum to Lua with a read-only entry for each of its four values.
 * It also adds helpers that convert between those values and integers. Register installs the type
 * check and push hooks in TypeTraits and StackTraits, so generic marshalling can handle this enum.
 */
using System;
using LuaInterface;

public class ItemBatchFuncTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ItemBatchFuncType));
		L.RegVar("Item_Buy", get_Item_Buy, null);
		L.RegVar("Item_Sell", get_Item_Sell, null);
		L.RegVar("Item_Use", get_Item_Use, null);
		L.RegVar("Item_FastBuy", get_Item_FastBuy, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		// These hooks exist only after Register has run.
		TypeTraits<ItemBatchFuncType>.Check = CheckType;
		StackTraits<ItemBatchFuncType>.Push = Push;
	}

	static void Push(IntPtr L, ItemBatchFuncType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ItemBatchFuncType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item_Buy(IntPtr L)
	{
		ToLua.Push(L, ItemBatchFuncType.Item_Buy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item_Sell(IntPtr L)
	{
		ToLua.Push(L, ItemBatchFuncType.Item_Sell);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item_Use(IntPtr L)
	{
		ToLua.Push(L, ItemBatchFuncType.Item_Use);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item_FastBuy(IntPtr L)
	{
		ToLua.Push(L, ItemBatchFuncType.Item_FastBuy);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber does not raise an error, and the cast does not check the range. An input of
		// 99 yields an enum value of 99 that matches none of the four names.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		ItemBatchFuncType o = (ItemBatchFuncType)arg0;
		ToLua.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnumToInt(IntPtr L)
	{
		// CheckObject raises a Lua error unless the first argument is an ItemBatchFuncType.
		ItemBatchFuncType arg0 = (ItemBatchFuncType)ToLua.CheckObject(L, 1, typeof(ItemBatchFuncType));
		int o = (int)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
