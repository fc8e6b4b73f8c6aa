/*
 * Makes the GlobalDefine.PelreraWorldFlag enum usable from Lua scripts running under ToLua.
 * Register builds one Lua table for the enum, with a read-only entry for each of its 68 named
 * members and the two conversion functions IntToEnum and EnumToInt. It then installs CheckType and
 * Push as ToLua's type check and stack pusher for this enum. Every other method is a static
 * callback in Lua C-function form. Each one reads its arguments from the Lua stack behind L,
 * pushes its results and returns how many it pushed. The only state this code sets is the pair of
 * trait delegates assigned at the end of Register.
 */
using System;
using LuaInterface;

/// <summary>
/// Has no instance members and is never instantiated. Its methods are reachable only through the
/// table and trait delegates that Register installs.
/// </summary>
public class GlobalDefine_PelreraWorldFlagWrap
{
	/// <summary>
	/// Must run while the LuaState is being set up, before any script reads these names. Until it
	/// runs, Lua has no table for the enum, and ToLua has no check or push delegate for it.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Every RegVar and RegFunction between here and EndEnum lands in the enum's table. A new
		// enum member therefore needs its RegVar inside this span and a matching getter method
		// below.
		L.BeginEnum(typeof(GlobalDefine.PelreraWorldFlag));
		// Each entry passes a getter and a null setter, so scripts can read the name but are given
		// no setter to assign through it. The quoted string is the key Lua code uses. Here it is
		// spelled the same as the C# member, but nothing links the two except this line.
		L.RegVar("WorldFlag_ServerOpenTime2", get_WorldFlag_ServerOpenTime2, null);
		L.RegVar("WorldFlag_BeautyClose", get_WorldFlag_BeautyClose, null);
		L.RegVar("WorldFlag_FirstCharge", get_WorldFlag_FirstCharge, null);
		L.RegVar("WorldFlag_LevelFund", get_WorldFlag_LevelFund, null);
		L.RegVar("WorldFlag_DailyCharge", get_WorldFlag_DailyCharge, null);
		L.RegVar("WorldFlag_SingleCharge", get_WorldFlag_SingleCharge, null);
		L.RegVar("WorldFlag_AccumulateCharge", get_WorldFlag_AccumulateCharge, null);
		// The order of these registrations follows the order of the getter methods below. Each
		// name is looked up by its key, so the order has no effect on lookup.
		L.RegVar("WorldFlag_AccumulateCost", get_WorldFlag_AccumulateCost, null);
		L.RegVar("WorldFlag_OpenServer_Carnival", get_WorldFlag_OpenServer_Carnival, null);
		L.RegVar("WorldFlag_AccumulateCostStartTime", get_WorldFlag_AccumulateCostStartTime, null);
		L.RegVar("WorldFlag_AccumulateCostEndTime", get_WorldFlag_AccumulateCostEndTime, null);
		L.RegVar("WorldFlag_AccumulateChargeStartTime", get_WorldFlag_AccumulateChargeStartTime, null);
		L.RegVar("WorldFlag_AccumulateChargeEndTime", get_WorldFlag_AccumulateChargeEndTime, null);
		L.RegVar("WorldFlag_SingleChargeStartTime", get_WorldFlag_SingleChargeStartTime, null);
		L.RegVar("WorldFlag_SingleChargeEndTime", get_WorldFlag_SingleChargeEndTime, null);
		L.RegVar("WorldFlag_DailyChargeStartTime", get_WorldFlag_DailyChargeStartTime, null);
		L.RegVar("WorldFlag_DailyChargeEndTime", get_WorldFlag_DailyChargeEndTime, null);
		L.RegVar("WorldFlag_FestivalGift", get_WorldFlag_FestivalGift, null);
		L.RegVar("WorldFlag_FestivalGiftStartTime", get_WorldFlag_FestivalGiftStartTime, null);
		L.RegVar("WorldFlag_FestivalGiftEndTime", get_WorldFlag_FestivalGiftEndTime, null);
		L.RegVar("WorldFlag_ExpElixir", get_WorldFlag_ExpElixir, null);
		L.RegVar("WorldFlag_ExpElixirStartTime", get_WorldFlag_ExpElixirStartTime, null);
		L.RegVar("WorldFlag_ExpElixirEndTime", get_WorldFlag_ExpElixirEndTime, null);
		L.RegVar("WorldFlag_LuckyRound", get_WorldFlag_LuckyRound, null);
		L.RegVar("WorldFlag_LuckyRoundStartTime", get_WorldFlag_LuckyRoundStartTime, null);
		L.RegVar("WorldFlag_LuckyRoundEndTime", get_WorldFlag_LuckyRoundEndTime, null);
		L.RegVar("WorldFlag_RedeemCodeUI", get_WorldFlag_RedeemCodeUI, null);
		// The RewardGroupID, StartTime and EndTime entries are registered exactly like the plain
		// switches. The wrapper hands Lua only the enum constant itself, never any time or group
		// value tied to it.
		L.RegVar("WorldFlag_DailyChargeRewardGroupID", get_WorldFlag_DailyChargeRewardGroupID, null);
		L.RegVar("WorldFlag_SingleChargeRewardGroupID", get_WorldFlag_SingleChargeRewardGroupID, null);
		L.RegVar("WorldFlag_AccumulateChargeRewardGroupID", get_WorldFlag_AccumulateChargeRewardGroupID, null);
		L.RegVar("WorldFlag_AccumulateCostRewardGroupID", get_WorldFlag_AccumulateCostRewardGroupID, null);
		L.RegVar("WorldFlag_MonthCardApprove", get_WorldFlag_MonthCardApprove, null);
		L.RegVar("WorldFlag_AccountFanLi", get_WorldFlag_AccountFanLi, null);
		L.RegVar("WorldFlag_AccountJianDing", get_WorldFlag_AccountJianDing, null);
		L.RegVar("WorldFlag_Beta2017Fanli", get_WorldFlag_Beta2017Fanli, null);
		L.RegVar("WorldFlag_GaoJiKuangDong", get_WorldFlag_GaoJiKuangDong, null);
		L.RegVar("WorldFlag_IOS_ReplayKit", get_WorldFlag_IOS_ReplayKit, null);
		L.RegVar("WorldFlag_IOS_3DTouch", get_WorldFlag_IOS_3DTouch, null);
		L.RegVar("WorldFlag_REALTIME", get_WorldFlag_REALTIME, null);
		L.RegVar("WorldFlag_ContinuousEnter", get_WorldFlag_ContinuousEnter, null);
		L.RegVar("WorldFlag_ContinuousEnterStartTime", get_WorldFlag_ContinuousEnterStartTime, null);
		L.RegVar("WorldFlag_ContinuousEnterEndTime", get_WorldFlag_ContinuousEnterEndTime, null);
		L.RegVar("WorldFlag_ContinuousEnterRewardGroupID", get_WorldFlag_ContinuousEnterRewardGroupID, null);
		L.RegVar("WorldFlag_LimitTimeChargeStartTime", get_WorldFlag_LimitTimeChargeStartTime, null);
		L.RegVar("WorldFlag_LimitTimeChargeEndTime", get_WorldFlag_LimitTimeChargeEndTime, null);
		L.RegVar("WorldFlag_LimitTimeChargeRewardGroupID", get_WorldFlag_LimitTimeChargeRewardGroupID, null);
		L.RegVar("WorldFlag_LimitTimeCharge", get_WorldFlag_LimitTimeCharge, null);
		L.RegVar("WorldFlag_SpringNPC", get_WorldFlag_SpringNPC, null);
		L.RegVar("WorldFlag_SpringNianShou", get_WorldFlag_SpringNianShou, null);
		L.RegVar("WorldFlag_SpringRedPacket", get_WorldFlag_SpringRedPacket, null);
		L.RegVar("WorldFlag_SpringExchange", get_WorldFlag_SpringExchange, null);
		L.RegVar("WorldFlag_PersonToPerson", get_WorldFlag_PersonToPerson, null);
		L.RegVar("WorldFlag_ShiTuRelation", get_WorldFlag_ShiTuRelation, null);
		L.RegVar("WorldFlag_SpringExchangeStartTime", get_WorldFlag_SpringExchangeStartTime, null);
		L.RegVar("WorldFlag_SpringExchangeEndTime", get_WorldFlag_SpringExchangeEndTime, null);
		L.RegVar("WorldFlag_QingmingActivityToggle", get_WorldFlag_QingmingActivityToggle, null);
		L.RegVar("WorldFlag_TongLeagueToggle", get_WorldFlag_TongLeagueToggle, null);
		L.RegVar("WorldFlag_ReportFunction", get_WorldFlag_ReportFunction, null);
		L.RegVar("WorldFlag_PlayerReturn", get_WorldFlag_PlayerReturn, null);
		L.RegVar("WorldFlag_TakeMed", get_WorldFlag_TakeMed, null);
		L.RegVar("WorldFlag_OpenServerLevelUp", get_WorldFlag_OpenServerLevelUp, null);
		L.RegVar("WorldFlag_OpenServerPlayerPower", get_WorldFlag_OpenServerPlayerPower, null);
		L.RegVar("WorldFlag_OpenServerTongPower", get_WorldFlag_OpenServerTongPower, null);
		L.RegVar("WorldFlag_OpenServerLevelUpStart", get_WorldFlag_OpenServerLevelUpStart, null);
		L.RegVar("WorldFlag_OpenServerLevelUpEnd", get_WorldFlag_OpenServerLevelUpEnd, null);
		L.RegVar("WorldFlag_RecallPlayer", get_WorldFlag_RecallPlayer, null);
		L.RegVar("WorldFlag_ReturnActiveValue", get_WorldFlag_ReturnActiveValue, null);
		L.RegVar("WorldFlag_ReturnGiftBag", get_WorldFlag_ReturnGiftBag, null);
		// These two are registered as functions rather than variables, so scripts call them with
		// an argument instead of reading them as fields.
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		// Closes the table opened by BeginEnum. The trait assignments that follow are not table
		// entries and belong after it.
		L.EndEnum();
		// ToLua consults this delegate when it must decide whether a stack slot holds this enum,
		// for example when matching a C# method that takes it as a parameter.
		TypeTraits<GlobalDefine.PelreraWorldFlag>.Check = CheckType;
		// Push is the routine ToLua calls whenever a GlobalDefine.PelreraWorldFlag must go onto the
		// Lua stack, including the values returned by the getters below.
		StackTraits<GlobalDefine.PelreraWorldFlag>.Push = Push;
	}

	/// <summary>
	/// Forwards to ToLua's own enum push, so values pushed through the trait and values pushed
	/// directly by the getters have the same Lua-side form.
	/// </summary>
	static void Push(IntPtr L, GlobalDefine.PelreraWorldFlag arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// pos is the Lua stack index being tested. Returning a bool instead of raising an error lets
	/// the caller try other candidates when the check fails.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(GlobalDefine.PelreraWorldFlag), L, pos);
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native Lua code. Ahead-of-time
	/// compiled builds need this to create a native entry point, and all the callbacks below carry
	/// it for the same reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_ServerOpenTime2(IntPtr L)
	{
		// The constant is pushed anew on every read of the Lua field, because RegVar stores this
		// getter rather than a value.
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_ServerOpenTime2);
		// Tells the Lua runtime that exactly one value was pushed for it to return to the script.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_BeautyClose(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_BeautyClose);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_FirstCharge(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_FirstCharge);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_LevelFund(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_LevelFund);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_DailyCharge(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_DailyCharge);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_SingleCharge(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_SingleCharge);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_AccumulateCharge(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_AccumulateCharge);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_AccumulateCost(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_AccumulateCost);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_OpenServer_Carnival(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_OpenServer_Carnival);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_AccumulateCostStartTime(IntPtr L)
	{
		// Identical in shape to the other getters. The new value sits on top of the Lua stack, and
		// the script receives it as the field's value.
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_AccumulateCostStartTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_AccumulateCostEndTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_AccumulateCostEndTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_AccumulateChargeStartTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_AccumulateChargeStartTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_AccumulateChargeEndTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_AccumulateChargeEndTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_SingleChargeStartTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_SingleChargeStartTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_SingleChargeEndTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_SingleChargeEndTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_DailyChargeStartTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_DailyChargeStartTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_DailyChargeEndTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_DailyChargeEndTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_FestivalGift(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_FestivalGift);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_FestivalGiftStartTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_FestivalGiftStartTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_FestivalGiftEndTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_FestivalGiftEndTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_ExpElixir(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_ExpElixir);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_ExpElixirStartTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_ExpElixirStartTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_ExpElixirEndTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_ExpElixirEndTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_LuckyRound(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_LuckyRound);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_LuckyRoundStartTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_LuckyRoundStartTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_LuckyRoundEndTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_LuckyRoundEndTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_RedeemCodeUI(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_RedeemCodeUI);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_DailyChargeRewardGroupID(IntPtr L)
	{
		// Lua sees this value as the enum constant and not as the group number the name suggests.
		// Any group lookup has to happen elsewhere, through code that takes the enum.
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_DailyChargeRewardGroupID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_SingleChargeRewardGroupID(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_SingleChargeRewardGroupID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_AccumulateChargeRewardGroupID(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_AccumulateChargeRewardGroupID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_AccumulateCostRewardGroupID(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_AccumulateCostRewardGroupID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_MonthCardApprove(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_MonthCardApprove);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_AccountFanLi(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_AccountFanLi);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_AccountJianDing(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_AccountJianDing);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_Beta2017Fanli(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_Beta2017Fanli);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_GaoJiKuangDong(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_GaoJiKuangDong);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_IOS_ReplayKit(IntPtr L)
	{
		// Also registered on every platform. This wrapper does no platform check before exposing
		// the value.
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_IOS_ReplayKit);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_IOS_3DTouch(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_IOS_3DTouch);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_REALTIME(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_REALTIME);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_ContinuousEnter(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_ContinuousEnter);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_ContinuousEnterStartTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_ContinuousEnterStartTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_ContinuousEnterEndTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_ContinuousEnterEndTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_ContinuousEnterRewardGroupID(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_ContinuousEnterRewardGroupID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_LimitTimeChargeStartTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_LimitTimeChargeStartTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_LimitTimeChargeEndTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_LimitTimeChargeEndTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_LimitTimeChargeRewardGroupID(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_LimitTimeChargeRewardGroupID);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_LimitTimeCharge(IntPtr L)
	{
		// Registered after the LimitTimeCharge time and group entries, matching its position in
		// Register. The order still has no bearing on what the getter returns.
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_LimitTimeCharge);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_SpringNPC(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_SpringNPC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_SpringNianShou(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_SpringNianShou);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_SpringRedPacket(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_SpringRedPacket);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_SpringExchange(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_SpringExchange);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_PersonToPerson(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_PersonToPerson);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_ShiTuRelation(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_ShiTuRelation);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_SpringExchangeStartTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_SpringExchangeStartTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_SpringExchangeEndTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_SpringExchangeEndTime);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_QingmingActivityToggle(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_QingmingActivityToggle);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_TongLeagueToggle(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_TongLeagueToggle);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_ReportFunction(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_ReportFunction);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_PlayerReturn(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_PlayerReturn);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_TakeMed(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_TakeMed);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_OpenServerLevelUp(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_OpenServerLevelUp);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_OpenServerPlayerPower(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_OpenServerPlayerPower);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_OpenServerTongPower(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_OpenServerTongPower);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_OpenServerLevelUpStart(IntPtr L)
	{
		// Pushed through the same enum overload as every other getter. A script comparing this
		// field to a value from IntToEnum compares two values of the same form.
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_OpenServerLevelUpStart);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_OpenServerLevelUpEnd(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_OpenServerLevelUpEnd);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_RecallPlayer(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_RecallPlayer);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_ReturnActiveValue(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_ReturnActiveValue);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldFlag_ReturnGiftBag(IntPtr L)
	{
		// Last of the getters. Any member added to the enum needs its own getter after this one
		// and its RegVar line in Register.
		ToLua.Push(L, GlobalDefine.PelreraWorldFlag.WorldFlag_ReturnGiftBag);
		return 1;
	}

	/// <summary>
	/// Converts a plain Lua number into a switch value; used when a script holds a number received
	/// from elsewhere and needs it as a GlobalDefine.PelreraWorldFlag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads argument 1 as a double, and the int cast truncates toward zero: 3.9
		// becomes 3 and -2.5 becomes -2. A numeric string such as "5" converts to 5. A value Lua
		// cannot read as a number, including nil or a missing argument, gives 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// A C# enum cast accepts any int, so no range check happens here. A number with no
		// matching named switch still comes back as a GlobalDefine.PelreraWorldFlag, and Lua code
		// comparing it against the registered names will simply find no match. Scripts that need a
		// known switch should compare against the names rather than trust this conversion.
		GlobalDefine.PelreraWorldFlag o = (GlobalDefine.PelreraWorldFlag)arg0;
		// Pushing through ToLua returns an enum-typed value rather than a plain number. The result
		// compares the same way as the values the getters push.
		ToLua.Push(L, o);
		// One result, the converted value. Nothing is pushed to signal that no named member
		// matched.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnumToInt(IntPtr L)
	{
		// CheckObject raises a Lua error if argument 1 is not a GlobalDefine.PelreraWorldFlag value,
		// so a plain number or nil passed here fails loudly, unlike IntToEnum. Scripts holding a
		// raw number should not route it through here; they already have the integer.
		GlobalDefine.PelreraWorldFlag arg0 = (GlobalDefine.PelreraWorldFlag)ToLua.CheckObject(L, 1, typeof(GlobalDefine.PelreraWorldFlag));
		// The cast yields the member's underlying numeric value. The same member always gives back
		// the same number that IntToEnum would accept to recreate it.
		int o = (int)arg0;
		// Pushed as a plain Lua number, so the script can do arithmetic on it or store it, unlike
		// the enum-typed values the getters return.
		ToLua.Push(L, o);
		// One result. A non-enum argument never reaches this line, because CheckObject stops
		// execution first.
		return 1;
	}
}
