/*
 * Exposes the GlobalDefine.ItemOperateType enum to Lua as a read-only table of named values plus
 * IntToEnum and EnumToInt. Register runs against a LuaState. It opens the enum table, binds each
 * name to a getter that pushes the matching value, adds the two conversion functions and closes
 * the table. It then installs CheckType and Push in the generic trait slots. After that, Lua reads
 * such as ItemOperateType.SellItem call the getters, and generic tolua code that moves this enum
 * across the boundary goes through CheckType and Push.
 */
using LuaInterface;

public class GlobalDefine_ItemOperateTypeWrap
{
	/// <summary>
	/// The RegVar and RegFunction calls must stay between BeginEnum and EndEnum, which scope them
	/// to this enum's table.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
        L.BeginEnum(typeof(GlobalDefine.ItemOperateType));

        // Each name gets a getter and a null setter, so Lua can read the value but has nothing to
        // assign through.
        L.RegVar("None", get_None, null);
        L.RegVar("UseItem", get_UseItem, null);
        L.RegVar("EquipItem", get_EquipItem, null);
        L.RegVar("UnEquipItem", get_UnEquipItem, null);
        L.RegVar("SellItem", get_SellItem, null);
        L.RegVar("Reinforce", get_Reinforce, null);
        L.RegVar("Refine", get_Refine, null);
        L.RegVar("EquipGemItem", get_EquipGemItem, null);
        L.RegVar("UnEquipGemItem", get_UnEquipGemItem, null);
        L.RegVar("Inheritance", get_Inheritance, null);
        L.RegVar("MoveItemToWareHouse", get_MoveItemToWareHouse, null);
        L.RegVar("MoeItemToBag", get_MoeItemToBag, null);
        L.RegVar("PolishItem", get_PolishItem, null);
        L.RegVar("RecastItem", get_RecastItem, null);
        L.RegVar("PolishTraitLock", get_PolishTraitLock, null);
        L.RegVar("AdvancedItem", get_AdvancedItem, null);
        L.RegVar("RewashItem", get_RewashItem, null);
		L.RegFunction("IntToEnum", IntToEnum);
        L.RegFunction("EnumToInt", EnumToInt);

		L.EndEnum();
		// Generic code that checks or pushes an ItemOperateType reads these static delegate slots,
		// which now point at CheckType and Push below.
		TypeTraits<GlobalDefine.ItemOperateType>.Check = CheckType;
        StackTraits<GlobalDefine.ItemOperateType>.Push = Push;
	}

	/// <summary>
	/// The form installed in StackTraits; it forwards to the enum overload of ToLua.Push.
	/// </summary>
	static void Push(System.IntPtr L, GlobalDefine.ItemOperateType arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// True when the Lua value at stack index pos passes TypeChecker.CheckEnumType for
	/// ItemOperateType.
	/// </summary>
	static bool CheckType(System.IntPtr L, int pos)
	{
        return TypeChecker.CheckEnumType(typeof(GlobalDefine.ItemOperateType), L, pos);
	}

	/// <summary>
	/// Each getter pushes one fixed enum value and returns 1, the number of results the Lua caller
	/// receives. The attribute marks the static method as a native callback for AOT builds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_None(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOperateType.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UseItem(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOperateType.UseItem);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EquipItem(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOperateType.EquipItem);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UnEquipItem(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOperateType.UnEquipItem);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SellItem(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOperateType.SellItem);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reinforce(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOperateType.Reinforce);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Refine(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOperateType.Refine);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EquipGemItem(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOperateType.EquipGemItem);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UnEquipGemItem(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOperateType.UnEquipGemItem);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Inheritance(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOperateType.Inheritance);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MoveItemToWareHouse(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOperateType.MoveItemToWareHouse);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MoeItemToBag(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOperateType.MoeItemToBag);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PolishItem(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOperateType.PolishItem);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RecastItem(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOperateType.RecastItem);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PolishTraitLock(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOperateType.PolishTraitLock);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AdvancedItem(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOperateType.AdvancedItem);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RewashItem(System.IntPtr L)
	{
        ToLua.Push(L, GlobalDefine.ItemOperateType.RewashItem);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double, or 0 if it cannot be converted, and the int
		// cast drops the fraction, so 3.7 becomes 3 and -3.7 becomes -3.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        // The cast accepts any int, so a number with no named member still yields an enum value
        // holding that number.
        GlobalDefine.ItemOperateType o = (GlobalDefine.ItemOperateType)arg0;
		ToLua.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnumToInt(System.IntPtr L)
	{
        // CheckObject checks argument 1 against ItemOperateType before the unboxing cast.
        GlobalDefine.ItemOperateType arg0 = (GlobalDefine.ItemOperateType)ToLua.CheckObject(L, 1, typeof(GlobalDefine.ItemOperateType));
		int o = (int)arg0;
		// The int is boxed and pushed through the object overload of ToLua.Push.
		ToLua.Push(L, (object)o);
		return 1;
	}
}
