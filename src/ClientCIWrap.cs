/*
 * Exposes ClientCI to Lua through ToLua. Register builds a Lua class for ClientCI and binds each
 * Lua-visible name to a private static callback here: methods, field getter and setter pairs, and
 * one constant. Each callback gets only the raw Lua state pointer. It reads its arguments off the
 * Lua stack (the ClientCI receiver first for instance members), converts them to C# types, calls
 * the matching ClientCI member, pushes any result and returns the count of pushed values.
 * Overloads are chosen by argument count and, where counts are equal, by Lua-side type checks. A
 * C# exception inside a callback is caught and turned into a Lua error by toluaL_exception, so the
 * failure shows up in the calling script.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds only static code: Register plus one callback per bound name. It keeps no state of its own,
/// so every value Lua reads or writes lives in a ClientCI instance or in ClientCI's static fields.
/// </summary>
public class ClientCIWrap
{
	/// <summary>
	/// Every RegFunction, RegVar and RegConstant below adds to the class opened by BeginClass, so
	/// all of them must stay between BeginClass and EndClass. The string names are what Lua scripts
	/// call. Renaming a string breaks those scripts even when the C# method keeps its name, and
	/// renaming a C# method breaks the build here.
	/// </summary>
	public static void Register(LuaState L)
	{
		// System.Object is given as the base type, so the Lua class gets nothing from a wrapped
		// parent: whatever Lua may use on ClientCI must be registered in this method.
		L.BeginClass(typeof(ClientCI), typeof(System.Object));
		// GetClientCI is bound next to the instance methods, but its callback requires zero
		// arguments. Lua has to call it as ClientCI.GetClientCI() with a dot; a colon call passes
		// the table as an extra argument and fails the count check.
		L.RegFunction("GetClientCI", new LuaCSFunction(ClientCIWrap.GetClientCI));
		L.RegFunction("ClearNeedFastUseItem", new LuaCSFunction(ClientCIWrap.ClearNeedFastUseItem));
		L.RegFunction("AddNeedFastUseItem", new LuaCSFunction(ClientCIWrap.AddNeedFastUseItem));
		L.RegFunction("SetEquipVisualData", new LuaCSFunction(ClientCIWrap.SetEquipVisualData));
		L.RegFunction("AddItem", new LuaCSFunction(ClientCIWrap.AddItem));
		L.RegFunction("GetItemDataByModelID", new LuaCSFunction(ClientCIWrap.GetItemDataByModelID));
		L.RegFunction("GetItemNum", new LuaCSFunction(ClientCIWrap.GetItemNum));
		L.RegFunction("RemoveItem", new LuaCSFunction(ClientCIWrap.RemoveItem));
		L.RegFunction("ChangeItemPos", new LuaCSFunction(ClientCIWrap.ChangeItemPos));
		L.RegFunction("GetItemByID", new LuaCSFunction(ClientCIWrap.GetItemByID));
		L.RegFunction("GetItemByPos", new LuaCSFunction(ClientCIWrap.GetItemByPos));
		L.RegFunction("InitWhenCreate", new LuaCSFunction(ClientCIWrap.InitWhenCreate));
		L.RegFunction("Update", new LuaCSFunction(ClientCIWrap.Update));
		L.RegFunction("UpdateUnitPosision", new LuaCSFunction(ClientCIWrap.UpdateUnitPosision));
		L.RegFunction("InitSkillUnit", new LuaCSFunction(ClientCIWrap.InitSkillUnit));
		L.RegFunction("AddSkillUnit", new LuaCSFunction(ClientCIWrap.AddSkillUnit));
		L.RegFunction("InitAtb", new LuaCSFunction(ClientCIWrap.InitAtb));
		L.RegFunction("SetAtb", new LuaCSFunction(ClientCIWrap.SetAtb));
		L.RegFunction("GetAtb", new LuaCSFunction(ClientCIWrap.GetAtb));
		L.RegFunction("GetBaseAtb", new LuaCSFunction(ClientCIWrap.GetBaseAtb));
		L.RegFunction("InitBigtAtb", new LuaCSFunction(ClientCIWrap.InitBigtAtb));
		L.RegFunction("SetBigtAtb", new LuaCSFunction(ClientCIWrap.SetBigtAtb));
		L.RegFunction("GetBigtAtb", new LuaCSFunction(ClientCIWrap.GetBigtAtb));
		L.RegFunction("GetClientCha", new LuaCSFunction(ClientCIWrap.GetClientCha));
		L.RegFunction("GetCharID", new LuaCSFunction(ClientCIWrap.GetCharID));
		L.RegFunction("GetClientCICharIDForLua", new LuaCSFunction(ClientCIWrap.GetClientCICharIDForLua));
		L.RegFunction("IsMyself", new LuaCSFunction(ClientCIWrap.IsMyself));
		L.RegFunction("SetClientCha", new LuaCSFunction(ClientCIWrap.SetClientCha));
		L.RegFunction("SetClientChaNull", new LuaCSFunction(ClientCIWrap.SetClientChaNull));
		// Init takes a GC_Init_ClientCI object, so Lua can only call it with an instance of that
		// type already known to ToLua.
		L.RegFunction("Init", new LuaCSFunction(ClientCIWrap.Init));
		L.RegFunction("OnMainChaReady", new LuaCSFunction(ClientCIWrap.OnMainChaReady));
		L.RegFunction("SendGameStartEvent", new LuaCSFunction(ClientCIWrap.SendGameStartEvent));
		L.RegFunction("SetWorldFlag", new LuaCSFunction(ClientCIWrap.SetWorldFlag));
		L.RegFunction("GetWorldFlag", new LuaCSFunction(ClientCIWrap.GetWorldFlag));
		L.RegFunction("SetFlag", new LuaCSFunction(ClientCIWrap.SetFlag));
		L.RegFunction("GetFlag", new LuaCSFunction(ClientCIWrap.GetFlag));
		L.RegFunction("GetFlags", new LuaCSFunction(ClientCIWrap.GetFlags));
		L.RegFunction("NotifyTongSkillUpdate", new LuaCSFunction(ClientCIWrap.NotifyTongSkillUpdate));
		L.RegFunction("GetTongSkillLevel", new LuaCSFunction(ClientCIWrap.GetTongSkillLevel));
		L.RegFunction("GetScnTongID", new LuaCSFunction(ClientCIWrap.GetScnTongID));
		L.RegFunction("GetScnLineUniqID", new LuaCSFunction(ClientCIWrap.GetScnLineUniqID));
		L.RegFunction("SendChangeSceneForLua", new LuaCSFunction(ClientCIWrap.SendChangeSceneForLua));
		L.RegFunction("SendChangeScene", new LuaCSFunction(ClientCIWrap.SendChangeScene));
		L.RegFunction("AddHatred", new LuaCSFunction(ClientCIWrap.AddHatred));
		L.RegFunction("RemoveHatred", new LuaCSFunction(ClientCIWrap.RemoveHatred));
		L.RegFunction("IsInHatredList", new LuaCSFunction(ClientCIWrap.IsInHatredList));
		L.RegFunction("DealGCNotifyCombatStrengthModify", new LuaCSFunction(ClientCIWrap.DealGCNotifyCombatStrengthModify));
		L.RegFunction("IsSmallSin", new LuaCSFunction(ClientCIWrap.IsSmallSin));
		L.RegFunction("IsBigSin", new LuaCSFunction(ClientCIWrap.IsBigSin));
		L.RegFunction("ShowSinTips", new LuaCSFunction(ClientCIWrap.ShowSinTips));
		L.RegFunction("SetItemCD", new LuaCSFunction(ClientCIWrap.SetItemCD));
		L.RegFunction("GetItemCD", new LuaCSFunction(ClientCIWrap.GetItemCD));
		L.RegFunction("UpdateItemCDLogic", new LuaCSFunction(ClientCIWrap.UpdateItemCDLogic));
		// CalcComBatStrengthByAtbChange is static and has no receiver, so its arguments start at
		// stack index 1, unlike the instance methods around it.
		L.RegFunction("CalcComBatStrengthByAtbChange", new LuaCSFunction(ClientCIWrap.CalcComBatStrengthByAtbChange));
		L.RegFunction("BeginAutoMining", new LuaCSFunction(ClientCIWrap.BeginAutoMining));
		L.RegFunction("StopAutoMining", new LuaCSFunction(ClientCIWrap.StopAutoMining));
		L.RegFunction("BeginAutoFight", new LuaCSFunction(ClientCIWrap.BeginAutoFight));
		L.RegFunction("StopAutoFight", new LuaCSFunction(ClientCIWrap.StopAutoFight));
		L.RegFunction("BeginAutoFollow", new LuaCSFunction(ClientCIWrap.BeginAutoFollow));
		L.RegFunction("StopAutoFollow", new LuaCSFunction(ClientCIWrap.StopAutoFollow));
		L.RegFunction("BeginHalfFollow", new LuaCSFunction(ClientCIWrap.BeginHalfFollow));
		L.RegFunction("StopHalfFollow", new LuaCSFunction(ClientCIWrap.StopHalfFollow));
		L.RegFunction("IsInDuelScn", new LuaCSFunction(ClientCIWrap.IsInDuelScn));
		L.RegFunction("GetChangeSceneTime", new LuaCSFunction(ClientCIWrap.GetChangeSceneTime));
		L.RegFunction("GetMainPlayerPathPoint", new LuaCSFunction(ClientCIWrap.GetMainPlayerPathPoint));
		L.RegFunction("WaitPathToSendMove", new LuaCSFunction(ClientCIWrap.WaitPathToSendMove));
		L.RegFunction("IsFollowingLongPath", new LuaCSFunction(ClientCIWrap.IsFollowingLongPath));
		L.RegFunction("OnLongPathEnd", new LuaCSFunction(ClientCIWrap.OnLongPathEnd));
		// OnNetBreak, OnNetReConnected, OnServerPullBackPosition and ClearNetBreak wrap static
		// ClientCI methods and accept no arguments. Only a dot call with nothing inside the
		// parentheses passes their count check.
		L.RegFunction("OnNetBreak", new LuaCSFunction(ClientCIWrap.OnNetBreak));
		L.RegFunction("OnNetReConnected", new LuaCSFunction(ClientCIWrap.OnNetReConnected));
		L.RegFunction("OnServerPullBackPosition", new LuaCSFunction(ClientCIWrap.OnServerPullBackPosition));
		L.RegFunction("ClearNetBreak", new LuaCSFunction(ClientCIWrap.ClearNetBreak));
		L.RegFunction("ShowScreenFlash", new LuaCSFunction(ClientCIWrap.ShowScreenFlash));
		L.RegFunction("DestroyScreenFlash", new LuaCSFunction(ClientCIWrap.DestroyScreenFlash));
		L.RegFunction("IsHasBuff", new LuaCSFunction(ClientCIWrap.IsHasBuff));
		L.RegFunction("IsSelfEquip", new LuaCSFunction(ClientCIWrap.IsSelfEquip));
		// Lua's ClientCI.New is routed to _CreateClientCI. This is the only constructor path from
		// Lua, and it accepts no arguments.
		L.RegFunction("New", new LuaCSFunction(ClientCIWrap._CreateClientCI));
		// __tostring lets Lua's tostring(obj) produce text through ToLua's generic op_ToString
		// instead of a raw userdata address.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter callback: reading obj.name in Lua runs the
		// getter, and assigning obj.name runs the setter. beginLoadScnTime, loadingScnTime and
		// bWaitingLongPath are static on ClientCI, so the instance Lua uses to reach them makes no
		// difference.
		L.RegVar("beginLoadScnTime", new LuaCSFunction(ClientCIWrap.get_beginLoadScnTime), new LuaCSFunction(ClientCIWrap.set_beginLoadScnTime));
		L.RegVar("loadingScnTime", new LuaCSFunction(ClientCIWrap.get_loadingScnTime), new LuaCSFunction(ClientCIWrap.set_loadingScnTime));
		L.RegVar("bWaitingLongPath", new LuaCSFunction(ClientCIWrap.get_bWaitingLongPath), new LuaCSFunction(ClientCIWrap.set_bWaitingLongPath));
		L.RegVar("playerSkillUnits", new LuaCSFunction(ClientCIWrap.get_playerSkillUnits), new LuaCSFunction(ClientCIWrap.set_playerSkillUnits));
		L.RegVar("WayPoints", new LuaCSFunction(ClientCIWrap.get_WayPoints), new LuaCSFunction(ClientCIWrap.set_WayPoints));
		L.RegVar("chaEquipVisual", new LuaCSFunction(ClientCIWrap.get_chaEquipVisual), new LuaCSFunction(ClientCIWrap.set_chaEquipVisual));
		L.RegVar("Name", new LuaCSFunction(ClientCIWrap.get_Name), new LuaCSFunction(ClientCIWrap.set_Name));
		L.RegVar("lastWantDirection", new LuaCSFunction(ClientCIWrap.get_lastWantDirection), new LuaCSFunction(ClientCIWrap.set_lastWantDirection));
		L.RegVar("hatredInfoList", new LuaCSFunction(ClientCIWrap.get_hatredInfoList), new LuaCSFunction(ClientCIWrap.set_hatredInfoList));
		L.RegVar("isAutoFighting", new LuaCSFunction(ClientCIWrap.get_isAutoFighting), new LuaCSFunction(ClientCIWrap.set_isAutoFighting));
		L.RegVar("isHaveSkillLearnOrUp", new LuaCSFunction(ClientCIWrap.get_isHaveSkillLearnOrUp), new LuaCSFunction(ClientCIWrap.set_isHaveSkillLearnOrUp));
		L.RegVar("isAutoFollowing", new LuaCSFunction(ClientCIWrap.get_isAutoFollowing), new LuaCSFunction(ClientCIWrap.set_isAutoFollowing));
		L.RegVar("isHalfFollowing", new LuaCSFunction(ClientCIWrap.get_isHalfFollowing), new LuaCSFunction(ClientCIWrap.set_isHalfFollowing));
		L.RegVar("isRecording", new LuaCSFunction(ClientCIWrap.get_isRecording), new LuaCSFunction(ClientCIWrap.set_isRecording));
		// bWaitingServerPosition, bNetConnectState and, further down, bFindPathClientOnly are also
		// static fields. Like the three above, their callbacks never read the receiver.
		L.RegVar("bWaitingServerPosition", new LuaCSFunction(ClientCIWrap.get_bWaitingServerPosition), new LuaCSFunction(ClientCIWrap.set_bWaitingServerPosition));
		L.RegVar("bNetConnectState", new LuaCSFunction(ClientCIWrap.get_bNetConnectState), new LuaCSFunction(ClientCIWrap.set_bNetConnectState));
		L.RegVar("m_MissionState", new LuaCSFunction(ClientCIWrap.get_m_MissionState), new LuaCSFunction(ClientCIWrap.set_m_MissionState));
		L.RegVar("m_ItemCDList", new LuaCSFunction(ClientCIWrap.get_m_ItemCDList), new LuaCSFunction(ClientCIWrap.set_m_ItemCDList));
		L.RegVar("iCurScnID", new LuaCSFunction(ClientCIWrap.get_iCurScnID), new LuaCSFunction(ClientCIWrap.set_iCurScnID));
		L.RegVar("iPlayerScnID", new LuaCSFunction(ClientCIWrap.get_iPlayerScnID), new LuaCSFunction(ClientCIWrap.set_iPlayerScnID));
		// The constant is written into the class table as the literal 25.0 and is not read from
		// ClientCI. Lua has no setter for it, and changing a ClientCI value of the same name would
		// not change what Lua sees here.
		L.RegConstant("sendFindPathDistance", 25.0);
		L.RegVar("bFindPathClientOnly", new LuaCSFunction(ClientCIWrap.get_bFindPathClientOnly), new LuaCSFunction(ClientCIWrap.set_bFindPathClientOnly));
		L.RegVar("pushGiftID", new LuaCSFunction(ClientCIWrap.get_pushGiftID), new LuaCSFunction(ClientCIWrap.set_pushGiftID));
		L.RegVar("pushGiftEndTime", new LuaCSFunction(ClientCIWrap.get_pushGiftEndTime), new LuaCSFunction(ClientCIWrap.set_pushGiftEndTime));
		L.RegVar("pushGiftState", new LuaCSFunction(ClientCIWrap.get_pushGiftState), new LuaCSFunction(ClientCIWrap.set_pushGiftState));
		L.RegVar("gemSpiritPropertyArray", new LuaCSFunction(ClientCIWrap.get_gemSpiritPropertyArray), new LuaCSFunction(ClientCIWrap.set_gemSpiritPropertyArray));
		L.RegVar("gemSpiritPropertyIDArray", new LuaCSFunction(ClientCIWrap.get_gemSpiritPropertyIDArray), new LuaCSFunction(ClientCIWrap.set_gemSpiritPropertyIDArray));
		L.RegVar("gemSpiritPropertyLockArray", new LuaCSFunction(ClientCIWrap.get_gemSpiritPropertyLockArray), new LuaCSFunction(ClientCIWrap.set_gemSpiritPropertyLockArray));
		L.RegVar("IsHaveTongWar", new LuaCSFunction(ClientCIWrap.get_IsHaveTongWar), new LuaCSFunction(ClientCIWrap.set_IsHaveTongWar));
		L.RegVar("CurServerLv", new LuaCSFunction(ClientCIWrap.get_CurServerLv), new LuaCSFunction(ClientCIWrap.set_CurServerLv));
		L.RegVar("CurServerOpenDay", new LuaCSFunction(ClientCIWrap.get_CurServerOpenDay), new LuaCSFunction(ClientCIWrap.set_CurServerOpenDay));
		L.RegVar("IsInBattleStatus", new LuaCSFunction(ClientCIWrap.get_IsInBattleStatus), new LuaCSFunction(ClientCIWrap.set_IsInBattleStatus));
		L.RegVar("LeftBattleStatusTimes", new LuaCSFunction(ClientCIWrap.get_LeftBattleStatusTimes), new LuaCSFunction(ClientCIWrap.set_LeftBattleStatusTimes));
		L.RegVar("CombatStrengthDisplay", new LuaCSFunction(ClientCIWrap.get_CombatStrengthDisplay), new LuaCSFunction(ClientCIWrap.set_CombatStrengthDisplay));
		// From here a null setter is registered, so these names can be read from Lua but the
		// fields themselves cannot be replaced by assignment.
		L.RegVar("NeedFastUseItemList", new LuaCSFunction(ClientCIWrap.get_NeedFastUseItemList), null);
		L.RegVar("isAutoMining", new LuaCSFunction(ClientCIWrap.get_isAutoMining), null);
		L.RegVar("isAutoSearching", new LuaCSFunction(ClientCIWrap.get_isAutoSearching), null);
		L.RegVar("isDoingAI", new LuaCSFunction(ClientCIWrap.get_isDoingAI), null);
		L.RegVar("ItemList", new LuaCSFunction(ClientCIWrap.get_ItemList), null);
		L.RegVar("ItemPosDic", new LuaCSFunction(ClientCIWrap.get_ItemPosDic), null);
		L.RegVar("BagItemList", new LuaCSFunction(ClientCIWrap.get_BagItemList), null);
		L.RegVar("WareHouseItemList", new LuaCSFunction(ClientCIWrap.get_WareHouseItemList), null);
		L.RegVar("QiHunItemList", new LuaCSFunction(ClientCIWrap.get_QiHunItemList), null);
		L.RegVar("PlayerMissionState", new LuaCSFunction(ClientCIWrap.get_PlayerMissionState), null);
		// cardManager and SkillManager get setters again, so Lua may swap the manager objects.
		// atbModelID, registered after them, is read-only.
		L.RegVar("cardManager", new LuaCSFunction(ClientCIWrap.get_cardManager), new LuaCSFunction(ClientCIWrap.set_cardManager));
		L.RegVar("SkillManager", new LuaCSFunction(ClientCIWrap.get_SkillManager), new LuaCSFunction(ClientCIWrap.set_SkillManager));
		L.RegVar("atbModelID", new LuaCSFunction(ClientCIWrap.get_atbModelID), null);
		// EndClass closes the table opened by BeginClass. Registrations placed after this line
		// would not belong to ClientCI.
		L.EndClass();
	}

	/// <summary>
	/// Serves ClientCI.New from Lua. lua_gettop gives the count of values Lua passed, and only zero
	/// selects the parameterless constructor; ClientCI.New(x) raises the ctor error instead of
	/// ignoring x.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateClientCI(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ClientCI o = new ClientCI();
				// PushObject hands the new instance to Lua as userdata. Setting result to 1 tells
				// Lua the call returns one value.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// luaL_throw raises the message as a Lua error. Its return value is passed back
				// only to satisfy the int signature.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ClientCI.New");
			}
		}
		catch (Exception e)
		{
			// A constructor exception becomes a Lua error here. null is passed because no receiver
			// object exists to mention in the message.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Returns ClientCI.GetClientCI() to Lua. CheckArgsCount(L, 0) rejects any argument, including
	/// the implicit self of a colon call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClientCI(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ClientCI clientCI = ClientCI.GetClientCI();
			ToLua.PushObject(L, clientCI);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Shows the pattern most instance wrappers here follow: CheckArgsCount counts self as argument
	/// 1, CheckObject&lt;ClientCI&gt; checks and converts it, and result 0 means Lua gets no return
	/// values. A dot call without self fails the count check before ClientCI is touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearNeedFastUseItem(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			clientCI.ClearNeedFastUseItem();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self plus one number and forwards it to AddNeedFastUseItem. Nothing is returned, so
	/// Lua cannot see from this call whether the ID was taken.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddNeedFastUseItem(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			// The Lua double is cast to ushort and any fraction is dropped, so 12.9 arrives as 12.
			// GetItemDataByModelID and GetItemNum take their model IDs as int instead.
			ushort modelID = (ushort)LuaDLL.luaL_checknumber(L, 2);
			clientCI.AddNeedFastUseItem(modelID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Argument 2 is converted to an int[] by CheckNumberArray before SetEquipVisualData runs. A
	/// value that check refuses raises a Lua error, and SetEquipVisualData is never called.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetEquipVisualData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			// The int[] here has the same element type as the chaEquipVisual field, which Lua can
			// also read and replace directly through its own getter and setter.
			int[] array = ToLua.CheckNumberArray<int>(L, 2);
			clientCI.SetEquipVisualData(array);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Argument 2 must already be an SItemUnitClient known to ToLua. AddItem's bool comes back as a
	/// Lua boolean that the script can test directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddItem(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			SItemUnitClient pkItem = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 2);
			bool o = clientCI.AddItem(pkItem);
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Passes an int model ID and pushes the returned SItemUnitClient with PushObject, the same way
	/// GetItemByID and GetItemByPos return items.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetItemDataByModelID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			int modelID = (int)LuaDLL.luaL_checknumber(L, 2);
			SItemUnitClient o = clientCI.GetItemDataByModelID(modelID);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Chooses an overload by argument count. Two values read self and model ID. Three add a byte
	/// flag, and four add a GlobalDefine.MoveDest as well. Any other count raises the
	/// invalid-arguments error. For example, GetItemNum(ci, 1001, 1) takes the three-value branch
	/// and calls GetItemNum(1001, 1).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetItemNum(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				int modelID = (int)LuaDLL.luaL_checknumber(L, 2);
				// Every branch pushes its count with lua_pushinteger, so Lua gets an integer and
				// never a float.
				int num2 = clientCI.GetItemNum(modelID);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else if (num == 3)
			{
				ClientCI clientCI2 = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				int modelID2 = (int)LuaDLL.luaL_checknumber(L, 2);
				// The flag is narrowed from a Lua number to a byte, and a fraction is dropped, so
				// 2.5 arrives as 2.
				byte flag = (byte)LuaDLL.luaL_checknumber(L, 3);
				int itemNum = clientCI2.GetItemNum(modelID2, flag);
				LuaDLL.lua_pushinteger(L, itemNum);
				result = 1;
			}
			else if (num == 4)
			{
				ClientCI clientCI3 = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				int modelID3 = (int)LuaDLL.luaL_checknumber(L, 2);
				byte flag2 = (byte)LuaDLL.luaL_checknumber(L, 3);
				// MoveDest is read with the non-generic CheckObject plus typeof and then unboxed.
				// An argument that is not a MoveDest raises a Lua error, and the item count is
				// never taken.
				GlobalDefine.MoveDest moveDest = (GlobalDefine.MoveDest)ToLua.CheckObject(L, 4, typeof(GlobalDefine.MoveDest));
				int itemNum2 = clientCI3.GetItemNum(modelID3, flag2, moveDest);
				LuaDLL.lua_pushinteger(L, itemNum2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCI.GetItemNum");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Removes by guid, the same ushort key GetItemByID uses, and returns RemoveItem's bool to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveItem(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			// The guid is narrowed to ushort, so a fraction is dropped before the lookup.
			ushort guid = (ushort)LuaDLL.luaL_checknumber(L, 2);
			bool o = clientCI.RemoveItem(guid);
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Requires exactly three values: self, the item object and the new position as a ushort.
	/// Nothing is returned, so Lua learns nothing from this call about whether the position
	/// changed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeItemPos(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			SItemUnitClient item = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 2);
			ushort newPos = (ushort)LuaDLL.luaL_checknumber(L, 3);
			clientCI.ChangeItemPos(item, newPos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Looks an item up by guid, while GetItemByPos below looks it up by position. Both keys arrive
	/// as ushort numbers, so the wrapper cannot tell if a caller swaps them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetItemByID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			ushort guid = (ushort)LuaDLL.luaL_checknumber(L, 2);
			SItemUnitClient o = clientCI.GetItemByID(guid);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same shape as GetItemByID but keyed by position. The result is pushed with PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetItemByPos(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			ushort pos = (ushort)LuaDLL.luaL_checknumber(L, 2);
			SItemUnitClient o = clientCI.GetItemByPos(pos);
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitWhenCreate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			clientCI.InitWhenCreate();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Drives ClientCI.Update from Lua. The elapsed value is narrowed from double to float, which
	/// keeps about seven significant digits; that is plenty for frame times.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			float elapsed = (float)LuaDLL.luaL_checknumber(L, 2);
			clientCI.Update(elapsed);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Registered under the same spelling as the ClientCI method, so Lua must use
	/// UpdateUnitPosision exactly. It takes self only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateUnitPosision(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			clientCI.UpdateUnitPosision();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The count is truncated to int before InitSkillUnit sees it, so 3.9 becomes 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitSkillUnit(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			int needSkillCount = (int)LuaDLL.luaL_checknumber(L, 2);
			clientCI.InitSkillUnit(needSkillCount);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Needs exactly four values: self, then ID, level and rate, each narrowed to short, so each
	/// should lie in -32768..32767. AddSkillUnit's bool is pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSkillUnit(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			short nID = (short)LuaDLL.luaL_checknumber(L, 2);
			short nLevel = (short)LuaDLL.luaL_checknumber(L, 3);
			short nRate = (short)LuaDLL.luaL_checknumber(L, 4);
			bool o = clientCI.AddSkillUnit(nID, nLevel, nRate);
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only. The Atb values are then read and written through SetAtb, GetAtb and
	/// GetBaseAtb.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitAtb(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			clientCI.InitAtb();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Two overloads by count. With three values exData is filled with -1; with four the caller's
	/// value is used. So SetAtb(ci, 5, 100) and SetAtb(ci, 5, 100, -1) reach ClientCI identically.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAtb(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				int atbId = (int)LuaDLL.luaL_checknumber(L, 2);
				int atbValue = (int)LuaDLL.luaL_checknumber(L, 3);
				clientCI.SetAtb(atbId, atbValue, -1);
				result = 0;
			}
			else if (num == 4)
			{
				ClientCI clientCI2 = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				int atbID = (int)LuaDLL.luaL_checknumber(L, 2);
				int value = (int)LuaDLL.luaL_checknumber(L, 3);
				int exData = (int)LuaDLL.luaL_checknumber(L, 4);
				clientCI2.SetAtb(atbID, value, exData);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCI.SetAtb");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Both branches need exactly two values and differ only in the type of argument 2. A
	/// GlobalDefine.CharAtb enum value goes to the enum overload and a plain number to the int
	/// overload. The enum test runs first, so it wins whenever both could match.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAtb(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes<GlobalDefine.CharAtb>(L, 2))
			{
				ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				// ToObject fetches the boxed enum, which is then unboxed to CharAtb. CheckTypes
				// has already confirmed the type, so the unboxing does not fail.
				GlobalDefine.CharAtb atbId = (GlobalDefine.CharAtb)((object)ToLua.ToObject(L, 2));
				int atb = clientCI.GetAtb(atbId);
				LuaDLL.lua_pushinteger(L, atb);
				result = 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				ClientCI clientCI2 = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				// lua_tonumber needs no further check here because CheckTypes<int> has already
				// confirmed a number in slot 2. The cast then drops any fraction.
				int atbId2 = (int)LuaDLL.lua_tonumber(L, 2);
				int atb2 = clientCI2.GetAtb(atbId2);
				LuaDLL.lua_pushinteger(L, atb2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCI.GetAtb");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Dispatches exactly as GetAtb does, but calls GetBaseAtb, so the same enum or numeric IDs
	/// work for both.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBaseAtb(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes<GlobalDefine.CharAtb>(L, 2))
			{
				ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				GlobalDefine.CharAtb atbId = (GlobalDefine.CharAtb)((object)ToLua.ToObject(L, 2));
				int baseAtb = clientCI.GetBaseAtb(atbId);
				LuaDLL.lua_pushinteger(L, baseAtb);
				result = 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				ClientCI clientCI2 = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				int atbId2 = (int)LuaDLL.lua_tonumber(L, 2);
				int baseAtb2 = clientCI2.GetBaseAtb(atbId2);
				LuaDLL.lua_pushinteger(L, baseAtb2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCI.GetBaseAtb");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only. The values it sets up are then reached through SetBigtAtb and GetBigtAtb.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitBigtAtb(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			clientCI.InitBigtAtb();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The value goes through CheckLuaInteger64OrString, so ToLua's 64-bit integer form reaches
	/// SetBigtAtb as a long without passing through a double. The ID is still an ordinary number
	/// cast to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetBigtAtb(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			int atbID = (int)LuaDLL.luaL_checknumber(L, 2);
			long value = (long)ToLua.CheckLuaInteger64OrString(L, 3);
			clientCI.SetBigtAtb(atbID, value);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Dispatches on enum or number like GetAtb, but the result is a long pushed as a double. A
	/// double holds integers exactly only up to 2^53 (9007199254740992), so larger values reach Lua
	/// rounded, even though SetBigtAtb can take full 64-bit input.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBigtAtb(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes<GlobalDefine.CharBigAtb>(L, 2))
			{
				ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				GlobalDefine.CharBigAtb atbId = (GlobalDefine.CharBigAtb)((object)ToLua.ToObject(L, 2));
				long bigtAtb = clientCI.GetBigtAtb(atbId);
				LuaDLL.lua_pushnumber(L, (double)bigtAtb);
				result = 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				ClientCI clientCI2 = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				int atbId2 = (int)LuaDLL.lua_tonumber(L, 2);
				long bigtAtb2 = clientCI2.GetBigtAtb(atbId2);
				LuaDLL.lua_pushnumber(L, (double)bigtAtb2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCI.GetBigtAtb");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The cast to UnityEngine.Object selects ToLua's Push overload for Unity objects. The cast
	/// compiles because ClientCha derives from UnityEngine.Object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClientCha(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			ClientCha clientCha = clientCI.GetClientCha();
			ToLua.Push(L, (UnityEngine.Object)clientCha);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The long ID leaves as a double, exact up to 2^53 and rounded above that. IsMyself and the
	/// three hatred calls read their IDs through CheckLuaInteger64OrString instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCharID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			long charID = clientCI.GetCharID();
			LuaDLL.lua_pushnumber(L, (double)charID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes the string result with lua_pushstring, so no numeric conversion takes place on the
	/// way to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClientCICharIDForLua(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			string clientCICharIDForLua = clientCI.GetClientCICharIDForLua();
			LuaDLL.lua_pushstring(L, clientCICharIDForLua);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The target ID is read through CheckLuaInteger64OrString, the same reader AddHatred,
	/// RemoveHatred and IsInHatredList use, so all four accept the same argument forms. The bool
	/// result is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsMyself(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			long iTargetCharID = (long)ToLua.CheckLuaInteger64OrString(L, 2);
			bool b = clientCI.IsMyself(iTargetCharID);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Argument 2 must be a ClientCha known to ToLua. Clearing the reference has its own entry,
	/// SetClientChaNull, which takes only self.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetClientCha(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			ClientCha cha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
			clientCI.SetClientCha(cha);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The counterpart to SetClientCha: it takes self only and passes no object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetClientChaNull(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			clientCI.SetClientChaNull();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Feeds a GC_Init_ClientCI object from Lua into Init. The object must already exist on the C#
	/// side as that type, or CheckObject raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			GC_Init_ClientCI cGInit = (GC_Init_ClientCI)ToLua.CheckObject<GC_Init_ClientCI>(L, 2);
			clientCI.Init(cGInit);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only and returns nothing. The wrapper does not check when Lua calls it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnMainChaReady(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			clientCI.OnMainChaReady();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendGameStartEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			clientCI.SendGameStartEvent();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The ID and the value are both ints here. SetFlag below narrows its value to a byte, so the
	/// two setter families accept different ranges.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetWorldFlag(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			int nFlagID = (int)LuaDLL.luaL_checknumber(L, 2);
			int nFlagValue = (int)LuaDLL.luaL_checknumber(L, 3);
			clientCI.SetWorldFlag(nFlagID, nFlagValue);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Returns GetWorldFlag's int with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetWorldFlag(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			int nFlagID = (int)LuaDLL.luaL_checknumber(L, 2);
			int worldFlag = clientCI.GetWorldFlag(nFlagID);
			LuaDLL.lua_pushinteger(L, worldFlag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The value is cast to byte and a Lua fraction is dropped, so values meant for this call
	/// should lie in 0..255. The ID stays an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFlag(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			int flagID = (int)LuaDLL.luaL_checknumber(L, 2);
			byte flagValue = (byte)LuaDLL.luaL_checknumber(L, 3);
			clientCI.SetFlag(flagID, flagValue);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The byte result is pushed with lua_pushnumber, so Lua gets a plain number in 0..255 from
	/// either branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFlag(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The enum branch comes before the number branch so PelreraFlag values pick the typed
			// overload.
			if (num == 2 && TypeChecker.CheckTypes<GlobalDefine.PelreraFlag>(L, 2))
			{
				ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				GlobalDefine.PelreraFlag flag = (GlobalDefine.PelreraFlag)((object)ToLua.ToObject(L, 2));
				byte flag2 = clientCI.GetFlag(flag);
				LuaDLL.lua_pushnumber(L, (double)flag2);
				result = 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				ClientCI clientCI2 = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				int iFlag = (int)LuaDLL.lua_tonumber(L, 2);
				byte flag3 = clientCI2.GetFlag(iFlag);
				LuaDLL.lua_pushnumber(L, (double)flag3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCI.GetFlag");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Both branches pass a start value and an offset to GetFlags and push its int with
	/// lua_pushinteger. Any count other than three raises the invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFlags(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// CheckTypes starting at index 2 tests arguments 2 and 3 together: an PelreraFlag then an
			// int, or two ints below.
			if (num == 3 && TypeChecker.CheckTypes<GlobalDefine.PelreraFlag, int>(L, 2))
			{
				ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				GlobalDefine.PelreraFlag iFlag = (GlobalDefine.PelreraFlag)((object)ToLua.ToObject(L, 2));
				int iOffset = (int)LuaDLL.lua_tonumber(L, 3);
				int flags = clientCI.GetFlags(iFlag, iOffset);
				LuaDLL.lua_pushinteger(L, flags);
				result = 1;
			}
			else if (num == 3 && TypeChecker.CheckTypes<int, int>(L, 2))
			{
				ClientCI clientCI2 = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				int iStart = (int)LuaDLL.lua_tonumber(L, 2);
				int iOffset2 = (int)LuaDLL.lua_tonumber(L, 3);
				int flags2 = clientCI2.GetFlags(iStart, iOffset2);
				LuaDLL.lua_pushinteger(L, flags2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCI.GetFlags");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes two int IDs, each truncated from a Lua number, and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int NotifyTongSkillUpdate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			int tongCharId = (int)LuaDLL.luaL_checknumber(L, 2);
			int dwCharID = (int)LuaDLL.luaL_checknumber(L, 3);
			clientCI.NotifyTongSkillUpdate(tongCharId, dwCharID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Truncates the ID to int and returns GetTongSkillLevel's int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTongSkillLevel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			int tongCharID = (int)LuaDLL.luaL_checknumber(L, 2);
			int tongSkillLevel = clientCI.GetTongSkillLevel(tongCharID);
			LuaDLL.lua_pushinteger(L, tongSkillLevel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only and returns an int with lua_pushinteger, like GetScnLineUniqID below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetScnTongID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			int scnTongID = clientCI.GetScnTongID();
			LuaDLL.lua_pushinteger(L, scnTongID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only and returns an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetScnLineUniqID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			int scnLineUniqID = clientCI.GetScnLineUniqID();
			LuaDLL.lua_pushinteger(L, scnLineUniqID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Four values use posIndex -1; five pass the caller's posIndex. Unlike SendChangeScene,
	/// nothing is returned. For example, SendChangeSceneForLua(ci, 10, 2, 5) calls
	/// SendChangeSceneForLua(10, 2, 5, -1).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendChangeSceneForLua(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 4)
			{
				ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				int sceneID = (int)LuaDLL.luaL_checknumber(L, 2);
				int lineID = (int)LuaDLL.luaL_checknumber(L, 3);
				int keepTime = (int)LuaDLL.luaL_checknumber(L, 4);
				clientCI.SendChangeSceneForLua(sceneID, lineID, keepTime, -1);
				result = 0;
			}
			else if (num == 5)
			{
				ClientCI clientCI2 = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				int sceneID2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int lineID2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int keepTime2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int posIndex = (int)LuaDLL.luaL_checknumber(L, 5);
				clientCI2.SendChangeSceneForLua(sceneID2, lineID2, keepTime2, posIndex);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCI.SendChangeSceneForLua");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Three overloads by count, with defaults filled from the right. Four values give posIndex -1
	/// and bShowDoor true, five give bShowDoor true, and six pass everything. SendChangeScene's
	/// bool is returned in every branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendChangeScene(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 4)
			{
				ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				// Argument 2 is a CG_ChangeScene.TYPE enum read through CheckObject and typeof,
				// unlike SendChangeSceneForLua, which takes only plain numbers.
				CG_ChangeScene.TYPE type = (CG_ChangeScene.TYPE)ToLua.CheckObject(L, 2, typeof(CG_ChangeScene.TYPE));
				int sceneID = (int)LuaDLL.luaL_checknumber(L, 3);
				int lineID = (int)LuaDLL.luaL_checknumber(L, 4);
				bool b = clientCI.SendChangeScene(type, sceneID, lineID, -1, true);
				LuaDLL.lua_pushboolean(L, b);
				result = 1;
			}
			else if (num == 5)
			{
				ClientCI clientCI2 = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				CG_ChangeScene.TYPE type2 = (CG_ChangeScene.TYPE)ToLua.CheckObject(L, 2, typeof(CG_ChangeScene.TYPE));
				int sceneID2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int lineID2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int posIndex = (int)LuaDLL.luaL_checknumber(L, 5);
				bool b2 = clientCI2.SendChangeScene(type2, sceneID2, lineID2, posIndex, true);
				LuaDLL.lua_pushboolean(L, b2);
				result = 1;
			}
			else if (num == 6)
			{
				ClientCI clientCI3 = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				CG_ChangeScene.TYPE type3 = (CG_ChangeScene.TYPE)ToLua.CheckObject(L, 2, typeof(CG_ChangeScene.TYPE));
				int sceneID3 = (int)LuaDLL.luaL_checknumber(L, 3);
				int lineID3 = (int)LuaDLL.luaL_checknumber(L, 4);
				int posIndex2 = (int)LuaDLL.luaL_checknumber(L, 5);
				// luaL_checkboolean needs a real boolean in the sixth slot, so a number such as 1
				// does not count as true.
				bool bShowDoor = LuaDLL.luaL_checkboolean(L, 6);
				bool b3 = clientCI3.SendChangeScene(type3, sceneID3, lineID3, posIndex2, bShowDoor);
				LuaDLL.lua_pushboolean(L, b3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCI.SendChangeScene");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The ID is read as a 64-bit value through CheckLuaInteger64OrString and handed to AddHatred.
	/// Nothing is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddHatred(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			long dwCharID = (long)ToLua.CheckLuaInteger64OrString(L, 2);
			clientCI.AddHatred(dwCharID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads the ID the same way AddHatred does, so the same value passed to both refers to the
	/// same long key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveHatred(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			long dwCharID = (long)ToLua.CheckLuaInteger64OrString(L, 2);
			clientCI.RemoveHatred(dwCharID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads the ID like the two calls above and returns IsInHatredList's bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsInHatredList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			long dwCharID = (long)ToLua.CheckLuaInteger64OrString(L, 2);
			bool b = clientCI.IsInHatredList(dwCharID);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Both values are truncated to int before DealGCNotifyCombatStrengthModify runs. Nothing is
	/// returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DealGCNotifyCombatStrengthModify(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			int AtbID = (int)LuaDLL.luaL_checknumber(L, 2);
			int AtbNum = (int)LuaDLL.luaL_checknumber(L, 3);
			clientCI.DealGCNotifyCombatStrengthModify(AtbID, AtbNum);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only and returns a Lua boolean, as IsBigSin below does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsSmallSin(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			bool b = clientCI.IsSmallSin();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only and returns a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsBigSin(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			bool b = clientCI.IsBigSin();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowSinTips(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			clientCI.ShowSinTips();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The time is narrowed from double to float. modelID is an int here, matching GetItemCD and
	/// the int key type of the m_ItemCDList dictionary.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetItemCD(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			int modelID = (int)LuaDLL.luaL_checknumber(L, 2);
			float time = (float)LuaDLL.luaL_checknumber(L, 3);
			clientCI.SetItemCD(modelID, time);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The float result is widened back to double for Lua, so nothing is lost on the way out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetItemCD(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			int modelID = (int)LuaDLL.luaL_checknumber(L, 2);
			float itemCD = clientCI.GetItemCD(modelID);
			LuaDLL.lua_pushnumber(L, (double)itemCD);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The elapsed value is narrowed to float as in Update, and nothing is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateItemCDLogic(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			float elapsed = (float)LuaDLL.luaL_checknumber(L, 2);
			clientCI.UpdateItemCDLogic(elapsed);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Wraps a static method with a ref parameter. Lua cannot pass by reference, so the wrapper
	/// reads addatb, lets the call overwrite it and returns two values: the bool result, then the
	/// updated addatb. Arguments start at index 1 because there is no self. isPercent defaults to
	/// false when only three values are given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalcComBatStrengthByAtbChange(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The float test comes first, so the long branch below is reached only by arguments
			// the float check turns down. The same order holds for the two four-value branches.
			if (num == 3 && TypeChecker.CheckTypes<float>(L, 3))
			{
				int atbId = (int)LuaDLL.luaL_checknumber(L, 1);
				int atbNum = (int)LuaDLL.luaL_checknumber(L, 2);
				float addatb = (float)LuaDLL.lua_tonumber(L, 3);
				bool b = ClientCI.CalcComBatStrengthByAtbChange(atbId, atbNum, ref addatb, false);
				LuaDLL.lua_pushboolean(L, b);
				// addatb now holds what the call wrote through ref. It is pushed second, so a Lua
				// caller writes ok, value = ClientCI.CalcComBatStrengthByAtbChange(...).
				LuaDLL.lua_pushnumber(L, (double)addatb);
				result = 2;
			}
			else if (num == 3 && TypeChecker.CheckTypes<long>(L, 3))
			{
				int atbId2 = (int)LuaDLL.luaL_checknumber(L, 1);
				int atbNum2 = (int)LuaDLL.luaL_checknumber(L, 2);
				long addatb2 = (long)ToLua.CheckLuaInteger64OrString(L, 3);
				bool b2 = ClientCI.CalcComBatStrengthByAtbChange(atbId2, atbNum2, ref addatb2, false);
				LuaDLL.lua_pushboolean(L, b2);
				// The long result leaves as a double, exact only up to 2^53.
				LuaDLL.lua_pushnumber(L, (double)addatb2);
				result = 2;
			}
			else if (num == 4 && TypeChecker.CheckTypes<long, bool>(L, 3))
			{
				int atbId3 = (int)LuaDLL.luaL_checknumber(L, 1);
				int atbNum3 = (int)LuaDLL.luaL_checknumber(L, 2);
				long addatb3 = (long)ToLua.CheckLuaInteger64OrString(L, 3);
				// lua_toboolean is enough here because CheckTypes has already confirmed a bool in
				// slot 4.
				bool isPercent = LuaDLL.lua_toboolean(L, 4);
				bool b3 = ClientCI.CalcComBatStrengthByAtbChange(atbId3, atbNum3, ref addatb3, isPercent);
				LuaDLL.lua_pushboolean(L, b3);
				LuaDLL.lua_pushnumber(L, (double)addatb3);
				result = 2;
			}
			else if (num == 4 && TypeChecker.CheckTypes<float, bool>(L, 3))
			{
				int atbId4 = (int)LuaDLL.luaL_checknumber(L, 1);
				int atbNum4 = (int)LuaDLL.luaL_checknumber(L, 2);
				float addatb4 = (float)LuaDLL.lua_tonumber(L, 3);
				bool isPercent2 = LuaDLL.lua_toboolean(L, 4);
				bool b4 = ClientCI.CalcComBatStrengthByAtbChange(atbId4, atbNum4, ref addatb4, isPercent2);
				LuaDLL.lua_pushboolean(L, b4);
				LuaDLL.lua_pushnumber(L, (double)addatb4);
				result = 2;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCI.CalcComBatStrengthByAtbChange");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only. StopAutoMining is its counterpart, and the read-only isAutoMining field can
	/// be read from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BeginAutoMining(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			clientCI.BeginAutoMining();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopAutoMining(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			clientCI.StopAutoMining();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// One value starts auto-fight with a null target; two pass a ClientCha. BeginAutoFight(ci)
	/// therefore reaches ClientCI as BeginAutoFight(null), and three or more values raise the
	/// invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BeginAutoFight(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				clientCI.BeginAutoFight(null);
				result = 0;
			}
			else if (num == 2)
			{
				ClientCI clientCI2 = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				ClientCha targetCha = (ClientCha)ToLua.CheckObject<ClientCha>(L, 2);
				clientCI2.BeginAutoFight(targetCha);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCI.BeginAutoFight");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only and returns nothing. isAutoFighting, which Lua can also assign directly, is
	/// a separate field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopAutoFight(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			clientCI.StopAutoFight();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only. It is paired with StopAutoFollow, and isAutoFollowing can also be read or
	/// assigned from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BeginAutoFollow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			clientCI.BeginAutoFollow();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopAutoFollow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			clientCI.StopAutoFollow();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only. It is paired with StopHalfFollow and the isHalfFollowing field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BeginHalfFollow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			clientCI.BeginHalfFollow();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopHalfFollow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			clientCI.StopHalfFollow();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only and returns IsInDuelScn's bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsInDuelScn(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			bool b = clientCI.IsInDuelScn();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The result is already a double, so it is pushed as it is, with no conversion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetChangeSceneTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			double changeSceneTime = clientCI.GetChangeSceneTime();
			LuaDLL.lua_pushnumber(L, changeSceneTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The Vector3[] is cast to Array to select ToLua's general array overload of Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMainPlayerPathPoint(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			Vector3[] array = clientCI.GetMainPlayerPathPoint();
			ToLua.Push(L, (Array)array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes the IEnumerator that WaitPathToSendMove returns. The wrapper does not advance it, so
	/// stepping it is left to whatever the Lua side hands it to.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WaitPathToSendMove(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			System.Collections.IEnumerator o = clientCI.WaitPathToSendMove();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only and returns a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsFollowingLongPath(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			bool b = clientCI.IsFollowingLongPath();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnLongPathEnd(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			clientCI.OnLongPathEnd();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static: no receiver is read, and CheckArgsCount(L, 0) makes a colon call fail.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnNetBreak(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ClientCI.OnNetBreak();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static, with no arguments, like OnNetBreak.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnNetReConnected(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ClientCI.OnNetReConnected();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static, with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnServerPullBackPosition(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ClientCI.OnServerPullBackPosition();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static, with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearNetBreak(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ClientCI.ClearNetBreak();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Fills missing color parts from the right with defaults: r, g and b default to 255 and a to
	/// 123. For example, ShowScreenFlash(ci, 200, 0) calls ShowScreenFlash(200, 0, 255, 123). More
	/// than five values raise the invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowScreenFlash(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				clientCI.ShowScreenFlash(255, 255, 255, 123);
				result = 0;
			}
			else if (num == 2)
			{
				ClientCI clientCI2 = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				int r = (int)LuaDLL.luaL_checknumber(L, 2);
				clientCI2.ShowScreenFlash(r, 255, 255, 123);
				result = 0;
			}
			else if (num == 3)
			{
				ClientCI clientCI3 = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				int r2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int g = (int)LuaDLL.luaL_checknumber(L, 3);
				clientCI3.ShowScreenFlash(r2, g, 255, 123);
				result = 0;
			}
			else if (num == 4)
			{
				ClientCI clientCI4 = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				int r3 = (int)LuaDLL.luaL_checknumber(L, 2);
				int g2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int b = (int)LuaDLL.luaL_checknumber(L, 4);
				clientCI4.ShowScreenFlash(r3, g2, b, 123);
				result = 0;
			}
			else if (num == 5)
			{
				ClientCI clientCI5 = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
				int r4 = (int)LuaDLL.luaL_checknumber(L, 2);
				int g3 = (int)LuaDLL.luaL_checknumber(L, 3);
				int b2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int a = (int)LuaDLL.luaL_checknumber(L, 5);
				clientCI5.ShowScreenFlash(r4, g3, b2, a);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: ClientCI.ShowScreenFlash");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes self only and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DestroyScreenFlash(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			clientCI.DestroyScreenFlash();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The buff kind is read as a GlobalDefine.BuffType through CheckObject with typeof, unboxed,
	/// and the bool result is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsHasBuff(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			GlobalDefine.BuffType Type = (GlobalDefine.BuffType)ToLua.CheckObject(L, 2, typeof(GlobalDefine.BuffType));
			bool b = clientCI.IsHasBuff(Type);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Argument 2 must be an SItemUnitClient. The bool result is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsSelfEquip(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ClientCI clientCI = (ClientCI)ToLua.CheckObject<ClientCI>(L, 1);
			SItemUnitClient item = (SItemUnitClient)ToLua.CheckObject<SItemUnitClient>(L, 2);
			bool b = clientCI.IsSelfEquip(item);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static DateTime field: the getter reads no receiver, so every access sees the same value.
	/// PushValue sends the struct through ToLua's value-type path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_beginLoadScnTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.PushValue(L, ClientCI.beginLoadScnTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static TimeSpan field, pushed the same way as beginLoadScnTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_loadingScnTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.PushValue(L, ClientCI.loadingScnTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static bool. No receiver is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bWaitingLongPath(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, ClientCI.bWaitingLongPath);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Shows the pattern the instance getters follow. ToObject at index 1 yields the receiver; if
	/// it is nil, the cast gives null and the field read throws. obj, still null, then goes with
	/// the message to toluaL_exception, so the error names the field being read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_playerSkillUnits(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			System.Collections.Generic.List<PlayerSkillUnit> playerSkillUnits = clientCI.playerSkillUnits;
			ToLua.PushSealed(L, playerSkillUnits);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index playerSkillUnits on a nil value");
		}
		return result;
	}

	/// <summary>
	/// A float[] is pushed through the Array overload, the same way chaEquipVisual and the gem
	/// arrays are pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WayPoints(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			float[] wayPoints = clientCI.WayPoints;
			ToLua.Push(L, (Array)wayPoints);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index WayPoints on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the int[] field. SetEquipVisualData takes an array of the same type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_chaEquipVisual(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int[] chaEquipVisual = clientCI.chaEquipVisual;
			ToLua.Push(L, (Array)chaEquipVisual);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index chaEquipVisual on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the string with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			string name = clientCI.Name;
			LuaDLL.lua_pushstring(L, name);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Vector3 is a struct, so this getter pushes its value through ToLua's Vector3 overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lastWantDirection(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			Vector3 lastWantDirection = clientCI.lastWantDirection;
			ToLua.Push(L, lastWantDirection);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lastWantDirection on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Dictionary&lt;long, long&gt;: its keys have the long type that AddHatred and RemoveHatred
	/// receive.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hatredInfoList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			System.Collections.Generic.Dictionary<long, long> hatredInfoList = clientCI.hatredInfoList;
			ToLua.PushSealed(L, hatredInfoList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hatredInfoList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// An instance bool, pushed with lua_pushboolean. The auto-follow, half-follow and recording
	/// flags below are handled the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isAutoFighting(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			bool isAutoFighting = clientCI.isAutoFighting;
			LuaDLL.lua_pushboolean(L, isAutoFighting);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isAutoFighting on a nil value");
		}
		return result;
	}

	/// <summary>
	/// An instance bool, pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isHaveSkillLearnOrUp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			bool isHaveSkillLearnOrUp = clientCI.isHaveSkillLearnOrUp;
			LuaDLL.lua_pushboolean(L, isHaveSkillLearnOrUp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isHaveSkillLearnOrUp on a nil value");
		}
		return result;
	}

	/// <summary>
	/// An instance bool. BeginAutoFollow and StopAutoFollow are separate entry points.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isAutoFollowing(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			bool isAutoFollowing = clientCI.isAutoFollowing;
			LuaDLL.lua_pushboolean(L, isAutoFollowing);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isAutoFollowing on a nil value");
		}
		return result;
	}

	/// <summary>
	/// An instance bool, pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isHalfFollowing(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			bool isHalfFollowing = clientCI.isHalfFollowing;
			LuaDLL.lua_pushboolean(L, isHalfFollowing);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isHalfFollowing on a nil value");
		}
		return result;
	}

	/// <summary>
	/// An instance bool, pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isRecording(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			bool isRecording = clientCI.isRecording;
			LuaDLL.lua_pushboolean(L, isRecording);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isRecording on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Static bool, so there is no receiver and no field name in the error path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bWaitingServerPosition(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, ClientCI.bWaitingServerPosition);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The cast to Enum selects the enum overload of Push. Lua therefore gets a NetConnectState
	/// value of the type set_bNetConnectState expects.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bNetConnectState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.Push(L, (Enum)ClientCI.bNetConnectState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Dictionary&lt;int, int&gt;, of the same type as the read-only PlayerMissionState.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_MissionState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			System.Collections.Generic.Dictionary<int, int> mStates = clientCI.m_MissionState;
			ToLua.PushSealed(L, mStates);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_MissionState on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Dictionary&lt;int, float&gt;, with int keys matching the modelID parameter of SetItemCD and
	/// GetItemCD.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_ItemCDList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			System.Collections.Generic.Dictionary<int, float> itemCDList = clientCI.m_ItemCDList;
			ToLua.PushSealed(L, itemCDList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_ItemCDList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// iCurScnID and iPlayerScnID are separate int fields with their own getters and setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iCurScnID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int iCurScnID = clientCI.iCurScnID;
			LuaDLL.lua_pushinteger(L, iCurScnID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index iCurScnID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// An instance int, pushed with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iPlayerScnID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int iPlayerScnID = clientCI.iPlayerScnID;
			LuaDLL.lua_pushinteger(L, iPlayerScnID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index iPlayerScnID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Static bool. No receiver is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bFindPathClientOnly(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, ClientCI.bFindPathClientOnly);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// pushGiftID, pushGiftEndTime and pushGiftState are three separate int fields, each with its
	/// own getter and setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pushGiftID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int pushGiftID = clientCI.pushGiftID;
			LuaDLL.lua_pushinteger(L, pushGiftID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index pushGiftID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// An instance int, pushed with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pushGiftEndTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int pushGiftEndTime = clientCI.pushGiftEndTime;
			LuaDLL.lua_pushinteger(L, pushGiftEndTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index pushGiftEndTime on a nil value");
		}
		return result;
	}

	/// <summary>
	/// An instance int, pushed with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pushGiftState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int pushGiftState = clientCI.pushGiftState;
			LuaDLL.lua_pushinteger(L, pushGiftState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index pushGiftState on a nil value");
		}
		return result;
	}

	/// <summary>
	/// gemSpiritPropertyArray, gemSpiritPropertyIDArray and gemSpiritPropertyLockArray are three
	/// separate int[] fields. Each has its own getter and setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gemSpiritPropertyArray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int[] gemSpiritPropertyArray = clientCI.gemSpiritPropertyArray;
			ToLua.Push(L, (Array)gemSpiritPropertyArray);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index gemSpiritPropertyArray on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the int[] through the Array overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gemSpiritPropertyIDArray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int[] gemSpiritPropertyIDArray = clientCI.gemSpiritPropertyIDArray;
			ToLua.Push(L, (Array)gemSpiritPropertyIDArray);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index gemSpiritPropertyIDArray on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the int[] through the Array overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gemSpiritPropertyLockArray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int[] gemSpiritPropertyLockArray = clientCI.gemSpiritPropertyLockArray;
			ToLua.Push(L, (Array)gemSpiritPropertyLockArray);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index gemSpiritPropertyLockArray on a nil value");
		}
		return result;
	}

	/// <summary>
	/// An instance bool, pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsHaveTongWar(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			bool isHaveTongWar = clientCI.IsHaveTongWar;
			LuaDLL.lua_pushboolean(L, isHaveTongWar);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsHaveTongWar on a nil value");
		}
		return result;
	}

	/// <summary>
	/// A uint pushed as a double. Every uint fits exactly, since 2^32 is well below 2^53.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurServerLv(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			uint curServerLv = clientCI.CurServerLv;
			LuaDLL.lua_pushnumber(L, (double)curServerLv);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurServerLv on a nil value");
		}
		return result;
	}

	/// <summary>
	/// A uint pushed as a double, exactly, as with CurServerLv.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurServerOpenDay(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			uint curServerOpenDay = clientCI.CurServerOpenDay;
			LuaDLL.lua_pushnumber(L, (double)curServerOpenDay);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurServerOpenDay on a nil value");
		}
		return result;
	}

	/// <summary>
	/// An instance bool, pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsInBattleStatus(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			bool isInBattleStatus = clientCI.IsInBattleStatus;
			LuaDLL.lua_pushboolean(L, isInBattleStatus);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsInBattleStatus on a nil value");
		}
		return result;
	}

	/// <summary>
	/// A float widened to double for Lua, without loss.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LeftBattleStatusTimes(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			float leftBattleStatusTimes = clientCI.LeftBattleStatusTimes;
			LuaDLL.lua_pushnumber(L, (double)leftBattleStatusTimes);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LeftBattleStatusTimes on a nil value");
		}
		return result;
	}

	/// <summary>
	/// An instance int, pushed with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CombatStrengthDisplay(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int combatStrengthDisplay = clientCI.CombatStrengthDisplay;
			LuaDLL.lua_pushinteger(L, combatStrengthDisplay);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CombatStrengthDisplay on a nil value");
		}
		return result;
	}

	/// <summary>
	/// List&lt;ushort&gt; with no setter, so Lua can fetch the list but cannot replace the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NeedFastUseItemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			System.Collections.Generic.List<ushort> needFastUseItemList = clientCI.NeedFastUseItemList;
			ToLua.PushSealed(L, needFastUseItemList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedFastUseItemList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only from Lua: no setter is registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isAutoMining(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			bool isAutoMining = clientCI.isAutoMining;
			LuaDLL.lua_pushboolean(L, isAutoMining);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isAutoMining on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isAutoSearching(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			bool isAutoSearching = clientCI.isAutoSearching;
			LuaDLL.lua_pushboolean(L, isAutoSearching);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isAutoSearching on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isDoingAI(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			bool isDoingAI = clientCI.isDoingAI;
			LuaDLL.lua_pushboolean(L, isDoingAI);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isDoingAI on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Dictionary&lt;ushort, SItemUnitClient&gt;, read-only as a field. The four item dictionaries
	/// below have the same type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ItemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			System.Collections.Generic.Dictionary<ushort, SItemUnitClient> itemList = clientCI.ItemList;
			ToLua.PushSealed(L, itemList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ItemList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Dictionary&lt;ushort, SItemUnitClient&gt;, read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ItemPosDic(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			System.Collections.Generic.Dictionary<ushort, SItemUnitClient> itemPosDic = clientCI.ItemPosDic;
			ToLua.PushSealed(L, itemPosDic);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ItemPosDic on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Dictionary&lt;ushort, SItemUnitClient&gt;, read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BagItemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			System.Collections.Generic.Dictionary<ushort, SItemUnitClient> bagItemList = clientCI.BagItemList;
			ToLua.PushSealed(L, bagItemList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BagItemList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Dictionary&lt;ushort, SItemUnitClient&gt;, read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WareHouseItemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			System.Collections.Generic.Dictionary<ushort, SItemUnitClient> wareHouseItemList = clientCI.WareHouseItemList;
			ToLua.PushSealed(L, wareHouseItemList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index WareHouseItemList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Dictionary&lt;ushort, SItemUnitClient&gt;, read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QiHunItemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			System.Collections.Generic.Dictionary<ushort, SItemUnitClient> qiHunItemList = clientCI.QiHunItemList;
			ToLua.PushSealed(L, qiHunItemList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index QiHunItemList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Dictionary&lt;int, int&gt;, read-only. m_MissionState has the same type and a setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PlayerMissionState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			System.Collections.Generic.Dictionary<int, int> playerMissionState = clientCI.PlayerMissionState;
			ToLua.PushSealed(L, playerMissionState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PlayerMissionState on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushed with PushObject as a reference object. Lua may also replace it through
	/// set_cardManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cardManager(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			CardManager cardManager = clientCI.cardManager;
			ToLua.PushObject(L, cardManager);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cardManager on a nil value");
		}
		return result;
	}

	/// <summary>
	/// A SkillLogicManager pushed with PushObject. It is replaceable through set_SkillManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SkillManager(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			SkillLogicManager skillManager = clientCI.SkillManager;
			ToLua.PushObject(L, skillManager);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SkillManager on a nil value");
		}
		return result;
	}

	/// <summary>
	/// An instance int, read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_atbModelID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int atbModelID = clientCI.atbModelID;
			LuaDLL.lua_pushinteger(L, atbModelID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index atbModelID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Static setters read the new value at index 2: a Lua assignment passes the receiver at 1 and
	/// the value at 2, and the receiver is ignored because the field is static.
	/// StackTraits&lt;DateTime&gt;.Check converts and checks the value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_beginLoadScnTime(IntPtr L)
	{
		int result;
		try
		{
			DateTime beginLoadScnTime = StackTraits<DateTime>.Check(L, 2);
			ClientCI.beginLoadScnTime = beginLoadScnTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static TimeSpan, checked through StackTraits before it is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_loadingScnTime(IntPtr L)
	{
		int result;
		try
		{
			TimeSpan loadingScnTime = StackTraits<TimeSpan>.Check(L, 2);
			ClientCI.loadingScnTime = loadingScnTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static bool. luaL_checkboolean accepts only a real boolean, so 1 does not count as true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bWaitingLongPath(IntPtr L)
	{
		int result;
		try
		{
			bool bWaitingLongPath = LuaDLL.luaL_checkboolean(L, 2);
			ClientCI.bWaitingLongPath = bWaitingLongPath;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Instance setter pattern: the receiver comes from index 1 and the value from index 2. The
	/// list object itself is stored in the field, so Lua code that fetched the earlier list still
	/// holds the earlier object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_playerSkillUnits(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			System.Collections.Generic.List<PlayerSkillUnit> playerSkillUnits = (System.Collections.Generic.List<PlayerSkillUnit>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<PlayerSkillUnit>));
			clientCI.playerSkillUnits = playerSkillUnits;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index playerSkillUnits on a nil value");
		}
		return result;
	}

	/// <summary>
	/// CheckNumberArray&lt;float&gt; converts argument 2 to a float[] before it is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_WayPoints(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			float[] wayPoints = ToLua.CheckNumberArray<float>(L, 2);
			clientCI.WayPoints = wayPoints;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index WayPoints on a nil value");
		}
		return result;
	}

	/// <summary>
	/// CheckNumberArray&lt;int&gt; converts argument 2 before it is stored. SetEquipVisualData
	/// reads the same kind of array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_chaEquipVisual(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int[] chaEquipVisual = ToLua.CheckNumberArray<int>(L, 2);
			clientCI.chaEquipVisual = chaEquipVisual;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index chaEquipVisual on a nil value");
		}
		return result;
	}

	/// <summary>
	/// CheckString reads argument 2 as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			string name = ToLua.CheckString(L, 2);
			clientCI.Name = name;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads the vector with ToVector3 and stores it as a value, since Vector3 is a struct.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lastWantDirection(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			Vector3 lastWantDirection = ToLua.ToVector3(L, 2);
			clientCI.lastWantDirection = lastWantDirection;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lastWantDirection on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the whole dictionary reference with the Dictionary&lt;long, long&gt; from argument
	/// 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hatredInfoList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			System.Collections.Generic.Dictionary<long, long> hatredInfoList = (System.Collections.Generic.Dictionary<long, long>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<long, long>));
			clientCI.hatredInfoList = hatredInfoList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hatredInfoList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// luaL_checkboolean needs a real boolean. Assigning this field does not go through
	/// BeginAutoFight or StopAutoFight.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isAutoFighting(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			bool isAutoFighting = LuaDLL.luaL_checkboolean(L, 2);
			clientCI.isAutoFighting = isAutoFighting;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isAutoFighting on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Needs a real boolean in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isHaveSkillLearnOrUp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			bool isHaveSkillLearnOrUp = LuaDLL.luaL_checkboolean(L, 2);
			clientCI.isHaveSkillLearnOrUp = isHaveSkillLearnOrUp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isHaveSkillLearnOrUp on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Needs a real boolean. Assigning this field does not go through BeginAutoFollow or
	/// StopAutoFollow.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isAutoFollowing(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			bool isAutoFollowing = LuaDLL.luaL_checkboolean(L, 2);
			clientCI.isAutoFollowing = isAutoFollowing;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isAutoFollowing on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Needs a real boolean. Assigning this field does not go through BeginHalfFollow or
	/// StopHalfFollow.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isHalfFollowing(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			bool isHalfFollowing = LuaDLL.luaL_checkboolean(L, 2);
			clientCI.isHalfFollowing = isHalfFollowing;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isHalfFollowing on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Needs a real boolean in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isRecording(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			bool isRecording = LuaDLL.luaL_checkboolean(L, 2);
			clientCI.isRecording = isRecording;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isRecording on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Static bool, so the receiver at index 1 is ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bWaitingServerPosition(IntPtr L)
	{
		int result;
		try
		{
			bool bWaitingServerPosition = LuaDLL.luaL_checkboolean(L, 2);
			ClientCI.bWaitingServerPosition = bWaitingServerPosition;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Static enum, read with CheckObject and typeof and then unboxed to NetConnectState.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bNetConnectState(IntPtr L)
	{
		int result;
		try
		{
			NetConnectState bNetConnectState = (NetConnectState)ToLua.CheckObject(L, 2, typeof(NetConnectState));
			ClientCI.bNetConnectState = bNetConnectState;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Replaces the dictionary reference. The read-only PlayerMissionState is a separate field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_MissionState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			System.Collections.Generic.Dictionary<int, int> m_MissionState = (System.Collections.Generic.Dictionary<int, int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, int>));
			clientCI.m_MissionState = m_MissionState;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_MissionState on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the Dictionary&lt;int, float&gt; that holds the int-keyed entries.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_ItemCDList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			System.Collections.Generic.Dictionary<int, float> m_ItemCDList = (System.Collections.Generic.Dictionary<int, float>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, float>));
			clientCI.m_ItemCDList = m_ItemCDList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_ItemCDList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The Lua number is truncated to int before it is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iCurScnID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int iCurScnID = (int)LuaDLL.luaL_checknumber(L, 2);
			clientCI.iCurScnID = iCurScnID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index iCurScnID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Truncated to int, like iCurScnID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iPlayerScnID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int iPlayerScnID = (int)LuaDLL.luaL_checknumber(L, 2);
			clientCI.iPlayerScnID = iPlayerScnID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index iPlayerScnID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Static bool. The receiver is ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bFindPathClientOnly(IntPtr L)
	{
		int result;
		try
		{
			bool bFindPathClientOnly = LuaDLL.luaL_checkboolean(L, 2);
			ClientCI.bFindPathClientOnly = bFindPathClientOnly;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Truncated to int before it is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pushGiftID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int pushGiftID = (int)LuaDLL.luaL_checknumber(L, 2);
			clientCI.pushGiftID = pushGiftID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index pushGiftID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Truncated to int before it is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pushGiftEndTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int pushGiftEndTime = (int)LuaDLL.luaL_checknumber(L, 2);
			clientCI.pushGiftEndTime = pushGiftEndTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index pushGiftEndTime on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Truncated to int before it is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pushGiftState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int pushGiftState = (int)LuaDLL.luaL_checknumber(L, 2);
			clientCI.pushGiftState = pushGiftState;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index pushGiftState on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Converts argument 2 through CheckNumberArray&lt;int&gt; and stores the resulting array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gemSpiritPropertyArray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int[] gemSpiritPropertyArray = ToLua.CheckNumberArray<int>(L, 2);
			clientCI.gemSpiritPropertyArray = gemSpiritPropertyArray;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index gemSpiritPropertyArray on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Converts argument 2 through CheckNumberArray&lt;int&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gemSpiritPropertyIDArray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int[] gemSpiritPropertyIDArray = ToLua.CheckNumberArray<int>(L, 2);
			clientCI.gemSpiritPropertyIDArray = gemSpiritPropertyIDArray;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index gemSpiritPropertyIDArray on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Converts argument 2 through CheckNumberArray&lt;int&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gemSpiritPropertyLockArray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int[] gemSpiritPropertyLockArray = ToLua.CheckNumberArray<int>(L, 2);
			clientCI.gemSpiritPropertyLockArray = gemSpiritPropertyLockArray;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index gemSpiritPropertyLockArray on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Needs a real boolean in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsHaveTongWar(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			bool isHaveTongWar = LuaDLL.luaL_checkboolean(L, 2);
			clientCI.IsHaveTongWar = isHaveTongWar;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsHaveTongWar on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The Lua number is cast to uint, so a fraction is dropped before it is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CurServerLv(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			uint curServerLv = (uint)LuaDLL.luaL_checknumber(L, 2);
			clientCI.CurServerLv = curServerLv;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurServerLv on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Cast to uint like CurServerLv.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CurServerOpenDay(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			uint curServerOpenDay = (uint)LuaDLL.luaL_checknumber(L, 2);
			clientCI.CurServerOpenDay = curServerOpenDay;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurServerOpenDay on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Needs a real boolean in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsInBattleStatus(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			bool isInBattleStatus = LuaDLL.luaL_checkboolean(L, 2);
			clientCI.IsInBattleStatus = isInBattleStatus;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsInBattleStatus on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Narrowed from double to float before it is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LeftBattleStatusTimes(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			float leftBattleStatusTimes = (float)LuaDLL.luaL_checknumber(L, 2);
			clientCI.LeftBattleStatusTimes = leftBattleStatusTimes;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LeftBattleStatusTimes on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Truncated to int before it is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CombatStrengthDisplay(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			int combatStrengthDisplay = (int)LuaDLL.luaL_checknumber(L, 2);
			clientCI.CombatStrengthDisplay = combatStrengthDisplay;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CombatStrengthDisplay on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Argument 2 must be a CardManager known to ToLua. The new object replaces the field's
	/// reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cardManager(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			CardManager cardManager = (CardManager)ToLua.CheckObject<CardManager>(L, 2);
			clientCI.cardManager = cardManager;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index cardManager on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Argument 2 must be a SkillLogicManager. The new object replaces the field's reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SkillManager(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ClientCI clientCI = (ClientCI)obj;
			SkillLogicManager skillManager = (SkillLogicManager)ToLua.CheckObject<SkillLogicManager>(L, 2);
			clientCI.SkillManager = skillManager;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SkillManager on a nil value");
		}
		return result;
	}
}
