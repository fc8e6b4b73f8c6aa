/*
 * Exposes the ItemCell.ItemCellType enum to Lua through the ToLua binding API, so that Lua scripts
 * can read each member as a constant and convert between members and plain integers. Register must
 * run against a LuaState before Lua code uses the enum table. It opens an enum table, binds one
 * read-only getter per member plus two conversion functions, and closes the table. It then
 * installs CheckType and Push as the generic type-check and push hooks for the enum. Every getter
 * and conversion function follows the Lua C-function contract: it reads its arguments from the
 * stack of the passed state, pushes its result and returns how many values it pushed.
 */
using System;
using LuaInterface;

/// <summary>
/// All working members are static, and the empty constructor creates an object that holds no state.
/// </summary>
public class ItemCell_ItemCellTypeWrap
{
	public ItemCell_ItemCellTypeWrap ()
	{
	}

	/// <summary>
	/// The RegVar and RegFunction calls apply to the table that BeginEnum opens, so they must stay
	/// between BeginEnum and EndEnum.
	/// </summary>
	public static void Register (LuaState L)
	{
		L.BeginEnum (typeof(ItemCell.ItemCellType));
		// Each member is bound with a getter and a null setter, so Lua can read the value but has
		// no setter to assign through it. Adding a member to the enum needs both a RegVar line
		// here and a matching get_ method below, with the Lua key spelled exactly like the member,
		// because Lua keys are case-sensitive.
		L.RegVar ("None", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_None), null);
		L.RegVar ("CellType_Equip_InForge", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_Equip_InForge), null);
		L.RegVar ("CellType_Equip_InBackPack", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_Equip_InBackPack), null);
		L.RegVar ("CellType_BackPack_InBackPack", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_BackPack_InBackPack), null);
		L.RegVar ("CellType_BackPack_InForge", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_BackPack_InForge), null);
		L.RegVar ("CellType_GemItem_InForge", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_GemItem_InForge), null);
		L.RegVar ("CellType_EquipPosOfRight_InForge", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_EquipPosOfRight_InForge), null);
		L.RegVar ("CellType_EquipIneritance_InForge", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_EquipIneritance_InForge), null);
		L.RegVar ("CellType_ItemCell_InFastUse", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_ItemCell_InFastUse), null);
		L.RegVar ("CellType_ItemCell_OtherPlayerView", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_ItemCell_OtherPlayerView), null);
		L.RegVar ("CellType_ReinforceMaterial_InForge", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_ReinforceMaterial_InForge), null);
		L.RegVar ("CellType_ItemCell_LuaExt", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_ItemCell_LuaExt), null);
		L.RegVar ("CellType_ItemCell_Combine", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_ItemCell_Combine), null);
		L.RegVar ("CellType_ItemCell_WareHouse", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_ItemCell_WareHouse), null);
		L.RegVar ("CellType_Equip_InRoleUI", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_Equip_InRoleUI), null);
		L.RegVar ("CellType_Chat_UI", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_Chat_UI), null);
		L.RegVar ("CellType_ItemCell_GemInfo", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_ItemCell_GemInfo), null);
		L.RegVar ("CellType_ItemCell_AuctionCommon", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_ItemCell_AuctionCommon), null);
		L.RegVar ("CellType_ItemCell_AuctionTips", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_ItemCell_AuctionTips), null);
		L.RegVar ("CellType_ItemCell_IgnoreClick", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_ItemCell_IgnoreClick), null);
		L.RegVar ("CellType_Material_InGreenWeapon", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_Material_InGreenWeapon), null);
		L.RegVar ("CellType_CuiHuoMaterial_InGreenWeapon", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_CuiHuoMaterial_InGreenWeapon), null);
		L.RegVar ("CellType_PolishMaterial_InForge", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_PolishMaterial_InForge), null);
		L.RegVar ("CellType_REWARD_SIGNIN", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_REWARD_SIGNIN), null);
		L.RegVar ("CellType_ReName", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_ReName), null);
		L.RegVar ("CellType_BeautyFlower", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_BeautyFlower), null);
		L.RegVar ("CellType_Lianhua_Result", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_Lianhua_Result), null);
		L.RegVar ("CellType_Lianhua_Result_Preview", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_Lianhua_Result_Preview), null);
		L.RegVar ("CellType_ItemCell_MountEquipCommon", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_ItemCell_MountEquipCommon), null);
		L.RegVar ("CellType_ItemCell_MountEquipEquiped", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_ItemCell_MountEquipEquiped), null);
		L.RegVar ("CellType_QiHunSelect", new LuaCSFunction (ItemCell_ItemCellTypeWrap.get_CellType_QiHunSelect), null);
		// The two conversion functions are registered on the same enum table, so Lua reaches them
		// as members of it, next to the constants.
		L.RegFunction ("IntToEnum", new LuaCSFunction (ItemCell_ItemCellTypeWrap.IntToEnum));
		L.RegFunction ("EnumToInt", new LuaCSFunction (ItemCell_ItemCellTypeWrap.EnumToInt));
		L.EndEnum ();
		// These hooks are set after EndEnum and are not entries in the Lua table. They route
		// generic ToLua type checks and pushes of ItemCellType values to CheckType and Push below.
		TypeTraits<ItemCell.ItemCellType>.Check = new Func<IntPtr, int, bool> (ItemCell_ItemCellTypeWrap.CheckType);
		StackTraits<ItemCell.ItemCellType>.Push = new Action<IntPtr, ItemCell.ItemCellType> (ItemCell_ItemCellTypeWrap.Push);
	}

	/// <summary>
	/// Forwards to ToLua.Push and is reached through the StackTraits hook installed in Register.
	/// </summary>
	static void Push (IntPtr L, ItemCell.ItemCellType arg)
	{
		ToLua.Push (L, arg);
	}

	/// <summary>
	/// Reports whether the value at Lua stack index pos is accepted by TypeChecker as this enum
	/// type; index 1 is the first argument.
	/// </summary>
	static bool CheckType (IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType (typeof(ItemCell.ItemCellType), L, pos);
	}

	/// <summary>
	/// MonoPInvokeCallback lets native Lua code call this static method when the code is compiled
	/// ahead of time. Each getter ignores any arguments, pushes one enum constant and returns 1, so
	/// Lua receives exactly one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_None (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_Equip_InForge (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_Equip_InForge);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_Equip_InBackPack (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_Equip_InBackPack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_BackPack_InBackPack (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_BackPack_InBackPack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_BackPack_InForge (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_BackPack_InForge);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_GemItem_InForge (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_GemItem_InForge);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_EquipPosOfRight_InForge (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_EquipPosOfRight_InForge);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_EquipIneritance_InForge (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_EquipIneritance_InForge);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_ItemCell_InFastUse (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_ItemCell_InFastUse);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_ItemCell_OtherPlayerView (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_ItemCell_OtherPlayerView);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_ReinforceMaterial_InForge (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_ReinforceMaterial_InForge);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_ItemCell_LuaExt (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_ItemCell_LuaExt);
		return 1;
	}

	/// <summary>
	/// The returned count must match the single push. If a getter returned 0, Lua would see nil
	/// instead of the constant.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_ItemCell_Combine (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_ItemCell_Combine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_ItemCell_WareHouse (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_ItemCell_WareHouse);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_Equip_InRoleUI (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_Equip_InRoleUI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_Chat_UI (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_Chat_UI);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_ItemCell_GemInfo (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_ItemCell_GemInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_ItemCell_AuctionCommon (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_ItemCell_AuctionCommon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_ItemCell_AuctionTips (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_ItemCell_AuctionTips);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_ItemCell_IgnoreClick (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_ItemCell_IgnoreClick);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_Material_InGreenWeapon (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_Material_InGreenWeapon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_CuiHuoMaterial_InGreenWeapon (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_CuiHuoMaterial_InGreenWeapon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_PolishMaterial_InForge (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_PolishMaterial_InForge);
		return 1;
	}

	/// <summary>
	/// The Lua key registered for this member keeps its all-caps part unchanged, so scripts must
	/// use the same spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_REWARD_SIGNIN (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_REWARD_SIGNIN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_ReName (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_ReName);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_BeautyFlower (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_BeautyFlower);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_Lianhua_Result (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_Lianhua_Result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_Lianhua_Result_Preview (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_Lianhua_Result_Preview);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_ItemCell_MountEquipCommon (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_ItemCell_MountEquipCommon);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_ItemCell_MountEquipEquiped (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_ItemCell_MountEquipEquiped);
		return 1;
	}

	/// <summary>
	/// This is the last getter, and it matches the last RegVar in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CellType_QiHunSelect (IntPtr L)
	{
		ToLua.Push (L, ItemCell.ItemCellType.CellType_QiHunSelect);
		return 1;
	}

	/// <summary>
	/// Reads argument 1 with lua_tonumber, which yields 0 when the value is not a number or a
	/// numeric string, so a missing argument maps to the enum value 0. The int cast truncates
	/// toward zero, so 2.9 becomes 2 and -1.5 becomes -1. The enum cast accepts any int, including
	/// one that matches no named member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum (IntPtr L)
	{
		int n = (int)LuaDLL.lua_tonumber (L, 1);
		// Pushing an enum here, not the number, lets EnumToInt take the result back. For example,
		// IntToEnum(3.7) yields the value 3, and EnumToInt then returns 3.
		ItemCell.ItemCellType result = (ItemCell.ItemCellType)n;
		ToLua.Push (L, result);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnumToInt (IntPtr L)
	{
		// Expects argument 1 to be an ItemCellType value, such as one read from the getters or
		// produced by IntToEnum. The member's underlying integer is pushed back as a Lua number.
		ItemCell.ItemCellType itemCellType = (ItemCell.ItemCellType)ToLua.CheckObject (L, 1, typeof(ItemCell.ItemCellType));
		int num = (int)itemCellType;
		ToLua.Push (L, num);
		return 1;
	}
}
