/*
 * Exposes SItemUnitClient to Lua through the ToLua runtime. Register declares the class and binds
 * each Lua-visible method name to a static callback here. It also pairs each field or property
 * name with a getter and a setter callback. Every callback gets the raw Lua state pointer, reads
 * its arguments from the Lua stack (self at index 1 for instance members), converts them to the C#
 * parameter types, calls the matching SItemUnitClient member, pushes the result and returns how
 * many values it pushed. Each callback wraps its work in a try block and turns any caught
 * exception into a Lua error through toluaL_exception, and Lua can reach these names only after
 * Register has run.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own: every member is static and works only on the Lua stack it is handed
/// and on the SItemUnitClient values read from it.
/// </summary>
public class SItemUnitClientWrap
{
	/// <summary>
	/// Opens the SItemUnitClient class with BeginClass, adds every method, constructor, metamethod
	/// and field binding, then closes it with EndClass. All RegFunction and RegVar calls must stay
	/// between that pair to land on this class.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(SItemUnitClient), typeof(object), null);
		// The Lua name is the first argument and need not match the callback; here each one
		// repeats the C# member name with the same spelling and case, so Lua must write isHasGem
		// with a lowercase i and GetBoarderSpriteName as spelled.
		L.RegFunction("CompareTo", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.CompareTo));
		L.RegFunction("SetFlag", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.SetFlag));
		L.RegFunction("GetFlag", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetFlag));
		L.RegFunction("GetFlags", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetFlags));
		L.RegFunction("IsHaveStatus", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsHaveStatus));
		L.RegFunction("GetTrait", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetTrait));
		L.RegFunction("GetTraitData", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetTraitData));
		L.RegFunction("SetGemData", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.SetGemData));
		L.RegFunction("GetGemList", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetGemList));
		L.RegFunction("isHasGem", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.isHasGem));
		L.RegFunction("SetFuShiData", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.SetFuShiData));
		L.RegFunction("GetFuShiList", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetFuShiList));
		L.RegFunction("GetFuShiLevelList", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetFuShiLevelList));
		L.RegFunction("isHasFuShi", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.isHasFuShi));
		L.RegFunction("GetItemTipsText", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetItemTipsText));
		L.RegFunction("GetItemName", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetItemName));
		L.RegFunction("IsItemInEquip", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsItemInEquip));
		L.RegFunction("IsMountItemInEquip", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsMountItemInEquip));
		L.RegFunction("IsFuShiItemInEquip", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsFuShiItemInEquip));
		L.RegFunction("IsItemInBag", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsItemInBag));
		L.RegFunction("IsItemInWareHouse", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsItemInWareHouse));
		L.RegFunction("IsItemInGemItem", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsItemInGemItem));
		L.RegFunction("IsItemInQiHunBag", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsItemInQiHunBag));
		L.RegFunction("IsItemCanUse", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsItemCanUse));
		L.RegFunction("IsItemDrug", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsItemDrug));
		L.RegFunction("IsItemEquip", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsItemEquip));
		L.RegFunction("IsItemGem", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsItemGem));
		L.RegFunction("IsIntensifyMaterials", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsIntensifyMaterials));
		L.RegFunction("IsItemMountEquip", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsItemMountEquip));
		L.RegFunction("IsItemFuShi", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsItemFuShi));
		L.RegFunction("IsItemNpcIcon", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsItemNpcIcon));
		L.RegFunction("IsItemMountCanEvo", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsItemMountCanEvo));
		L.RegFunction("IsNeedUseJump", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsNeedUseJump));
		L.RegFunction("GetFitEquipPos", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetFitEquipPos));
		L.RegFunction("GetQiHunBeginPosByCurEquipPos", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetQiHunBeginPosByCurEquipPos));
		L.RegFunction("GetQiHunNumByCurEquipPos", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetQiHunNumByCurEquipPos));
		L.RegFunction("GetGemItemBeginPosOfCurEquipPos", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetGemItemBeginPosOfCurEquipPos));
		L.RegFunction("GetGemNumOfCurEquipPos", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetGemNumOfCurEquipPos));
		L.RegFunction("IsItemCanReinforce", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsItemCanReinforce));
		L.RegFunction("IsTtemCanRefine", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsTtemCanRefine));
		L.RegFunction("IsItemCanCopy", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsItemCanCopy));
		L.RegFunction("IsItemCanConsignment", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsItemCanConsignment));
		L.RegFunction("IsItemCanSell", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsItemCanSell));
		L.RegFunction("IsItemEquiped", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsItemEquiped));
		L.RegFunction("IsMountItemEquiped", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsMountItemEquiped));
		L.RegFunction("IsFuShiItemEquiped", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsFuShiItemEquiped));
		L.RegFunction("IsMountItemActive", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsMountItemActive));
		L.RegFunction("GetItemTextColorByModelID", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetItemTextColorByModelID));
		L.RegFunction("GetItemColor", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetItemColor));
		L.RegFunction("GetBoarderSpriteName", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetBoarderSpriteName));
		L.RegFunction("GetSItemDataByModelID", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetSItemDataByModelID));
		L.RegFunction("CalcCombatPower", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.CalcCombatPower));
		L.RegFunction("CalcCombatPowerIgnoreExtData", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.CalcCombatPowerIgnoreExtData));
		L.RegFunction("IsCombatStrengthAtb", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.IsCombatStrengthAtb));
		L.RegFunction("GetReinforceNextLevlAddValue", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetReinforceNextLevlAddValue));
		L.RegFunction("GetEquipRefineActualExp", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetEquipRefineActualExp));
		L.RegFunction("GetEquipRefineTotalExp", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetEquipRefineTotalExp));
		L.RegFunction("GetCurLevelLeftRefineExp", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetCurLevelLeftRefineExp));
		L.RegFunction("GetRefineNextLevelAddValue", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetRefineNextLevelAddValue));
		L.RegFunction("GetRefineAddValueByLevel", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetRefineAddValueByLevel));
		L.RegFunction("GetReinforceNextLevlData", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetReinforceNextLevlData));
		L.RegFunction("GetItemBasisInitialValue", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetItemBasisInitialValue));
		L.RegFunction("GetItemRefineInitialValue", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetItemRefineInitialValue));
		L.RegFunction("GetItemRewashRadomTraitValue", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetItemRewashRadomTraitValue));
		L.RegFunction("GetItemRadomTraitValue", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetItemRadomTraitValue));
		L.RegFunction("GetItemRadomTraitValueHelper", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetItemRadomTraitValueHelper));
		L.RegFunction("GetItemRewashRadomTraitIsPercentage", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetItemRewashRadomTraitIsPercentage));
		L.RegFunction("GetItemRadomTraitIsPercentage", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetItemRadomTraitIsPercentage));
		L.RegFunction("GetItemRadomTraitIsPercentageHelper", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.GetItemRadomTraitIsPercentageHelper));
		L.RegFunction("ParseNotice", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.ParseNotice));
		// New is the Lua-side constructor; it maps to _CreateSItemUnitClient, which accepts only a
		// call with no arguments.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(SItemUnitClientWrap._CreateSItemUnitClient));
		// __tostring is the Lua metamethod that tostring() uses; it reuses ToLua's shared
		// op_ToString instead of a callback from this class.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar gives Lua one name with a getter and a setter: reading item.ModelID runs
		// get_ModelID, and assigning item.ModelID = x runs set_ModelID. Because both callbacks are
		// passed for every name below, all of these names are writable from Lua as well as
		// readable.
		L.RegVar("gemSpiritInfo", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_gemSpiritInfo), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_gemSpiritInfo));
		L.RegVar("ModelID", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_ModelID), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_ModelID));
		L.RegVar("Pos", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_Pos), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_Pos));
		L.RegVar("ID", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_ID), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_ID));
		L.RegVar("ItemStatus", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_ItemStatus), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_ItemStatus));
		L.RegVar("BindType", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_BindType), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_BindType));
		L.RegVar("Num", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_Num), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_Num));
		L.RegVar("PackID", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_PackID), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_PackID));
		L.RegVar("FlagNum", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_FlagNum), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_FlagNum));
		L.RegVar("TraitNum", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_TraitNum), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_TraitNum));
		L.RegVar("Type", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_Type), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_Type));
		L.RegVar("NeedLevel", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_NeedLevel), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_NeedLevel));
		L.RegVar("RefineExp", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_RefineExp), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_RefineExp));
		L.RegVar("RefineLevel", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_RefineLevel), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_RefineLevel));
		L.RegVar("ReinforceLevel", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_ReinforceLevel), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_ReinforceLevel));
		L.RegVar("AdvancedLevel", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_AdvancedLevel), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_AdvancedLevel));
		L.RegVar("LongHun", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_LongHun), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_LongHun));
		L.RegVar("SuitID", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_SuitID), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_SuitID));
		L.RegVar("CombatPower", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_CombatPower), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_CombatPower));
		L.RegVar("HaveGem", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_HaveGem), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_HaveGem));
		L.RegVar("HaveFuShi", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_HaveFuShi), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_HaveFuShi));
		L.RegVar("OwnerSex", new LuaInterface.LuaCSFunction(SItemUnitClientWrap.get_OwnerSex), new LuaInterface.LuaCSFunction(SItemUnitClientWrap.set_OwnerSex));
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks a static method as callable from native code under
	/// ahead-of-time compilation; every callback in this class carries it. This one builds the
	/// object behind SItemUnitClient.New(): lua_gettop counts the values on the stack, and only a
	/// count of zero creates an object. SItemUnitClient.New(5) gets the invalid-arguments error
	/// instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSItemUnitClient(IntPtr L)
	{
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				SItemUnitClient obj = new SItemUnitClient();
				// The new object is pushed as the single result, and the 1 returned next tells Lua
				// that one value is on the stack.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			// luaL_throw raises a Lua error carrying this text for any non-zero argument count.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SItemUnitClient.New");
		}
		catch (Exception e)
		{
			// An exception thrown while constructing is turned into a Lua error here and does not
			// reach the native caller.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Requires exactly two stack values, both SItemUnitClient: with item:CompareTo(other), item
	/// sits at index 1 and other at index 2. CheckObject raises a Lua error when either one is not
	/// that type. The int from CompareTo reaches Lua unchanged through lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CompareTo(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			SItemUnitClient input = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 2);
			int i = sItemUnitClient.CompareTo(input);
			LuaInterface.LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self, a flag index and a value, all checked as numbers. Both numbers pass through
	/// double before the casts, which drop any fractional part: item:SetFlag(2.7, 1) writes flag 2
	/// with value 1. The byte cast has no range check in this wrapper, so callers must keep the
	/// value within 0 to 255. Nothing is pushed, so the callback returns 0 and Lua gets no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetFlag(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			int flag = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			byte value = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			sItemUnitClient.SetFlag(flag, value);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Two C# overloads share this Lua name, and the type of argument 2 picks one; the count must
	/// be two. The ItemFlag test runs first, so a GlobalDefine.ItemFlag value goes to
	/// GetFlag(ItemFlag). A value that fails that test but passes the int test goes to
	/// GetFlag(int). Any other type, or any other count, raises the invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetFlag(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2 && LuaInterface.TypeChecker.CheckTypes<GlobalDefine.ItemFlag>(L, 2))
			{
				SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
				// ToObject is enough here because CheckTypes has already confirmed that index 2
				// holds an ItemFlag; the unboxing cast then gives the enum value.
				GlobalDefine.ItemFlag flag = (GlobalDefine.ItemFlag)LuaInterface.ToLua.ToObject(L, 2);
				byte i = sItemUnitClient.GetFlag(flag);
				// The byte result is widened to double for lua_pushnumber; every value from 0 to
				// 255 is exact as a double.
				LuaInterface.LuaDLL.lua_pushnumber(L, (double)i);
				result = 1;
			}
			else if (num == 2 && LuaInterface.TypeChecker.CheckTypes<int>(L, 2))
			{
				SItemUnitClient sItemUnitClient2 = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
				// lua_tonumber returns a double, and the cast keeps only its integer part, so 4.9
				// selects flag 4.
				int flag2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				byte b = sItemUnitClient2.GetFlag(flag2);
				LuaInterface.LuaDLL.lua_pushnumber(L, (double)b);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SItemUnitClient.GetFlag");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same dispatch scheme as GetFlag, but with three stack values: self, a flag and a count.
	/// CheckTypes&lt;int, int&gt;(L, 2) tests positions 2 and 3 together. Here the int pair is
	/// tested before the ItemFlag pair, the reverse of GetFlag's order; an ItemFlag value that
	/// fails the int test still reaches the second branch. Both branches push the int result with
	/// lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetFlags(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 3 && LuaInterface.TypeChecker.CheckTypes<int, int>(L, 2))
			{
				SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
				int flag = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				int count = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				int i = sItemUnitClient.GetFlags(flag, count);
				LuaInterface.LuaDLL.lua_pushinteger(L, i);
				result = 1;
			}
			else if (num == 3 && LuaInterface.TypeChecker.CheckTypes<GlobalDefine.ItemFlag, int>(L, 2))
			{
				SItemUnitClient sItemUnitClient2 = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
				GlobalDefine.ItemFlag flag2 = (GlobalDefine.ItemFlag)LuaInterface.ToLua.ToObject(L, 2);
				int count2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				int j = sItemUnitClient2.GetFlags(flag2, count2);
				LuaInterface.LuaDLL.lua_pushinteger(L, j);
				result = 1;
			}
			else
			{
				// Reached for a count other than three, or when positions 2 and 3 match neither
				// type pair.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SItemUnitClient.GetFlags");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Argument 2 is read with CheckObject and an explicit Type, so Lua must pass a
	/// GlobalDefine.ItemStatus value; the unboxing cast then yields the enum. The bool from
	/// IsHaveStatus becomes a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsHaveStatus(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			GlobalDefine.ItemStatus status = (GlobalDefine.ItemStatus)LuaInterface.ToLua.CheckObject(L, 2, typeof(GlobalDefine.ItemStatus));
			bool value = sItemUnitClient.IsHaveStatus(status);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Only the argument count picks the overload, with no type test: two values call GetTrait(int
	/// index), three call GetTrait(byte classification, ushort id). For example, item:GetTrait(0)
	/// uses the index form and item:GetTrait(1, 20) uses classification 1 with id 20.
	/// luaL_checknumber raises a Lua error if a slot does not hold a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTrait(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
				int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				SItemTraitClient value = sItemUnitClient.GetTrait(index);
				// The SItemTraitClient returned by GetTrait is handed to PushObject as the one
				// result.
				LuaInterface.ToLua.PushObject(L, value);
				result = 1;
			}
			else if (num == 3)
			{
				SItemUnitClient sItemUnitClient2 = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
				// Classification is narrowed to byte and id to ushort, so the two values must lie
				// in 0 to 255 and 0 to 65535 before the call; the wrapper does not range-check
				// them.
				byte classification = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				ushort id = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				SItemTraitClient value2 = sItemUnitClient2.GetTrait(classification, id);
				LuaInterface.ToLua.PushObject(L, value2);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SItemUnitClient.GetTrait");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes the same classification and id pair as the three-argument GetTrait but returns only a
	/// uint. lua_pushnumber receives that uint as a double, which holds every uint exactly;
	/// 4294967295 arrives unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTraitData(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			byte classification = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ushort id = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			uint value = sItemUnitClient.GetTraitData(classification, id);
			LuaInterface.LuaDLL.lua_pushnumber(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self, a gem position and a model id. The position is truncated to int and the id to
	/// uint. A negative number cast to uint is outside that type's range, and this wrapper does not
	/// check for it, so callers must pass non-negative ids. Nothing is pushed, so Lua gets no
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetGemData(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			int gemPos = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uint modelId = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			sItemUnitClient.SetGemData(gemPos, modelId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes only self. The uint[] that GetGemList returns goes to ToLua.Push as a single value,
	/// and no element is converted or copied here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetGemList(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			uint[] array = sItemUnitClient.GetGemList();
			LuaInterface.ToLua.Push(L, array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes only self and returns the object's isHasGem answer as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int isHasGem(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			bool value = sItemUnitClient.isHasGem();
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Four stack values in order: self, a slot index, a model id and a level, so Lua writes
	/// item:SetFuShiData(idx, modelId, level). The index is truncated to int and both other values
	/// to uint. Returns 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetFuShiData(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			int idx = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uint modelId = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			uint level = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			sItemUnitClient.SetFuShiData(idx, modelId, level);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes only self and pushes the uint[] from GetFuShiList as one Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetFuShiList(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			uint[] array = sItemUnitClient.GetFuShiList();
			LuaInterface.ToLua.Push(L, array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same shape as GetFuShiList, only self in and one uint[] out; the values come from
	/// GetFuShiLevelList on the same object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetFuShiLevelList(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			uint[] array = sItemUnitClient.GetFuShiLevelList();
			LuaInterface.ToLua.Push(L, array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes only self and returns isHasFuShi as a Lua boolean, matching isHasGem's lowercase
	/// naming.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int isHasFuShi(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			bool value = sItemUnitClient.isHasFuShi();
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The first binding to a static method: it has no self, so index 1 holds the instance id and
	/// Lua calls SItemUnitClient.GetItemTipsText(id). Passing an item object in that slot fails
	/// luaL_checknumber and raises a Lua error. The returned string is pushed with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetItemTipsText(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int instanceID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			string itemTipsText = SItemUnitClient.GetItemTipsText(instanceID);
			LuaInterface.LuaDLL.lua_pushstring(L, itemTipsText);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static; the model id is read as int from index 1, so 10023.0 becomes 10023, and the name
	/// string is the one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetItemName(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int itemModelId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			string itemName = SItemUnitClient.GetItemName(itemModelId);
			LuaInterface.LuaDLL.lua_pushstring(L, itemName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static test on a position, not on an item object. The number is narrowed to ushort, so
	/// positions must fit in 0 to 65535, and the bool result becomes a Lua boolean. The six
	/// position tests that follow read their one argument the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsItemInEquip(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort pos = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsItemInEquip(pos);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same single-position shape as IsItemInEquip: one ushort from index 1, one Lua boolean back.
	/// The answer comes from SItemUnitClient.IsMountItemInEquip.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsMountItemInEquip(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort pos = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsMountItemInEquip(pos);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Another single-position test; exactly one argument is allowed, and CheckArgsCount raises a
	/// Lua error for any other count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsFuShiItemInEquip(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort pos = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsFuShiItemInEquip(pos);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads one ushort position and returns IsItemInBag's answer as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsItemInBag(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort pos = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsItemInBag(pos);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads one ushort position and returns IsItemInWareHouse's answer as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsItemInWareHouse(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort pos = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsItemInWareHouse(pos);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads one ushort position and returns IsItemInGemItem's answer as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsItemInGemItem(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort pos = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsItemInGemItem(pos);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Last of the position tests; reads one ushort position and returns IsItemInQiHunBag's answer
	/// as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsItemInQiHunBag(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort pos = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsItemInQiHunBag(pos);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static; the single argument is read as a ushort and passed as itemID. Fractions are dropped
	/// before the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsItemCanUse(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort itemID = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsItemCanUse(itemID);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static test keyed by model id. From here through IsItemNpcIcon the model id is narrowed to
	/// ushort, so only ids up to 65535 reach the C# method intact; ids above that lose their high
	/// bits or fall outside the cast's range.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsItemDrug(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort itemModelID = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsItemDrug(itemModelID);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same ushort model-id shape as IsItemDrug, returning IsItemEquip's answer as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsItemEquip(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort itemModelID = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsItemEquip(itemModelID);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same ushort model-id shape, returning IsItemGem's answer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsItemGem(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort itemModelID = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsItemGem(itemModelID);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same ushort model-id shape, returning IsIntensifyMaterials' answer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsIntensifyMaterials(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort itemModelID = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsIntensifyMaterials(itemModelID);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same ushort model-id shape, returning IsItemMountEquip's answer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsItemMountEquip(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort itemModelID = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsItemMountEquip(itemModelID);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same ushort model-id shape, returning IsItemFuShi's answer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsItemFuShi(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort itemModelID = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsItemFuShi(itemModelID);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Last of the ushort model-id tests, returning IsItemNpcIcon's answer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsItemNpcIcon(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort itemModelID = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsItemNpcIcon(itemModelID);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads the model id as int rather than ushort, so an id such as 70000 reaches
	/// IsItemMountCanEvo unchanged, unlike the ushort tests above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsItemMountCanEvo(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int itemModelID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsItemMountCanEvo(itemModelID);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes an item position, narrowed to ushort, rather than a model id, and returns a Lua
	/// boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsNeedUseJump(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort itemPos = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsNeedUseJump(itemPos);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads a uint type and returns a ushort equip position, widened to double for lua_pushnumber
	/// so Lua receives a plain number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetFitEquipPos(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			uint type = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			ushort fitEquipPos = SItemUnitClient.GetFitEquipPos(type);
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)fitEquipPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes a current equip position (ushort) and returns a ushort position from
	/// GetQiHunBeginPosByCurEquipPos, pushed as a number. GetQiHunNumByCurEquipPos takes the same
	/// single argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetQiHunBeginPosByCurEquipPos(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort curEquipPos = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			ushort qiHunBeginPosByCurEquipPos = SItemUnitClient.GetQiHunBeginPosByCurEquipPos(curEquipPos);
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)qiHunBeginPosByCurEquipPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same single ushort argument as GetQiHunBeginPosByCurEquipPos; the ushort result is pushed as
	/// a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetQiHunNumByCurEquipPos(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort curEquipPos = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			ushort qiHunNumByCurEquipPos = SItemUnitClient.GetQiHunNumByCurEquipPos(curEquipPos);
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)qiHunNumByCurEquipPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Exactly two arguments: a ushort item position and a flag read with luaL_checkboolean, a
	/// check call like luaL_checknumber, so Lua should pass true or false at index 2. The ushort
	/// result is pushed as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetGemItemBeginPosOfCurEquipPos(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ushort itemPos = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool fromInscribeTo = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			ushort gemItemBeginPosOfCurEquipPos = SItemUnitClient.GetGemItemBeginPosOfCurEquipPos(itemPos, fromInscribeTo);
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)gemItemBeginPosOfCurEquipPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes the same position and boolean pair as GetGemItemBeginPosOfCurEquipPos and returns a
	/// ushort from GetGemNumOfCurEquipPos.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetGemNumOfCurEquipPos(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ushort itemPos = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool fromInscribeTo = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			ushort gemNumOfCurEquipPos = SItemUnitClient.GetGemNumOfCurEquipPos(itemPos, fromInscribeTo);
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)gemNumOfCurEquipPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads the model id as uint, the widest id cast in this class, so any non-negative id up to
	/// 4294967295 reaches IsItemCanReinforce.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsItemCanReinforce(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			uint itemModelID = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsItemCanReinforce(itemModelID);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua must call this by the exact registered name IsTtemCanRefine. It takes a uint model id
	/// and returns a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsTtemCanRefine(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			uint itemModelID = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsTtemCanRefine(itemModelID);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// A static method that takes a whole item rather than an id: CheckObject reads an
	/// SItemUnitClient from index 1 and raises a Lua error for anything else. Lua passes the item
	/// explicitly, e.g. SItemUnitClient.IsItemCanCopy(item).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsItemCanCopy(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SItemUnitClient itemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			bool value = SItemUnitClient.IsItemCanCopy(itemUnitClient);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same item-object shape as IsItemCanCopy; exactly one SItemUnitClient argument and a Lua
	/// boolean back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsItemCanConsignment(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SItemUnitClient itemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			bool value = SItemUnitClient.IsItemCanConsignment(itemUnitClient);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Unlike the two item-object checks before it, this one takes a uint model id rather than an
	/// item.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsItemCanSell(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			uint itemModelID = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsItemCanSell(itemModelID);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads a ushort from index 1 and passes it as itemModelID; the bool from IsItemEquiped comes
	/// back as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsItemEquiped(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort itemModelID = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsItemEquiped(itemModelID);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same ushort model-id shape as IsItemEquiped, returning IsMountItemEquiped's answer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsMountItemEquiped(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort itemModelID = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsMountItemEquiped(itemModelID);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same ushort model-id shape, returning IsFuShiItemEquiped's answer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsFuShiItemEquiped(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort itemModelID = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsFuShiItemEquiped(itemModelID);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same ushort model-id shape, returning IsMountItemActive's answer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsMountItemActive(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ushort itemModelID = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool value = SItemUnitClient.IsMountItemActive(itemModelID);
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static; reads an int model id and pushes the string from GetItemTextColorByModelID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetItemTextColorByModelID(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int modelID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			string itemTextColorByModelID = SItemUnitClient.GetItemTextColorByModelID(modelID);
			LuaInterface.LuaDLL.lua_pushstring(L, itemTextColorByModelID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads an int model id and pushes a UnityEngine.Color through ToLua.Push, the overload for
	/// that struct, rather than through lua_pushnumber or lua_pushstring.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetItemColor(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int modelID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			UnityEngine.Color itemColor = SItemUnitClient.GetItemColor(modelID);
			LuaInterface.ToLua.Push(L, itemColor);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads an int model id and pushes the sprite-name string that GetBoarderSpriteName returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetBoarderSpriteName(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			int modelID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			string boarderSpriteName = SItemUnitClient.GetBoarderSpriteName(modelID);
			LuaInterface.LuaDLL.lua_pushstring(L, boarderSpriteName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static lookup by uint model id that returns an SItemUnitClient. The result is pushed with
	/// PushObject, the same call New uses for a fresh object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSItemDataByModelID(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			uint modelID = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			SItemUnitClient sItemDataByModelID = SItemUnitClient.GetSItemDataByModelID(modelID);
			LuaInterface.ToLua.PushObject(L, sItemDataByModelID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes a whole item from index 1 and returns the uint from CalcCombatPower as a Lua number.
	/// This wrapper only returns the value and does not assign it to the CombatPower field; Lua
	/// sets that field through set_CombatPower.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CalcCombatPower(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SItemUnitClient itemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			uint num = SItemUnitClient.CalcCombatPower(itemUnitClient);
			LuaInterface.LuaDLL.lua_pushnumber(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same item-in, uint-out shape as CalcCombatPower, calling CalcCombatPowerIgnoreExtData
	/// instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CalcCombatPowerIgnoreExtData(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SItemUnitClient itemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			uint num = SItemUnitClient.CalcCombatPowerIgnoreExtData(itemUnitClient);
			LuaInterface.LuaDLL.lua_pushnumber(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads an int type and a number that is narrowed from double to float, so inputs with more
	/// digits than a float holds lose precision before the call. Lua receives two results, so a
	/// caller writes ok, v = SItemUnitClient.IsCombatStrengthAtb(type, x).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsCombatStrengthAtb(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			int type = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			float value = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// value is passed by ref and may be changed by the callee; the second push sends value
			// as it stands after the call, not the number Lua passed in.
			bool f = SItemUnitClient.IsCombatStrengthAtb(type, ref value);
			LuaInterface.LuaDLL.lua_pushboolean(L, f);
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)value);
			// 2 tells Lua that two results were pushed, the boolean first and the number second.
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self and an int property index and returns an int from GetReinforceNextLevlAddValue,
	/// pushed with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetReinforceNextLevlAddValue(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			int propIndex = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int reinforceNextLevlAddValue = sItemUnitClient.GetReinforceNextLevlAddValue(propIndex);
			LuaInterface.LuaDLL.lua_pushinteger(L, reinforceNextLevlAddValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes only self; the int from GetEquipRefineActualExp is pushed with lua_pushinteger. This
	/// differs from the RefineExp field, which is a uint and reaches Lua through lua_pushnumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEquipRefineActualExp(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			int equipRefineActualExp = sItemUnitClient.GetEquipRefineActualExp();
			LuaInterface.LuaDLL.lua_pushinteger(L, equipRefineActualExp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes only self and returns GetEquipRefineTotalExp's int as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEquipRefineTotalExp(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			int equipRefineTotalExp = sItemUnitClient.GetEquipRefineTotalExp();
			LuaInterface.LuaDLL.lua_pushinteger(L, equipRefineTotalExp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes only self and returns GetCurLevelLeftRefineExp's int as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetCurLevelLeftRefineExp(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			int curLevelLeftRefineExp = sItemUnitClient.GetCurLevelLeftRefineExp();
			LuaInterface.LuaDLL.lua_pushinteger(L, curLevelLeftRefineExp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same self-plus-index shape as GetReinforceNextLevlAddValue, calling
	/// GetRefineNextLevelAddValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRefineNextLevelAddValue(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			int propIndex = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int refineNextLevelAddValue = sItemUnitClient.GetRefineNextLevelAddValue(propIndex);
			LuaInterface.LuaDLL.lua_pushinteger(L, refineNextLevelAddValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Three stack values: self, then curLevel at index 2 and propIndex at index 3.
	/// item:GetRefineAddValueByLevel(5, 2) asks for level 5 and property 2; swapping them asks a
	/// different question without any error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRefineAddValueByLevel(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			int curLevel = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int propIndex = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int refineAddValueByLevel = sItemUnitClient.GetRefineAddValueByLevel(curLevel, propIndex);
			LuaInterface.LuaDLL.lua_pushinteger(L, refineAddValueByLevel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes only self and pushes the GCGame.Table.Tab_ItemReinfoce row from
	/// GetReinforceNextLevlData with PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetReinforceNextLevlData(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)LuaInterface.ToLua.CheckObject<SItemUnitClient>(L, 1);
			GCGame.Table.Tab_ItemReinfoce reinforceNextLevlData = sItemUnitClient.GetReinforceNextLevlData();
			LuaInterface.ToLua.PushObject(L, reinforceNextLevlData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static; a uint model id and a ushort property index go in, and the uint from
	/// GetItemBasisInitialValue comes back as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetItemBasisInitialValue(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			uint modelId = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			ushort propIndex = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uint itemBasisInitialValue = SItemUnitClient.GetItemBasisInitialValue(modelId, propIndex);
			LuaInterface.LuaDLL.lua_pushnumber(L, itemBasisInitialValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same model-id and property-index shape as GetItemBasisInitialValue, calling
	/// GetItemRefineInitialValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetItemRefineInitialValue(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			uint modelId = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			ushort propIndex = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uint itemRefineInitialValue = SItemUnitClient.GetItemRefineInitialValue(modelId, propIndex);
			LuaInterface.LuaDLL.lua_pushnumber(L, itemRefineInitialValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads a uint model id, a ushort event and an int. The C# method fills two out values, num2
	/// and num3, which are pushed in that order, and returning 2 gives Lua both: a, b =
	/// SItemUnitClient.GetItemRewashRadomTraitValue(...).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetItemRewashRadomTraitValue(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			uint modelId = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			ushort curEvent = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int num = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// Left unassigned on purpose; out parameters must be assigned by the callee before it
			// returns, so the pushes below always read assigned values.
			uint num2;
			uint num3;
			SItemUnitClient.GetItemRewashRadomTraitValue(modelId, curEvent, num, out num2, out num3);
			LuaInterface.LuaDLL.lua_pushnumber(L, num2);
			LuaInterface.LuaDLL.lua_pushnumber(L, num3);
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes a model id and an event, with no third number, and returns the method's two out values
	/// as two Lua results in declaration order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetItemRadomTraitValue(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			uint modelId = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			ushort curEvent = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uint num;
			uint num2;
			SItemUnitClient.GetItemRadomTraitValue(modelId, curEvent, out num, out num2);
			LuaInterface.LuaDLL.lua_pushnumber(L, num);
			LuaInterface.LuaDLL.lua_pushnumber(L, num2);
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same argument reading and two-result return as GetItemRewashRadomTraitValue, calling
	/// GetItemRadomTraitValueHelper instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetItemRadomTraitValueHelper(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			uint modelId = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			ushort curEvent = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int num = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			uint num2;
			uint num3;
			SItemUnitClient.GetItemRadomTraitValueHelper(modelId, curEvent, num, out num2, out num3);
			LuaInterface.LuaDLL.lua_pushnumber(L, num2);
			LuaInterface.LuaDLL.lua_pushnumber(L, num3);
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads a model id, an event and an int, and returns the single out bool as one Lua boolean,
	/// so result is 1 even though the value comes through an out parameter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetItemRewashRadomTraitIsPercentage(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			uint modelId = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			ushort curEvent = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int num = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			bool f;
			SItemUnitClient.GetItemRewashRadomTraitIsPercentage(modelId, curEvent, num, out f);
			LuaInterface.LuaDLL.lua_pushboolean(L, f);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes only a model id and an event and returns the out bool from
	/// GetItemRadomTraitIsPercentage as one Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetItemRadomTraitIsPercentage(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			uint modelId = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			ushort curEvent = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool f;
			SItemUnitClient.GetItemRadomTraitIsPercentage(modelId, curEvent, out f);
			LuaInterface.LuaDLL.lua_pushboolean(L, f);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same three reads and single boolean result as GetItemRewashRadomTraitIsPercentage, calling
	/// GetItemRadomTraitIsPercentageHelper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetItemRadomTraitIsPercentageHelper(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			uint modelId = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			ushort curEvent = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int num = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			bool f;
			SItemUnitClient.GetItemRadomTraitIsPercentageHelper(modelId, curEvent, num, out f);
			LuaInterface.LuaDLL.lua_pushboolean(L, f);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads a string from index 1 with CheckString and returns two results: the text from
	/// ParseNotice first, then its out flag as a boolean, so Lua writes text, ok =
	/// SItemUnitClient.ParseNotice(info, ...).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ParseNotice(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string itemInfo = LuaInterface.ToLua.CheckString(L, 1);
			bool flag;
			string text = SItemUnitClient.ParseNotice(itemInfo, out flag);
			LuaInterface.LuaDLL.lua_pushstring(L, text);
			LuaInterface.LuaDLL.lua_pushboolean(L, flag);
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Field getters read self with ToObject rather than CheckObject, so no type check happens
	/// before the cast. obj is declared outside the try so the catch can hand it to
	/// toluaL_exception together with a message naming the field. If self is nil, obj is null, the
	/// cast still succeeds, and the field read throws into that catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_gemSpiritInfo(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			// The int[] held by the field is pushed as is; the wrapper does not build a copy.
			int[] gemSpiritInfo = sItemUnitClient.gemSpiritInfo;
			LuaInterface.ToLua.Push(L, gemSpiritInfo);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index gemSpiritInfo on a nil value");
		}
		return result;
	}

	/// <summary>
	/// ModelID is a uint, pushed directly with lua_pushnumber, where every uint is exact as a
	/// double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ModelID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			uint modelID = sItemUnitClient.ModelID;
			LuaInterface.LuaDLL.lua_pushnumber(L, modelID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ModelID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pos is a ushort widened to double, so Lua sees values from 0 to 65535.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Pos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			ushort pos = sItemUnitClient.Pos;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)pos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Pos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// ID is a ushort, like Pos, so Lua sees values from 0 to 65535.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			ushort iD = sItemUnitClient.ID;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)iD);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// ItemStatus is exposed as a raw ushort number, not as the GlobalDefine.ItemStatus enum that
	/// IsHaveStatus takes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ItemStatus(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			ushort itemStatus = sItemUnitClient.ItemStatus;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)itemStatus);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ItemStatus on a nil value");
		}
		return result;
	}

	/// <summary>
	/// BindType is a byte, so Lua always reads a value from 0 to 255.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BindType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			byte bindType = sItemUnitClient.BindType;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)bindType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index BindType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Num is a ushort, so the largest count Lua can read back is 65535.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Num(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			ushort num = sItemUnitClient.Num;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Num on a nil value");
		}
		return result;
	}

	/// <summary>
	/// PackID is a byte, read by Lua as a number from 0 to 255.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PackID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			byte packID = sItemUnitClient.PackID;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)packID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PackID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// FlagNum is a byte, read by Lua as a number from 0 to 255.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_FlagNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			byte flagNum = sItemUnitClient.FlagNum;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)flagNum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index FlagNum on a nil value");
		}
		return result;
	}

	/// <summary>
	/// TraitNum is a byte, read by Lua as a number from 0 to 255.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_TraitNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			byte traitNum = sItemUnitClient.TraitNum;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)traitNum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index TraitNum on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Type is a ushort and is returned to Lua as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			ushort type = sItemUnitClient.Type;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)type);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Type on a nil value");
		}
		return result;
	}

	/// <summary>
	/// NeedLevel is a ushort and is returned to Lua as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_NeedLevel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			ushort needLevel = sItemUnitClient.NeedLevel;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)needLevel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedLevel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// RefineExp is a uint and goes to lua_pushnumber without a cast, like ModelID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RefineExp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			uint refineExp = sItemUnitClient.RefineExp;
			LuaInterface.LuaDLL.lua_pushnumber(L, refineExp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index RefineExp on a nil value");
		}
		return result;
	}

	/// <summary>
	/// RefineLevel is a ushort and is returned to Lua as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RefineLevel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			ushort refineLevel = sItemUnitClient.RefineLevel;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)refineLevel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index RefineLevel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// ReinforceLevel is a ushort and is returned to Lua as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ReinforceLevel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			ushort reinforceLevel = sItemUnitClient.ReinforceLevel;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)reinforceLevel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ReinforceLevel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// AdvancedLevel is a byte, read by Lua as a number from 0 to 255.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_AdvancedLevel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			byte advancedLevel = sItemUnitClient.AdvancedLevel;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)advancedLevel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index AdvancedLevel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// LongHun is a ushort and is returned to Lua as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LongHun(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			ushort longHun = sItemUnitClient.LongHun;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)longHun);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index LongHun on a nil value");
		}
		return result;
	}

	/// <summary>
	/// SuitID is a ushort and is returned to Lua as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_SuitID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			ushort suitID = sItemUnitClient.SuitID;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)suitID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index SuitID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// CombatPower returns the stored uint, which may differ from a fresh CalcCombatPower result
	/// until Lua assigns the field again.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CombatPower(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			uint combatPower = sItemUnitClient.CombatPower;
			LuaInterface.LuaDLL.lua_pushnumber(L, combatPower);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index CombatPower on a nil value");
		}
		return result;
	}

	/// <summary>
	/// HaveGem is a byte returned as a number; it is a separate field from the isHasGem method's
	/// boolean result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_HaveGem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			byte haveGem = sItemUnitClient.HaveGem;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)haveGem);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index HaveGem on a nil value");
		}
		return result;
	}

	/// <summary>
	/// HaveFuShi is a byte returned as a number, separate from isHasFuShi's boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_HaveFuShi(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			byte haveFuShi = sItemUnitClient.HaveFuShi;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)haveFuShi);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index HaveFuShi on a nil value");
		}
		return result;
	}

	/// <summary>
	/// OwnerSex is the only signed field here, a short, so Lua can read negative values down to
	/// -32768.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OwnerSex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			short ownerSex = sItemUnitClient.OwnerSex;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)ownerSex);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index OwnerSex on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setters follow the getters' pattern, with the item at index 1 and the assigned value at
	/// index 2, because Lua's item.field = v arrives as (item, v). This one reads index 2 with
	/// CheckNumberArray&lt;int&gt; and replaces the whole array; it returns 0 because a setter
	/// pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_gemSpiritInfo(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			int[] gemSpiritInfo = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
			sItemUnitClient.gemSpiritInfo = gemSpiritInfo;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index gemSpiritInfo on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The assigned number is cast to uint, dropping any fraction, so item.ModelID = 10023.8 stores
	/// 10023.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ModelID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			uint modelID = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.ModelID = modelID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ModelID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Cast to ushort with no range check in this wrapper; callers must keep positions in 0 to
	/// 65535.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Pos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			ushort pos = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.Pos = pos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Pos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Cast to ushort like Pos; Lua must assign values in 0 to 65535.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			ushort iD = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.ID = iD;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stored as a raw ushort; any number Lua assigns is cast rather than checked against
	/// GlobalDefine.ItemStatus.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ItemStatus(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			ushort itemStatus = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.ItemStatus = itemStatus;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ItemStatus on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Cast to byte; values must stay in 0 to 255, since the wrapper does not check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_BindType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			byte bindType = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.BindType = bindType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index BindType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Cast to ushort; a count must stay in 0 to 65535.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Num(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			ushort num = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.Num = num;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Num on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Cast to byte; values must stay in 0 to 255.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PackID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			byte packID = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.PackID = packID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PackID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Cast to byte; values must stay in 0 to 255.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_FlagNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			byte flagNum = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.FlagNum = flagNum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index FlagNum on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Cast to byte; values must stay in 0 to 255.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_TraitNum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			byte traitNum = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.TraitNum = traitNum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index TraitNum on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Cast to ushort; fractions are dropped before storing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			ushort type = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.Type = type;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Type on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Cast to ushort; fractions are dropped before storing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_NeedLevel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			ushort needLevel = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.NeedLevel = needLevel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedLevel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Cast to uint; negative numbers are outside uint's range and are not checked here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RefineExp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			uint refineExp = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.RefineExp = refineExp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index RefineExp on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Cast to ushort; fractions are dropped before storing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RefineLevel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			ushort refineLevel = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.RefineLevel = refineLevel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index RefineLevel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Cast to ushort; fractions are dropped before storing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ReinforceLevel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			ushort reinforceLevel = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.ReinforceLevel = reinforceLevel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ReinforceLevel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Cast to byte; values must stay in 0 to 255.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_AdvancedLevel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			byte advancedLevel = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.AdvancedLevel = advancedLevel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index AdvancedLevel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Cast to ushort; fractions are dropped before storing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_LongHun(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			ushort longHun = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.LongHun = longHun;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index LongHun on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Cast to ushort; fractions are dropped before storing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_SuitID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			ushort suitID = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.SuitID = suitID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index SuitID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores whatever uint Lua assigns; nothing here recomputes it through CalcCombatPower.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_CombatPower(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			uint combatPower = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.CombatPower = combatPower;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index CombatPower on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Cast to byte and stored; assigning HaveGem does not call SetGemData or change the gem list
	/// itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_HaveGem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			byte haveGem = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.HaveGem = haveGem;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index HaveGem on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Cast to byte and stored; assigning HaveFuShi does not call SetFuShiData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_HaveFuShi(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			byte haveFuShi = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.HaveFuShi = haveFuShi;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index HaveFuShi on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Cast to short, the one signed setter, so values from -32768 to 32767 are accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OwnerSex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SItemUnitClient sItemUnitClient = (SItemUnitClient)obj;
			short ownerSex = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			sItemUnitClient.OwnerSex = ownerSex;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index OwnerSex on a nil value");
		}
		return result;
	}
}
