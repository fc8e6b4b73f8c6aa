/*
 * Lets Lua scripts assign UIPathData values to static members of UIInfo, with one LuaCSFunction
 * setter per member. Every setter reads the incoming value from Lua stack slot 2 and checks it
 * with ToLua.CheckObject<UIPathData>. It then stores the value on UIInfo and returns 0, so Lua
 * receives no results. Any exception raised while checking or storing goes to
 * LuaDLL.toluaL_exception, whose return value the setter passes straight back, so the failure is
 * reported to the calling Lua code. The setters keep no state of their own: each writes exactly
 * one static member, and a later write from Lua replaces an earlier one.
 */
using UnityEngine;
using LuaInterface;
using UnityEngine.Events;

public partial class UIInfoWrap  {

	
	/// <summary>
	/// The attribute marks the method as a LuaCSFunction callback so that, under ahead-of-time
	/// compilation, native Lua code can call this static method through a function pointer. Any
	/// setter added alongside these needs the same attribute, must stay static, and must keep the
	/// (IntPtr) to int shape the delegate expects.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SiegeClearingUI(System.IntPtr L) {
		// The try block covers both the type check and the store, so a rejected argument and an
		// exception from the UIInfo member both end in the catch below.
		try {
			// Slot 1 is not read; the value being assigned sits at slot 2. For example, when a Lua
			// script assigns a UIPathData to UIInfo.SiegeClearingUI, that object arrives here at
			// index 2, and CheckObject rejects a value of any other type.
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// UIInfo is used through its type name, so this writes shared static state that every
			// reader of UIInfo.SiegeClearingUI sees.
			UIInfo.SiegeClearingUI = arg0;
			// Zero is the number of values pushed back to Lua, because an assignment yields
			// nothing.
			return 0;
		}
		catch(System.Exception e) {
			// toluaL_exception turns the C# exception into a Lua error for the calling script, and
			// its result is returned unchanged.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores the checked Lua value into UIInfo.RewardShop, following the same slot-2, return-0
	/// sequence as set_SiegeClearingUI.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_RewardShop(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.RewardShop = arg0;
			return 0;
		}
		catch(System.Exception e) {
			// Reached both for a rejected argument and for an exception thrown while storing into
			// UIInfo.RewardShop.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}


	/// <summary>
	/// Writes UIInfo.TongTopTongJoinList. A second assignment from Lua simply replaces the first,
	/// since nothing here compares the old and new values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongTopTongJoinList(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.TongTopTongJoinList = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}





	
	/// <summary>
	/// Writes UIInfo.TongBattlegroundUI from slot 2 and pushes no results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongBattlegroundUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.TongBattlegroundUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	

	/// <summary>
	/// Writes UIInfo.TongBuildingLevelUp. The cast only restates the type that
	/// CheckObject&lt;UIPathData&gt; has already checked.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongBuildingLevelUp(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.TongBuildingLevelUp = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua-side setter for UIInfo.ArenaUI. Any failure is returned through toluaL_exception rather
	/// than escaping the callback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ArenaUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.ArenaUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.Tong_CreateTong. The underscore is part of the member name exactly as it is
	/// written here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Tong_CreateTong(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.Tong_CreateTong = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.Tong_TongList, which is a separate member from Tong_TongList_HasTong further
	/// down and holds its own value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Tong_TongList(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.Tong_TongList = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.Tong_ShangJiao from the checked slot-2 argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Tong_ShangJiao(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.Tong_ShangJiao = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.Tong_TongList_HasTong. Setting it leaves Tong_TongList untouched, and setting
	/// Tong_TongList leaves this one untouched.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Tong_TongList_HasTong(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.Tong_TongList_HasTong = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.Tong_TongWarList and returns 0 after the store.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Tong_TongWarList(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.Tong_TongWarList = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	
	/// <summary>
	/// Writes UIInfo.FarmUI, with the same try/catch guarding both the argument check and the
	/// store.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_FarmUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.FarmUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.Tong_TongWarInfo, which is separate from Tong_TongWarList above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Tong_TongWarInfo(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.Tong_TongWarInfo = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.TongSkill from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongSkill(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.TongSkill = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.RoleUI. The value is stored only after CheckObject accepts it, so a rejected
	/// argument leaves the previous RoleUI in place.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_RoleUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.RoleUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.Chapter. It follows the same sequence: check slot 2, store, return 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Chapter(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.Chapter = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.TongBoss and reports failures through toluaL_exception.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongBoss(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.TongBoss = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.ActivityWeek from the checked argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ActivityWeek(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.ActivityWeek = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.MiningUI. MiningRank below is a separate member with its own setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MiningUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.MiningUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.MiningRank and returns no values to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MiningRank(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.MiningRank = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.SevenDayUI from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SevenDayUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.SevenDayUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.EscortUI. Slot 1 is ignored here, as in every setter in this class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_EscortUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.EscortUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Writes UIInfo.PELRERAMeetingMainUI, with the name used exactly as UIInfo declares it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PELRERAMeetingMainUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.PELRERAMeetingMainUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.GroupSportsMatchingUI. The companion GroupSportsClearUI is set independently
	/// by the next method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_GroupSportsMatchingUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.GroupSportsMatchingUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.GroupSportsClearUI from the checked slot-2 value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_GroupSportsClearUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.GroupSportsClearUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.ItemMessageBoxRoot, using the same UIPathData check as every other setter
	/// here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ItemMessageBoxRoot(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.ItemMessageBoxRoot = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.AutofightUI and returns 0 so the Lua assignment produces no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AutofightUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.AutofightUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.FastTeamUI from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_FastTeamUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.FastTeamUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.LianyaoTowerUI. Errors are converted by toluaL_exception.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_LianyaoTowerUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.LianyaoTowerUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.FriendWindow from the checked argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_FriendWindow(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.FriendWindow = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.ExamineUI. The store happens only after the type check succeeds.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ExamineUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.ExamineUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Writes UIInfo.FunctionOpenInfo from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_FunctionOpenInfo(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.FunctionOpenInfo = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.SwornlistUI. Note the lowercase "list", which makes it a different member from
	/// SwornUI below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SwornlistUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.SwornlistUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.SwornUI and returns no values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SwornUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.SwornUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.SwornSort from the checked slot-2 value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SwornSort(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.SwornSort = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Writes UIInfo.PlayerReturnActivity. PlayerReturnUI further down is a separate member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PlayerReturnActivity(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.PlayerReturnActivity = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.ActiveLogin, which is separate from CumulativeLogin and BaoDaoLogin.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ActiveLogin(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.ActiveLogin = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.CumulativeLogin from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CumulativeLogin(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.CumulativeLogin = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.PlayerReturnUI and returns 0 after the store.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PlayerReturnUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.PlayerReturnUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	
	/// <summary>
	/// Writes UIInfo.BaoDaoActivity, the first of five BaoDao setters. Each of the five writes only
	/// its own member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_BaoDaoActivity(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.BaoDaoActivity = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.BaoDaoLogin from the checked argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_BaoDaoLogin(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.BaoDaoLogin = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.BaoDaoActive. This is a different member from BaoDaoActivity above, despite
	/// the similar name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_BaoDaoActive(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.BaoDaoActive = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.BaoDaoReturn from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_BaoDaoReturn(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.BaoDaoReturn = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.BaoDaoPower, the last of the BaoDao setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_BaoDaoPower(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.BaoDaoPower = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.LimitTimeExchangeUI and reports failures through toluaL_exception.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_LimitTimeExchangeUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.LimitTimeExchangeUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Writes UIInfo.DrawBoxUI from the checked slot-2 value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DrawBoxUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.DrawBoxUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.RouletteUI and returns no results to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_RouletteUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.RouletteUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.FogTreasureAnswer from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_FogTreasureAnswer(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.FogTreasureAnswer = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.DiceGamblerResult. The type check rejects a non-UIPathData value before
	/// anything is stored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DiceGamblerResult(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.DiceGamblerResult = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.GroupBattleUI from the checked argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_GroupBattleUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.GroupBattleUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.TongAuctionUI, using the same pattern as the other Tong setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongAuctionUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.TongAuctionUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.GoldTree and returns 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_GoldTree(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.GoldTree = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.TeachQuestionUI, the first of the Teach setters. Each one stores into its own
	/// UIInfo member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TeachQuestionUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.TeachQuestionUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.TeachListUI from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TeachListUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.TeachListUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.TeachTitleUI from the checked value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TeachTitleUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.TeachTitleUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.TeachGiftBagUI and pushes nothing back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TeachGiftBagUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.TeachGiftBagUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.TeachEvaluateUI from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TeachEvaluateUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.TeachEvaluateUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.TeachAgainShoutUI. Failures are converted by toluaL_exception.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TeachAgainShoutUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.TeachAgainShoutUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	
	/// <summary>
	/// Writes UIInfo.TeachCoerceUI from the checked argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TeachCoerceUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.TeachCoerceUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.TeachRewardUI and returns 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TeachRewardUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.TeachRewardUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.TeachGenealogyUI, the last of the Teach setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TeachGenealogyUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.TeachGenealogyUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	
	/// <summary>
	/// Writes UIInfo.InfiniteLevels. InfiniteMessageUI is set separately by the next method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_InfiniteLevels(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.InfiniteLevels = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.InfiniteMessageUI from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_InfiniteMessageUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.InfiniteMessageUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Writes UIInfo.CommonCutBG from the checked value and returns no results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CommonCutBG(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.CommonCutBG = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}






	/// <summary>
	/// Writes UIInfo.SiegeSignMessageUI, which is separate from SiegeSignUI and SiegeUI below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SiegeSignMessageUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.SiegeSignMessageUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.SiegeSignUI from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SiegeSignUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.SiegeSignUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.SiegeUI, using the same check, store and return-0 sequence as every setter
	/// above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SiegeUI(System.IntPtr L) {
		try {
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.SiegeUI = arg0;
			return 0;
		}
		catch(System.Exception e) {
			// As in each setter, toluaL_exception's result becomes the callback's return value, so
			// no exception propagates past this method.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	
	
	
}
