/*
 * Makes every member of the GlobalDefine.PelreraFlag enum readable from Lua through ToLua and adds
 * two conversions between flags and plain numbers. Nothing is visible to scripts until Register
 * runs with a LuaState. Register opens an enum table, binds each member name to a static getter
 * with no setter, adds IntToEnum and EnumToInt, and closes the table. It then installs CheckType
 * and Push as the process-wide type hooks for PelreraFlag. After that, a script reading a
 * registered name from that table reaches the matching get_ method, which pushes that constant and
 * reports one result. The class keeps no fields, so the only state it touches is the Lua stack it
 * is handed and the two static trait slots.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for GlobalDefine.PelreraFlag. It gives scripts one read-only getter per enum member,
/// plus IntToEnum and EnumToInt to convert between a flag and a whole number. Register installs all
/// of these into a LuaState. Every callback here is static and receives the raw Lua state pointer
/// L, not the LuaState object.
/// </summary>
public class GlobalDefine_PelreraFlagWrap
{
	/// <summary>
	/// MonoPInvokeCallback marks each static callback so it can be handed to native Lua as a
	/// function pointer. AOT builds such as IL2CPP need the attribute for that, and without it
	/// native calls into these methods fail on those platforms. Each getter ignores its arguments,
	/// pushes one PelreraFlag and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ReviveCoinNum(IntPtr L)
	{
		// ToLua.Push picks its overload from the static type of its argument. The argument here is
		// typed as the enum, so the enum overload runs, and the script receives an enum value
		// rather than the bare number that EnumToInt would give back.
		ToLua.Push(L, GlobalDefine.PelreraFlag.ReviveCoinNum);
		// The return value is the count of results Lua takes from the top of the stack, and it has
		// to equal the number of values pushed just above, here one. A larger count makes Lua take
		// values this call never pushed, and zero drops the pushed flag so the read yields
		// nothing.
		return 1;
	}

	/// <summary>
	/// LuaCSFunction gives a callback only the state pointer, so a shared method would have no way
	/// to tell which member a script asked for. That is why each member gets its own method with
	/// its value fixed inside it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BattlePower(IntPtr L)
	{
		// The member is read straight from the enum on every call, with no field or cache in this
		// class. Every LuaState that ran Register therefore sees the same value, and nothing here
		// needs resetting between states.
		ToLua.Push(L, GlobalDefine.PelreraFlag.BattlePower);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurReinforceActiveTraitNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.CurReinforceActiveTraitNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TongSkill_Begin(IntPtr L)
	{
		// TongSkill_Begin and TongSkill_End are pushed as two independent members. Nothing in this
		// class relates them, orders them or checks that a value lies between them, so any range
		// test has to be written in the script after both ends are converted with EnumToInt.
		ToLua.Push(L, GlobalDefine.PelreraFlag.TongSkill_Begin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TongSkill_End(IntPtr L)
	{
		// To walk such a pair, a script converts both ends with EnumToInt, say to 10 and 13, then
		// passes 11 and 12 to IntToEnum to get the values in between. The ends themselves come
		// from these getters, and the middle values come only from the conversion.
		ToLua.Push(L, GlobalDefine.PelreraFlag.TongSkill_End);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurBagSlotNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.CurBagSlotNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FirstZhuCheng(IntPtr L)
	{
		// FirstZhuCheng and the other First-prefixed members are, like everything here, plain enum
		// constants. Nothing in this class reads, stores or updates any data behind them; it only
		// hands out the enum value for the key.
		ToLua.Push(L, GlobalDefine.PelreraFlag.FirstZhuCheng);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FunctionOpenBegin(IntPtr L)
	{
		// The Begin and End pattern recurs further down in pairs such as FunctionOpen,
		// VIPLevelDataFlag, BeautyInfoLock, BeautyAnimLock, GrowingReward and
		// DailyChargeBuyNumInfo. In each of them the ends are just two more registered members,
		// with nothing in this file linking them.
		ToLua.Push(L, GlobalDefine.PelreraFlag.FunctionOpenBegin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FunctionOpenEnd(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FunctionOpenEnd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FirstWaDang(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FirstWaDang);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FirstYaoZu(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FirstYaoZu);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FirstXianZu(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FirstXianZu);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AbandonMissionTongCount(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AbandonMissionTongCount);
		// Count-style names such as AbandonMissionTongCount push an enum member, not a running
		// count. A script that wants the member's number must convert it with EnumToInt; any
		// counter it stands for is kept elsewhere.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AbandonMissionStartTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AbandonMissionStartTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AbandonMissionEndTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AbandonMissionEndTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurWareHouseSlotNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.CurWareHouseSlotNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AbandonMissionStartTimeTick(IntPtr L)
	{
		// AbandonMissionStartTime and AbandonMissionStartTimeTick are separate members with
		// separate getters. This file pushes each one as is and converts nothing between them.
		ToLua.Push(L, GlobalDefine.PelreraFlag.AbandonMissionStartTimeTick);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AbandonMissionEndTimeTick(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AbandonMissionEndTimeTick);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NewPlayerSkillGuide(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.NewPlayerSkillGuide);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActivePoint(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.ActivePoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActiveBonus1(IntPtr L)
	{
		// ActiveBonus1 to ActiveBonus5 are five separate getters with no indexed lookup. A script
		// choosing the nth one can build the key as PelreraFlag["ActiveBonus" .. n], which Lua
		// treats the same as dotted access. Only n from 1 to 5 names a registered entry.
		ToLua.Push(L, GlobalDefine.PelreraFlag.ActiveBonus1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActiveBonus2(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.ActiveBonus2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActiveBonus3(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.ActiveBonus3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActiveBonus4(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.ActiveBonus4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActiveBonus5(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.ActiveBonus5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ArenaTotalChallengeTimes(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.ArenaTotalChallengeTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AreneUsedChallengeTims(IntPtr L)
	{
		// Nothing checks that a getter pushes the member its key names. A registration pointing
		// one key at another member's getter would quietly serve that other member, so a new
		// getter should push exactly the member its own name spells.
		ToLua.Push(L, GlobalDefine.PelreraFlag.AreneUsedChallengeTims);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ArenaBuyChallengeTimes(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.ArenaBuyChallengeTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VipLevel(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.VipLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BangGong(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.BangGong);
		// BangGong has no numeric suffix, while its siblings run from 2 to 4. A script building
		// keys as "BangGong" .. n reaches BangGong2 through BangGong4 for n from 2 to 4, but it
		// must use the bare key for the first one.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BangGong2(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.BangGong2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BangGong3(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.BangGong3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BangGong4(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.BangGong4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DiJiKuangDongCollectNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.DiJiKuangDongCollectNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GaoJiKuangDongKillNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.GaoJiKuangDongKillNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GaoJiKuangDongScore(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.GaoJiKuangDongScore);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GaoJiKuangDongJoinNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.GaoJiKuangDongJoinNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShareRewardGetState(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.ShareRewardGetState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoFightExpTimes(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AutoFightExpTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoFightItemState(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AutoFightItemState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoFightRemainPoint1(IntPtr L)
	{
		// The RemainPoint and GetPoint families, 1 to 4 each, are unrelated entries as far as this
		// code goes. No getter derives one value from another or from its index.
		ToLua.Push(L, GlobalDefine.PelreraFlag.AutoFightRemainPoint1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoFightRemainPoint2(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AutoFightRemainPoint2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoFightRemainPoint3(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AutoFightRemainPoint3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoFightRemainPoint4(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AutoFightRemainPoint4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoFightGetPoint1(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AutoFightGetPoint1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoFightGetPoint2(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AutoFightGetPoint2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoFightGetPoint3(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AutoFightGetPoint3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoFightGetPoint4(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AutoFightGetPoint4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JieYiType(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.JieYiType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HongYanFirstLevel(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.HongYanFirstLevel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FirstNanJun(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FirstNanJun);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MWXBCaiHongKeyNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.MWXBCaiHongKeyNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MWXBGoldKeyNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.MWXBGoldKeyNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MWXBSilverKeyNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.MWXBSilverKeyNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MWXBCopperKeyNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.MWXBCopperKeyNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MWXBOpenBoxNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.MWXBOpenBoxNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GreenWeaponUnLock1(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.GreenWeaponUnLock1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GreenWeaponUnLock2(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.GreenWeaponUnLock2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GreenWeaponUnLock3(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.GreenWeaponUnLock3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DSYWCurrentLayer(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.DSYWCurrentLayer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DSYWTodayJoinNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.DSYWTodayJoinNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DSYWTodaySweepNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.DSYWTodaySweepNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DSYWTodayCostTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.DSYWTodayCostTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DSYWLatelyJionTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.DSYWLatelyJionTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VIPLevelDataFlagStart(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.VIPLevelDataFlagStart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VIPLevelDataFlagEnd(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.VIPLevelDataFlagEnd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MonthCardLimitBuyFlag(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.MonthCardLimitBuyFlag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MonthCardLimitGetFlag(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.MonthCardLimitGetFlag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MonthCardForeverBuyFlag(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.MonthCardForeverBuyFlag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MonthCardForeverGetFlag(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.MonthCardForeverGetFlag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MonthCardLimitYear1Flag(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.MonthCardLimitYear1Flag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MonthCardLimitYear2Flag(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.MonthCardLimitYear2Flag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MonthCardLimitMonthFlag(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.MonthCardLimitMonthFlag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MonthCardLimitDayFlag(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.MonthCardLimitDayFlag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UnlockedGemPosNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.UnlockedGemPosNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UnlockedGemPosNum_Zhuan(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.UnlockedGemPosNum_Zhuan);
		// The underscore is part of the key, so scripts read it as UnlockedGemPosNum_Zhuan. It is
		// a distinct entry from UnlockedGemPosNum, with its own getter and its own registration
		// line.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FirstPengLai(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FirstPengLai);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TongSign(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.TongSign);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LingYunBuffID(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.LingYunBuffID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FaXiangBuffID(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FaXiangBuffID);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FirstBingYu(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FirstBingYu);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BeautyInfoLockStartFlag(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.BeautyInfoLockStartFlag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BeautyInfoLockEndFlag(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.BeautyInfoLockEndFlag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BeautyAnimLockStartFlag(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.BeautyAnimLockStartFlag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BeautyAnimLockEndFlag(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.BeautyAnimLockEndFlag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BeautyQuestionCountFlag(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.BeautyQuestionCountFlag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BeautyTouchCountFlag(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.BeautyTouchCountFlag);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GrowingRewardStart(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.GrowingRewardStart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GrowingRewardEnd(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.GrowingRewardEnd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FirstChargeReward(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FirstChargeReward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BuyLevelFund(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.BuyLevelFund);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LevelFundRewardInfo(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.LevelFundRewardInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccumulateCostEndTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccumulateCostEndTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccumulateCostNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccumulateCostNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccumulateCostGetRewardInfo(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccumulateCostGetRewardInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccumulateChargeEndTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccumulateChargeEndTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccumulateChargeNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccumulateChargeNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccumulateChargeGetRewardInfo(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccumulateChargeGetRewardInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SingleChargeEndTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.SingleChargeEndTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SingleChargeBuyInfo(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.SingleChargeBuyInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SingleChargeGetRewardInfo(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.SingleChargeGetRewardInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyChargeEndTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.DailyChargeEndTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyChargeGetRewardInfo(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.DailyChargeGetRewardInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyChargeGiftBagInfo(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.DailyChargeGiftBagInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyChargeBuyNumInfoStart(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.DailyChargeBuyNumInfoStart);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyChargeBuyNumInfoEnd(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.DailyChargeBuyNumInfoEnd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccountFanLiGetRewardInfo(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccountFanLiGetRewardInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccountJianDingGetRewardInfo(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccountJianDingGetRewardInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccountFanLiOnLineTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccountFanLiOnLineTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccountFanLiTodayIsGetReward(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccountFanLiTodayIsGetReward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccountFanLiOnlineTotalGetRewardNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccountFanLiOnlineTotalGetRewardNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccountFanLi30TodayIsLogin(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccountFanLi30TodayIsLogin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccountFanLi30TotalLoginNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccountFanLi30TotalLoginNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccountFanLi60TodayIsLogin(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccountFanLi60TodayIsLogin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccountFanLi60TotalLoginNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccountFanLi60TotalLoginNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccountJianDingTodayIsGetReward(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccountJianDingTodayIsGetReward);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccountJianDingOnLineTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccountJianDingOnLineTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccountJianDingOnlineTotalGetRewardNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccountJianDingOnlineTotalGetRewardNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccountJianDing30TodayIsLogin(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccountJianDing30TodayIsLogin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccountJianDing30TotalLoginNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccountJianDing30TotalLoginNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccountJianDing60TodayIsLogin(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccountJianDing60TodayIsLogin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AccountJianDing60TotalLoginNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.AccountJianDing60TotalLoginNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FanLiPlayerBindingState(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FanLiPlayerBindingState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FanLiRegisteTimeRewardGroup(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FanLiRegisteTimeRewardGroup);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FanLiCostPoint(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FanLiCostPoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FSBangGetRewardNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FSBangGetRewardNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyChargePhase(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.DailyChargePhase);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoleCreateTimeStamp(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.RoleCreateTimeStamp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CarnivalGetGiftBagInfo(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.CarnivalGetGiftBagInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FirstChargeRedPointState(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FirstChargeRedPointState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CarnivalLivessValue(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.CarnivalLivessValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ExpElixirCount(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.ExpElixirCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LuckyRoundRecord(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.LuckyRoundRecord);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FestivalGiftID1(IntPtr L)
	{
		// FestivalGiftID1 through FestivalGiftID10 are reachable only by name. Building
		// "FestivalGiftID" .. n gives a registered key for n from 1 to 10, while n of 11 or 0
		// gives a key that appears nowhere in Register.
		ToLua.Push(L, GlobalDefine.PelreraFlag.FestivalGiftID1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FestivalGiftID2(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FestivalGiftID2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FestivalGiftID3(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FestivalGiftID3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FestivalGiftID4(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FestivalGiftID4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FestivalGiftID5(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FestivalGiftID5);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FestivalGiftID6(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FestivalGiftID6);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FestivalGiftID7(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FestivalGiftID7);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FestivalGiftID8(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FestivalGiftID8);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FestivalGiftID9(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FestivalGiftID9);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FestivalGiftID10(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FestivalGiftID10);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LuckyRoundLastTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.LuckyRoundLastTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FirstHuangQuanZhai(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FirstHuangQuanZhai);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ContinuousEnterEndTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.ContinuousEnterEndTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ContinuousEnterGetRewardInfo(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.ContinuousEnterGetRewardInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ContinuousEnterDays(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.ContinuousEnterDays);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LimitTimeChargeEndTime(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.LimitTimeChargeEndTime);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SpringNPCRedPoint(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.SpringNPCRedPoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SpringNianShouRedPoint(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.SpringNianShouRedPoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SpringRedPacketRedPoint(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.SpringRedPacketRedPoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_QingmingGetItemTimes(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.QingmingGetItemTimes);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShiTuStudentNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.ShiTuStudentNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShiTuPassTestStudentNum(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.ShiTuPassTestStudentNum);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShiTuGetTeacherTitleState(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.ShiTuGetTeacherTitleState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FirstJiMoCheng(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.FirstJiMoCheng);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ReportFunctionIsOpen(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.ReportFunctionIsOpen);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ForbidTalkTimeStamp(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.ForbidTalkTimeStamp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JiuZhouWinCount(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.JiuZhouWinCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JiuZhouLostCount(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.JiuZhouLostCount);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerReturnOpenStamp(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.PlayerReturnOpenStamp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerReturnEndStamp(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.PlayerReturnEndStamp);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerReturnTaskState(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.PlayerReturnTaskState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerReturnGetRewardState(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.PlayerReturnGetRewardState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PRCLoginGetRewardState(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.PRCLoginGetRewardState);
		// PRC and PRA prefixes differ by a single letter and name separate members. A script that
		// swaps them reads the other flag without any error from this binding, because both keys
		// exist.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PRALoginLivenessValue(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.PRALoginLivenessValue);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PRALoginLivenessGetRewardState(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.PRALoginLivenessGetRewardState);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OpenServerLevelUpGetRewardInfo(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.OpenServerLevelUpGetRewardInfo);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weelklyActivePoint(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.weelklyActivePoint);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weelklyActiveIsBuyVIP(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.weelklyActiveIsBuyVIP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weelklyActiveBonusFreeIndex(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.weelklyActiveBonusFreeIndex);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weelklyActiveBonusVIPIndex(IntPtr L)
	{
		ToLua.Push(L, GlobalDefine.PelreraFlag.weelklyActiveBonusVIPIndex);
		// This is the last member getter. The two conversion callbacks below keep the same
		// single-result protocol, but unlike the getters they read an argument from stack slot 1.
		return 1;
	}

	/// <summary>
	/// Converts the value in Lua stack slot 1 into an PelreraFlag and leaves it as the single result.
	/// Only slot 1 is read, so any further arguments are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a floating-point number, and the cast truncates toward zero, so 3.7
		// becomes 3 and -3.7 becomes -3. A numeric string such as "5" converts to 5. When slot 1
		// is empty or holds something that cannot be read as a number, lua_tonumber gives 0, and
		// the result is the flag whose value is 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// C# lets any int be cast to an enum, so a number that matches no PelreraFlag member still
		// comes back as an PelreraFlag value, one that has no name. Scripts that need a known flag
		// must compare the result against the registered members.
		GlobalDefine.PelreraFlag o = (GlobalDefine.PelreraFlag)arg0;
		// The result is pushed as an PelreraFlag, the same kind of value the getters return, not as a
		// number.
		ToLua.Push(L, o);
		// Returning 1 makes the new flag the only result. Lua drops the original argument still
		// sitting in slot 1, along with anything else below the pushed value.
		return 1;
	}

	/// <summary>
	/// Converts the PelreraFlag in stack slot 1 to its underlying number. Use it together with
	/// IntToEnum when a script has to store or send a flag as a plain number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnumToInt(IntPtr L)
	{
		// CheckObject raises a Lua error instead of returning when slot 1 does not hold an
		// PelreraFlag, so a bad argument never reaches the cast below.
		GlobalDefine.PelreraFlag arg0 = (GlobalDefine.PelreraFlag)ToLua.CheckObject(L, 1, typeof(GlobalDefine.PelreraFlag));
		// The cast yields the member's underlying number, so a round trip holds. IntToEnum(7)
		// followed by EnumToInt gives back 7, and a flag from a getter converts to the same number
		// C# code would see.
		int o = (int)arg0;
		// The int overload of ToLua.Push puts a plain Lua number on the stack. A script that
		// compares a getter's flag with a number should pass the flag through this function first,
		// because Lua's == between a number and a non-number value is false.
		ToLua.Push(L, o);
		// As in the getters, exactly one value was pushed above the argument, so the count is 1
		// and the number becomes the call's only result.
		return 1;
	}

	/// <summary>
	/// Builds the Lua table for PelreraFlag in the given LuaState. It must run before any script reads
	/// PelreraFlag. A member with no RegVar line below is invisible to scripts even if a getter exists
	/// for it. Adding a member therefore takes both a getter and a RegVar entry.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Every RegVar and RegFunction call between BeginEnum and EndEnum goes into the table
		// built for PelreraFlag. Keep all of them inside this pair.
		L.BeginEnum(typeof(GlobalDefine.PelreraFlag));
		// The string is the key scripts use, and the second argument is the callback run when that
		// key is read. The null third argument means no C# callback exists for writes to this key.
		L.RegVar("ReviveCoinNum", get_ReviveCoinNum, null);
		// Only the string links a script to a getter, and Lua never sees the method name. Renaming
		// a get_ method therefore needs only its line here updated, while changing the string
		// breaks every script that reads the old key.
		L.RegVar("BattlePower", get_BattlePower, null);
		L.RegVar("CurReinforceActiveTraitNum", get_CurReinforceActiveTraitNum, null);
		L.RegVar("TongSkill_Begin", get_TongSkill_Begin, null);
		L.RegVar("TongSkill_End", get_TongSkill_End, null);
		L.RegVar("CurBagSlotNum", get_CurBagSlotNum, null);
		L.RegVar("FirstZhuCheng", get_FirstZhuCheng, null);
		L.RegVar("FunctionOpenBegin", get_FunctionOpenBegin, null);
		L.RegVar("FunctionOpenEnd", get_FunctionOpenEnd, null);
		L.RegVar("FirstWaDang", get_FirstWaDang, null);
		L.RegVar("FirstYaoZu", get_FirstYaoZu, null);
		L.RegVar("FirstXianZu", get_FirstXianZu, null);
		L.RegVar("AbandonMissionTongCount", get_AbandonMissionTongCount, null);
		L.RegVar("AbandonMissionStartTime", get_AbandonMissionStartTime, null);
		L.RegVar("AbandonMissionEndTime", get_AbandonMissionEndTime, null);
		L.RegVar("CurWareHouseSlotNum", get_CurWareHouseSlotNum, null);
		L.RegVar("AbandonMissionStartTimeTick", get_AbandonMissionStartTimeTick, null);
		L.RegVar("AbandonMissionEndTimeTick", get_AbandonMissionEndTimeTick, null);
		L.RegVar("NewPlayerSkillGuide", get_NewPlayerSkillGuide, null);
		L.RegVar("ActivePoint", get_ActivePoint, null);
		L.RegVar("ActiveBonus1", get_ActiveBonus1, null);
		L.RegVar("ActiveBonus2", get_ActiveBonus2, null);
		L.RegVar("ActiveBonus3", get_ActiveBonus3, null);
		L.RegVar("ActiveBonus4", get_ActiveBonus4, null);
		L.RegVar("ActiveBonus5", get_ActiveBonus5, null);
		L.RegVar("ArenaTotalChallengeTimes", get_ArenaTotalChallengeTimes, null);
		L.RegVar("AreneUsedChallengeTims", get_AreneUsedChallengeTims, null);
		L.RegVar("ArenaBuyChallengeTimes", get_ArenaBuyChallengeTimes, null);
		// VipLevel and the VIPLevelDataFlag pair differ in letter case as well as in wording, so
		// they are three distinct keys with three getters.
		L.RegVar("VipLevel", get_VipLevel, null);
		L.RegVar("BangGong", get_BangGong, null);
		L.RegVar("BangGong2", get_BangGong2, null);
		L.RegVar("BangGong3", get_BangGong3, null);
		L.RegVar("BangGong4", get_BangGong4, null);
		L.RegVar("DiJiKuangDongCollectNum", get_DiJiKuangDongCollectNum, null);
		L.RegVar("GaoJiKuangDongKillNum", get_GaoJiKuangDongKillNum, null);
		L.RegVar("GaoJiKuangDongScore", get_GaoJiKuangDongScore, null);
		L.RegVar("GaoJiKuangDongJoinNum", get_GaoJiKuangDongJoinNum, null);
		L.RegVar("ShareRewardGetState", get_ShareRewardGetState, null);
		L.RegVar("AutoFightExpTimes", get_AutoFightExpTimes, null);
		L.RegVar("AutoFightItemState", get_AutoFightItemState, null);
		L.RegVar("AutoFightRemainPoint1", get_AutoFightRemainPoint1, null);
		L.RegVar("AutoFightRemainPoint2", get_AutoFightRemainPoint2, null);
		L.RegVar("AutoFightRemainPoint3", get_AutoFightRemainPoint3, null);
		L.RegVar("AutoFightRemainPoint4", get_AutoFightRemainPoint4, null);
		L.RegVar("AutoFightGetPoint1", get_AutoFightGetPoint1, null);
		L.RegVar("AutoFightGetPoint2", get_AutoFightGetPoint2, null);
		L.RegVar("AutoFightGetPoint3", get_AutoFightGetPoint3, null);
		L.RegVar("AutoFightGetPoint4", get_AutoFightGetPoint4, null);
		L.RegVar("JieYiType", get_JieYiType, null);
		L.RegVar("HongYanFirstLevel", get_HongYanFirstLevel, null);
		L.RegVar("FirstNanJun", get_FirstNanJun, null);
		L.RegVar("MWXBCaiHongKeyNum", get_MWXBCaiHongKeyNum, null);
		L.RegVar("MWXBGoldKeyNum", get_MWXBGoldKeyNum, null);
		L.RegVar("MWXBSilverKeyNum", get_MWXBSilverKeyNum, null);
		L.RegVar("MWXBCopperKeyNum", get_MWXBCopperKeyNum, null);
		L.RegVar("MWXBOpenBoxNum", get_MWXBOpenBoxNum, null);
		L.RegVar("GreenWeaponUnLock1", get_GreenWeaponUnLock1, null);
		L.RegVar("GreenWeaponUnLock2", get_GreenWeaponUnLock2, null);
		L.RegVar("GreenWeaponUnLock3", get_GreenWeaponUnLock3, null);
		L.RegVar("DSYWCurrentLayer", get_DSYWCurrentLayer, null);
		L.RegVar("DSYWTodayJoinNum", get_DSYWTodayJoinNum, null);
		L.RegVar("DSYWTodaySweepNum", get_DSYWTodaySweepNum, null);
		L.RegVar("DSYWTodayCostTime", get_DSYWTodayCostTime, null);
		L.RegVar("DSYWLatelyJionTime", get_DSYWLatelyJionTime, null);
		L.RegVar("VIPLevelDataFlagStart", get_VIPLevelDataFlagStart, null);
		L.RegVar("VIPLevelDataFlagEnd", get_VIPLevelDataFlagEnd, null);
		L.RegVar("MonthCardLimitBuyFlag", get_MonthCardLimitBuyFlag, null);
		L.RegVar("MonthCardLimitGetFlag", get_MonthCardLimitGetFlag, null);
		L.RegVar("MonthCardForeverBuyFlag", get_MonthCardForeverBuyFlag, null);
		L.RegVar("MonthCardForeverGetFlag", get_MonthCardForeverGetFlag, null);
		L.RegVar("MonthCardLimitYear1Flag", get_MonthCardLimitYear1Flag, null);
		L.RegVar("MonthCardLimitYear2Flag", get_MonthCardLimitYear2Flag, null);
		L.RegVar("MonthCardLimitMonthFlag", get_MonthCardLimitMonthFlag, null);
		L.RegVar("MonthCardLimitDayFlag", get_MonthCardLimitDayFlag, null);
		L.RegVar("UnlockedGemPosNum", get_UnlockedGemPosNum, null);
		L.RegVar("UnlockedGemPosNum_Zhuan", get_UnlockedGemPosNum_Zhuan, null);
		L.RegVar("FirstPengLai", get_FirstPengLai, null);
		L.RegVar("TongSign", get_TongSign, null);
		L.RegVar("LingYunBuffID", get_LingYunBuffID, null);
		L.RegVar("FaXiangBuffID", get_FaXiangBuffID, null);
		L.RegVar("FirstBingYu", get_FirstBingYu, null);
		L.RegVar("BeautyInfoLockStartFlag", get_BeautyInfoLockStartFlag, null);
		L.RegVar("BeautyInfoLockEndFlag", get_BeautyInfoLockEndFlag, null);
		L.RegVar("BeautyAnimLockStartFlag", get_BeautyAnimLockStartFlag, null);
		L.RegVar("BeautyAnimLockEndFlag", get_BeautyAnimLockEndFlag, null);
		L.RegVar("BeautyQuestionCountFlag", get_BeautyQuestionCountFlag, null);
		L.RegVar("BeautyTouchCountFlag", get_BeautyTouchCountFlag, null);
		L.RegVar("GrowingRewardStart", get_GrowingRewardStart, null);
		L.RegVar("GrowingRewardEnd", get_GrowingRewardEnd, null);
		L.RegVar("FirstChargeReward", get_FirstChargeReward, null);
		L.RegVar("BuyLevelFund", get_BuyLevelFund, null);
		L.RegVar("LevelFundRewardInfo", get_LevelFundRewardInfo, null);
		L.RegVar("AccumulateCostEndTime", get_AccumulateCostEndTime, null);
		L.RegVar("AccumulateCostNum", get_AccumulateCostNum, null);
		L.RegVar("AccumulateCostGetRewardInfo", get_AccumulateCostGetRewardInfo, null);
		L.RegVar("AccumulateChargeEndTime", get_AccumulateChargeEndTime, null);
		L.RegVar("AccumulateChargeNum", get_AccumulateChargeNum, null);
		L.RegVar("AccumulateChargeGetRewardInfo", get_AccumulateChargeGetRewardInfo, null);
		L.RegVar("SingleChargeEndTime", get_SingleChargeEndTime, null);
		L.RegVar("SingleChargeBuyInfo", get_SingleChargeBuyInfo, null);
		L.RegVar("SingleChargeGetRewardInfo", get_SingleChargeGetRewardInfo, null);
		L.RegVar("DailyChargeEndTime", get_DailyChargeEndTime, null);
		L.RegVar("DailyChargeGetRewardInfo", get_DailyChargeGetRewardInfo, null);
		L.RegVar("DailyChargeGiftBagInfo", get_DailyChargeGiftBagInfo, null);
		L.RegVar("DailyChargeBuyNumInfoStart", get_DailyChargeBuyNumInfoStart, null);
		L.RegVar("DailyChargeBuyNumInfoEnd", get_DailyChargeBuyNumInfoEnd, null);
		L.RegVar("AccountFanLiGetRewardInfo", get_AccountFanLiGetRewardInfo, null);
		L.RegVar("AccountJianDingGetRewardInfo", get_AccountJianDingGetRewardInfo, null);
		L.RegVar("AccountFanLiOnLineTime", get_AccountFanLiOnLineTime, null);
		L.RegVar("AccountFanLiTodayIsGetReward", get_AccountFanLiTodayIsGetReward, null);
		L.RegVar("AccountFanLiOnlineTotalGetRewardNum", get_AccountFanLiOnlineTotalGetRewardNum, null);
		L.RegVar("AccountFanLi30TodayIsLogin", get_AccountFanLi30TodayIsLogin, null);
		L.RegVar("AccountFanLi30TotalLoginNum", get_AccountFanLi30TotalLoginNum, null);
		L.RegVar("AccountFanLi60TodayIsLogin", get_AccountFanLi60TodayIsLogin, null);
		L.RegVar("AccountFanLi60TotalLoginNum", get_AccountFanLi60TotalLoginNum, null);
		L.RegVar("AccountJianDingTodayIsGetReward", get_AccountJianDingTodayIsGetReward, null);
		L.RegVar("AccountJianDingOnLineTime", get_AccountJianDingOnLineTime, null);
		L.RegVar("AccountJianDingOnlineTotalGetRewardNum", get_AccountJianDingOnlineTotalGetRewardNum, null);
		L.RegVar("AccountJianDing30TodayIsLogin", get_AccountJianDing30TodayIsLogin, null);
		L.RegVar("AccountJianDing30TotalLoginNum", get_AccountJianDing30TotalLoginNum, null);
		L.RegVar("AccountJianDing60TodayIsLogin", get_AccountJianDing60TodayIsLogin, null);
		L.RegVar("AccountJianDing60TotalLoginNum", get_AccountJianDing60TotalLoginNum, null);
		L.RegVar("FanLiPlayerBindingState", get_FanLiPlayerBindingState, null);
		L.RegVar("FanLiRegisteTimeRewardGroup", get_FanLiRegisteTimeRewardGroup, null);
		L.RegVar("FanLiCostPoint", get_FanLiCostPoint, null);
		L.RegVar("FSBangGetRewardNum", get_FSBangGetRewardNum, null);
		L.RegVar("DailyChargePhase", get_DailyChargePhase, null);
		L.RegVar("RoleCreateTimeStamp", get_RoleCreateTimeStamp, null);
		L.RegVar("CarnivalGetGiftBagInfo", get_CarnivalGetGiftBagInfo, null);
		L.RegVar("FirstChargeRedPointState", get_FirstChargeRedPointState, null);
		L.RegVar("CarnivalLivessValue", get_CarnivalLivessValue, null);
		L.RegVar("ExpElixirCount", get_ExpElixirCount, null);
		L.RegVar("LuckyRoundRecord", get_LuckyRoundRecord, null);
		// These are ten consecutive registrations. An eleventh gift slot would need a new enum
		// member, a new getter that pushes it and a matching line here, all inside the BeginEnum
		// and EndEnum pair.
		L.RegVar("FestivalGiftID1", get_FestivalGiftID1, null);
		L.RegVar("FestivalGiftID2", get_FestivalGiftID2, null);
		L.RegVar("FestivalGiftID3", get_FestivalGiftID3, null);
		L.RegVar("FestivalGiftID4", get_FestivalGiftID4, null);
		L.RegVar("FestivalGiftID5", get_FestivalGiftID5, null);
		L.RegVar("FestivalGiftID6", get_FestivalGiftID6, null);
		L.RegVar("FestivalGiftID7", get_FestivalGiftID7, null);
		L.RegVar("FestivalGiftID8", get_FestivalGiftID8, null);
		L.RegVar("FestivalGiftID9", get_FestivalGiftID9, null);
		L.RegVar("FestivalGiftID10", get_FestivalGiftID10, null);
		L.RegVar("LuckyRoundLastTime", get_LuckyRoundLastTime, null);
		L.RegVar("FirstHuangQuanZhai", get_FirstHuangQuanZhai, null);
		L.RegVar("ContinuousEnterEndTime", get_ContinuousEnterEndTime, null);
		L.RegVar("ContinuousEnterGetRewardInfo", get_ContinuousEnterGetRewardInfo, null);
		L.RegVar("ContinuousEnterDays", get_ContinuousEnterDays, null);
		L.RegVar("LimitTimeChargeEndTime", get_LimitTimeChargeEndTime, null);
		L.RegVar("SpringNPCRedPoint", get_SpringNPCRedPoint, null);
		L.RegVar("SpringNianShouRedPoint", get_SpringNianShouRedPoint, null);
		L.RegVar("SpringRedPacketRedPoint", get_SpringRedPacketRedPoint, null);
		L.RegVar("QingmingGetItemTimes", get_QingmingGetItemTimes, null);
		L.RegVar("ShiTuStudentNum", get_ShiTuStudentNum, null);
		L.RegVar("ShiTuPassTestStudentNum", get_ShiTuPassTestStudentNum, null);
		L.RegVar("ShiTuGetTeacherTitleState", get_ShiTuGetTeacherTitleState, null);
		L.RegVar("FirstJiMoCheng", get_FirstJiMoCheng, null);
		L.RegVar("ReportFunctionIsOpen", get_ReportFunctionIsOpen, null);
		L.RegVar("ForbidTalkTimeStamp", get_ForbidTalkTimeStamp, null);
		L.RegVar("JiuZhouWinCount", get_JiuZhouWinCount, null);
		L.RegVar("JiuZhouLostCount", get_JiuZhouLostCount, null);
		L.RegVar("PlayerReturnOpenStamp", get_PlayerReturnOpenStamp, null);
		L.RegVar("PlayerReturnEndStamp", get_PlayerReturnEndStamp, null);
		L.RegVar("PlayerReturnTaskState", get_PlayerReturnTaskState, null);
		L.RegVar("PlayerReturnGetRewardState", get_PlayerReturnGetRewardState, null);
		L.RegVar("PRCLoginGetRewardState", get_PRCLoginGetRewardState, null);
		L.RegVar("PRALoginLivenessValue", get_PRALoginLivenessValue, null);
		L.RegVar("PRALoginLivenessGetRewardState", get_PRALoginLivenessGetRewardState, null);
		L.RegVar("OpenServerLevelUpGetRewardInfo", get_OpenServerLevelUpGetRewardInfo, null);
		// Lua keys are case-sensitive and matched exactly, so scripts must write
		// weelklyActivePoint with its lowercase first letter, just as registered. Reading
		// WeelklyActivePoint would not reach this getter.
		L.RegVar("weelklyActivePoint", get_weelklyActivePoint, null);
		L.RegVar("weelklyActiveIsBuyVIP", get_weelklyActiveIsBuyVIP, null);
		L.RegVar("weelklyActiveBonusFreeIndex", get_weelklyActiveBonusFreeIndex, null);
		// This is the last member registered. Lua finds these entries by key, so the position of a
		// line in this list does not change lookup, and a new member can go anywhere between
		// BeginEnum and EndEnum.
		L.RegVar("weelklyActiveBonusVIPIndex", get_weelklyActiveBonusVIPIndex, null);
		// The conversion functions go into the same table as the members, so scripts reach them
		// under PelreraFlag next to the flag names.
		L.RegFunction("IntToEnum", IntToEnum);
		// The conversions use RegFunction rather than RegVar, so scripts call them, as in
		// EnumToInt(flag), instead of reading them as values. Each call pushes one fresh result.
		L.RegFunction("EnumToInt", EnumToInt);
		// EndEnum closes the table opened by BeginEnum. The two trait assignments after it set
		// plain C# static fields and do not touch the Lua table, so they sit outside the pair.
		L.EndEnum();
		// TypeTraits and StackTraits are static per closed generic type, so these hooks apply to
		// PelreraFlag process-wide and not only to this LuaState. Running Register again replaces them
		// with the same delegates.
		TypeTraits<GlobalDefine.PelreraFlag>.Check = CheckType;
		// Routes generic pushes of PelreraFlag through Push below, so they take the same path as the
		// getters.
		StackTraits<GlobalDefine.PelreraFlag>.Push = Push;
	}

	/// <summary>
	/// This has the shape StackTraits expects, a state pointer and a typed flag. It only forwards,
	/// so generic pushes and getter pushes both go through one ToLua overload.
	/// </summary>
	static void Push(IntPtr L, GlobalDefine.PelreraFlag arg)
	{
		// The call goes to ToLua.Push in another class, not to this Push, so it does not call
		// itself.
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Delegate target for TypeTraits. It reports whether stack slot pos holds an PelreraFlag and
	/// returns false instead of raising, which leaves the caller to decide how to fail.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		// The enum type is passed as a Type argument, so one shared TypeChecker routine can serve
		// any enum binding. Both the state pointer and pos are handed through unchanged from the
		// caller.
		return TypeChecker.CheckEnumType(typeof(GlobalDefine.PelreraFlag), L, pos);
	}
}
