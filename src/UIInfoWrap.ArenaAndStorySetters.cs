public partial class UIInfoWrap
{
	/// <summary>
	/// Static callback with the LuaCSFunction signature. Native Lua passes its state pointer L and
	/// reads the returned int as the number of values pushed back. The attribute marks the method
	/// so AOT-compiled builds can hand it to native code as a function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MidAutumnMake(System.IntPtr L)
	{
		// The try covers both the argument check and the field write, so a failure in either goes
		// to the catch instead of leaving the callback.
		try
		{
			// Slot 2 of the Lua stack holds the incoming value; slot 1 is not read. CheckObject
			// accepts only a UIPathData and stops the call otherwise, so a value of another type
			// never reaches the assignment below.
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// UIInfo.MidAutumnMake is static, so the new value replaces the old one for every
			// reader of UIInfo. A later call simply overwrites this one.
			UIInfo.MidAutumnMake = arg0;
			// Returning zero tells Lua that the setter pushed no results onto the stack.
			return 0;
		}
		catch(System.Exception e)
		{
			// Any managed exception from the check or the write becomes a Lua error here, so it
			// does not unwind through the native Lua frames that called in. The callback returns
			// whatever toluaL_exception returns.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same check, assign and return-zero shape as set_MidAutumnMake; only the target field,
	/// UIInfo.MidAutumnGate02, differs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MidAutumnGate02(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.MidAutumnGate02 = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Native Lua can call this only because it is static and has the LuaCSFunction signature. It
	/// stores the UIPathData from stack slot 2 into UIInfo.HelperUI.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_HelperUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.HelperUI = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_QuickCombineUI(System.IntPtr L)
	{
		try
		{
			// The type check runs before any state changes, so a bad argument leaves
			// UIInfo.QuickCombineUI holding its previous value.
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.QuickCombineUI = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SocialUI(System.IntPtr L)
	{
		try
		{
			// Reads stack index 2, not 1, so the value argument is taken whatever occupies the
			// first slot.
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.SocialUI = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SoloArenaUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// Overwrites the static SoloArenaUI entry with no comparison to the old value, so
			// assigning the same object again just repeats the write.
			UIInfo.SoloArenaUI = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SoloArenaMatchingUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// Returning 0 leaves the Lua stack with no results from this call, as a setter for
			// UIInfo.SoloArenaMatchingUI should.
			UIInfo.SoloArenaMatchingUI = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DuelInfo_GroupVs(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.DuelInfo_GroupVs = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// An exception raised while storing DuelInfo_GroupVs is reported to Lua through
			// toluaL_exception rather than escaping as a managed exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Marked as a LuaCSFunction callback so AOT builds can expose it to native Lua; it writes
	/// UIInfo.AdvancedTreasureMap.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AdvancedTreasureMap(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.AdvancedTreasureMap = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongBattleMapInfo(System.IntPtr L)
	{
		try
		{
			// The value for TongBattleMapInfo comes from slot 2, and a value that is not a
			// UIPathData stops here.
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.TongBattleMapInfo = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongMatchWarClearingUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// This is a static assignment, so after this line every C# reader of
			// UIInfo.TongMatchWarClearingUI sees the value Lua passed.
			UIInfo.TongMatchWarClearingUI = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_HouGongGao(System.IntPtr L)
	{
		// The guarded region spans the check and the store, so both failure points share the
		// single catch below.
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.HouGongGao = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_HouGongGaoPC(System.IntPtr L)
	{
		try
		{
			// HouGongGaoPC is a separate field from HouGongGao, and each has its own setter, so
			// writing one leaves the other unchanged.
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.HouGongGaoPC = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_FactionBattle(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// Stores into UIInfo.FactionBattle; the following return of 0 pushes nothing back to
			// Lua.
			UIInfo.FactionBattle = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SeasonInfo(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.SeasonInfo = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// Converting the exception keeps error reporting for the SeasonInfo setter inside
			// Lua's own error mechanism.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MarriedScale(System.IntPtr L)
	{
		try
		{
			// The value is validated as a UIPathData first, and UIInfo.MarriedScale is touched
			// only once that succeeds.
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.MarriedScale = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MarriedList(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// MarriedList receives the checked value; its sibling MarriedScale is set separately
			// by the previous setter.
			UIInfo.MarriedList = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Native-callable static callback that writes UIInfo.CameraUI from the value at Lua stack slot
	/// 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CameraUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.CameraUI = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PushGiftUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.PushGiftUI = arg0;
			// Zero results, so Lua receives nothing back from setting PushGiftUI.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PCLoginScanUI(System.IntPtr L)
	{
		try
		{
			// The slot 2 argument is checked as a UIPathData before it is stored as PCLoginScanUI.
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.PCLoginScanUI = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OtherSpaceMainUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.OtherSpaceMainUI = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// Errors from the OtherSpaceMainUI write go to Lua via toluaL_exception, whose return
			// value becomes this callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CommonHelp(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// Replaces the shared CommonHelp entry for all code that reads UIInfo.CommonHelp,
			// since the field is accessed statically.
			UIInfo.CommonHelp = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Beta2017Fanli(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// Beta2017Fanli and Beta2017Fanli_Dialog are written by separate setters, so setting
			// one never changes the other.
			UIInfo.Beta2017Fanli = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Beta2017Fanli_Dialog(System.IntPtr L)
	{
		try
		{
			// The checked value goes into the dialog entry, Beta2017Fanli_Dialog.
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.Beta2017Fanli_Dialog = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same static LuaCSFunction shape as the setters above; the target field is UIInfo.WishMain.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_WishMain(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.WishMain = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_FriendCircleShareUI(System.IntPtr L)
	{
		try
		{
			// The value from stack index 2 is type-checked and then becomes
			// UIInfo.FriendCircleShareUI.
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.FriendCircleShareUI = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_GemSpiritUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// GemSpiritUI is overwritten unconditionally once the check passes.
			UIInfo.GemSpiritUI = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_NewYearRedPacket(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.NewYearRedPacket = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// Without this catch, a managed exception from the NewYearRedPacket setter would
			// propagate into the native Lua code that made the call.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AcrossServerRank(System.IntPtr L)
	{
		try
		{
			// AcrossServerRank receives the slot 2 value after CheckObject confirms its type.
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.AcrossServerRank = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AcrossServerClearingUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.AcrossServerClearingUI = arg0;
			// Zero is returned after storing AcrossServerClearingUI, so the setter produces no Lua
			// values.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This is the first of five JiuZhou setters; each writes its own UIInfo field with the same
	/// check-and-store body.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_JiuZhouAthleticsUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.JiuZhouAthleticsUI = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_JiuZhouAwardUI(System.IntPtr L)
	{
		try
		{
			// Stores JiuZhouAwardUI; an argument of the wrong type is rejected before this line
			// runs.
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.JiuZhouAwardUI = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_JiuZhouRankingUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// Stores JiuZhouRankingUI, independent of the other JiuZhou entries.
			UIInfo.JiuZhouRankingUI = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_JiuZhouRecordUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// JiuZhouRecordUI takes the checked value.
			UIInfo.JiuZhouRecordUI = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_JiuZhouResultUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// The last JiuZhou setter replaces JiuZhouResultUI, and the next line returns 0
			// results.
			UIInfo.JiuZhouResultUI = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TherionSoul(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// TherionSoul is written only after CheckObject succeeds on slot 2.
			UIInfo.TherionSoul = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_RuneUI(System.IntPtr L)
	{
		// Guards the RuneUI check and write so that failures become Lua errors.
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.RuneUI = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongLeagueInfo(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// TongLeagueInfo, the first of five TongLeague entries set in sequence here, is
			// assigned the checked value.
			UIInfo.TongLeagueInfo = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongLeagueBattleMapInfo(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// TongLeagueBattleMapInfo and TongBattleMapInfo are distinct fields with distinct
			// setters.
			UIInfo.TongLeagueBattleMapInfo = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongLeagueTopHUD(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// Writes the TongLeagueTopHUD entry.
			UIInfo.TongLeagueTopHUD = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongLeagueLeftHUD(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// Writes TongLeagueLeftHUD; the top and left entries are independent of each other.
			UIInfo.TongLeagueLeftHUD = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongLeagueScoreRankInScn(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// The final TongLeague setter stores TongLeagueScoreRankInScn.
			UIInfo.TongLeagueScoreRankInScn = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CrossServerTeam(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// CrossServerTeam is the first of three CrossServerTeam entries, and each setter
			// writes only its own field.
			UIInfo.CrossServerTeam = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CrossServerTeamClear(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// Stores CrossServerTeamClear.
			UIInfo.CrossServerTeamClear = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CrossServerTeamAward(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// Stores CrossServerTeamAward.
			UIInfo.CrossServerTeamAward = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TakeMedUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// TakeMedUI receives the checked value, and nothing is returned to Lua.
			UIInfo.TakeMedUI = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Debate(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// The Debate field is replaced by the UIPathData from slot 2.
			UIInfo.Debate = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TransferChoose(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// TransferChoose receives the checked value.
			UIInfo.TransferChoose = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongMijing_LvlUp(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// This is the first of three TongMijing setters (LvlUp, Monster, Floor), each storing
			// one field.
			UIInfo.TongMijing_LvlUp = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongMijing_Monster(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// Stores TongMijing_Monster.
			UIInfo.TongMijing_Monster = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongMijing_Floor(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// Stores TongMijing_Floor.
			UIInfo.TongMijing_Floor = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes UIInfo.StoryDialogRoot with the same validated-assignment body used throughout.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StoryDialogRoot(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.StoryDialogRoot = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CutSceneName(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// CutSceneName is filled through the same UIPathData check, so Lua must pass a
			// UIPathData here, not a plain string.
			UIInfo.CutSceneName = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StoryGuideLogic(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// StoryGuideLogic is replaced by the checked value.
			UIInfo.StoryGuideLogic = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CutSceneDialog(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// CutSceneDialog and CutSceneName are separate entries with separate setters.
			UIInfo.CutSceneDialog = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StoryPicShowUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// StoryPicShowUI is stored after the check.
			UIInfo.StoryPicShowUI = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StoryBlackScreenText(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// StoryBlackScreenText stores its value, and the next line returns 0.
			UIInfo.StoryBlackScreenText = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MessageBoxMultiLabel(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// MessageBoxMultiLabel is assigned the UIPathData from slot 2.
			UIInfo.MessageBoxMultiLabel = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ClickMenu(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// ClickMenu is overwritten, so repeated calls keep only the latest value.
			UIInfo.ClickMenu = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongFlagEditor(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// TongFlagEditor is assigned the checked value.
			UIInfo.TongFlagEditor = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_UIActivityTips(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// UIActivityTips is assigned the checked value.
			UIInfo.UIActivityTips = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongKickMemberReason(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// TongKickMemberReason is assigned the checked value.
			UIInfo.TongKickMemberReason = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_NoticeBoxUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// NoticeBoxUI is assigned the checked value.
			UIInfo.NoticeBoxUI = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AuctionMySellItem(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// The first of three Auction setters stores AuctionMySellItem.
			UIInfo.AuctionMySellItem = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AuctionEquipBuy(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			// AuctionEquipBuy is assigned the checked value.
			UIInfo.AuctionEquipBuy = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AuctionItemBuy(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
			UIInfo.AuctionItemBuy = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// As in every setter above, the catch returns toluaL_exception's result, so a failure
			// while setting AuctionItemBuy surfaces as a Lua error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
