/*
 * Exposes static GameManager fields to Lua through ToLua-style native callbacks, one read-only
 * getter per field. Each getter takes the Lua state pointer, ignores any stack arguments, pushes
 * its field's current value and returns 1, so the Lua runtime knows it produced exactly one
 * result. A C# exception raised while reading or pushing is caught and passed to toluaL_exception,
 * whose return value becomes the callback's result, so the error is reported to Lua instead of
 * unwinding through native frames. The getters keep no state of their own, and each one reads its
 * field afresh on every call.
 */
using System;
using UnityEngine;


public partial class GameManagerWrap
{
	
	/// <summary>
	/// The attribute marks this static method as a callback matching the LuaCSFunction delegate,
	/// which ahead-of-time runtimes need before native Lua code can call into managed code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_AcrossServerBattleInfoPool(System.IntPtr L) {
		// The static field read sits inside the try as well. The first access to GameManager can
		// run its type initializer, and a failure there is caught too.
		try {
			// Pushes GameManager.GC_AcrossServerBattleInfoPool onto the stack of state L without
			// reading anything from that stack first.
			LuaInterface.ToLua.PushObject(L, GameManager.GC_AcrossServerBattleInfoPool);
			// A Lua C function returns how many values it left on the stack: 1 makes the pushed
			// object the result, while 0 would give Lua nothing.
			return 1;
		}
		catch(System.Exception e) {
			// An exception must not cross back into native Lua code, so it goes to
			// toluaL_exception and that call's return value is handed straight back.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static because the native caller has no instance to bind. The only context it supplies is
	/// the state pointer L.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_AcrossServerBattleRankListPool(System.IntPtr L) {
		try {
			// The field is read at call time, so if C# assigns a new object to
			// GC_AcrossServerBattleRankListPool, Lua sees the new one on its next read.
			LuaInterface.ToLua.PushObject(L, GameManager.GC_AcrossServerBattleRankListPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads GC_AcrossServerBattleResultListPool and nothing else. This getter shares no state with
	/// its neighbours, so editing one leaves the rest unaffected.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_AcrossServerBattleResultListPool(System.IntPtr L) {
		try {
			// If PushObject throws, control jumps to the catch before the return runs, so Lua is
			// never told a result exists that was not pushed.
			LuaInterface.ToLua.PushObject(L, GameManager.GC_AcrossServerBattleResultListPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Any arguments Lua passes are left untouched on the stack and ignored. The result is always
	/// the current CG_SpringActivityPool field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_SpringActivityPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_SpringActivityPool);
			return 1;
		}
		catch(System.Exception e) {
			// The same state L that made the call receives the error, so the failure surfaces in
			// the Lua code that asked for CG_SpringActivityPool.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// When called with state L, pushes the GC_SpringActivityPool object and returns 1, and that
	/// one value is what the Lua caller receives.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_SpringActivityPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_SpringActivityPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This method only reads CG_RemoveShiTuRelationPool. Nothing here writes the field, so the
	/// getter has no setter behaviour.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_RemoveShiTuRelationPool(System.IntPtr L) {
		try {
			// The object is pushed exactly as held by the static field, with no conversion or
			// wrapping done in this method.
			LuaInterface.ToLua.PushObject(L, GameManager.CG_RemoveShiTuRelationPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Keep the attribute, the try and the catch when copying this pattern for a new field.
	/// Dropping the catch would let exceptions reach native code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_FoolsActivityPool(System.IntPtr L) {
		try {
			// Reads GC_FoolsActivityPool at the moment Lua asks for it, with no cached copy held
			// in the wrapper.
			LuaInterface.ToLua.PushObject(L, GameManager.GC_FoolsActivityPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads CG_FoolsActivityPool, which is a separate field from the GC_FoolsActivityPool read
	/// just above. Each has its own getter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_FoolsActivityPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_FoolsActivityPool);
			// Returning more than 1 would also expose whatever stack slots lie below the pushed
			// value, so the count must match what was pushed.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes CG_TongRestaurantPool with the same push-one, return-one contract as every getter in
	/// this class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_TongRestaurantPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_TongRestaurantPool);
			return 1;
		}
		catch(System.Exception e) {
			// Catching System.Exception covers every managed exception type, including a
			// TypeInitializationException from the GameManager class.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A getter for GC_TongRestaurantPool. Its signature must match LuaCSFunction exactly: one
	/// IntPtr in, one int out.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_TongRestaurantPool(System.IntPtr L) {
		try {
			// Single push, so the stack grows by one slot for this call, and the return below
			// reports that same slot.
			LuaInterface.ToLua.PushObject(L, GameManager.GC_TongRestaurantPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_AskForTanchunTreasurePos_RstPool. The name is used exactly as the static field
	/// declares it, so any rename must change both.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_AskForTanchunTreasurePos_RstPool(System.IntPtr L) {
		try {
			// The field access compiles to a direct static read of
			// GameManager.GC_AskForTanchunTreasurePos_RstPool and takes no lock.
			LuaInterface.ToLua.PushObject(L, GameManager.GC_AskForTanchunTreasurePos_RstPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes CG_ReportPlayerInformationPool and reads no input from the Lua stack, so the caller
	/// needs no arguments.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_ReportPlayerInformationPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_ReportPlayerInformationPool);
			return 1;
		}
		catch(System.Exception e) {
			// The catch produces the method's return value, so every path out of this method
			// returns an int, whether it succeeds or fails.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for GC_JiuZhouRankListPool. Like the others, it does its work within one call and
	/// keeps nothing between calls.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_JiuZhouRankListPool(System.IntPtr L) {
		try {
			// Pushes GC_JiuZhouRankListPool. If the field is reassigned between two Lua reads, the
			// two reads return different objects.
			LuaInterface.ToLua.PushObject(L, GameManager.GC_JiuZhouRankListPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_JiuZhouRecordListPool, a field separate from the rank-list field read by the
	/// getter above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_JiuZhouRecordListPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_JiuZhouRecordListPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_JiuZhouLevelAwardListPool through the same one-result callback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_JiuZhouLevelAwardListPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_JiuZhouLevelAwardListPool);
			// Example: a Lua read of this value leaves one new stack slot holding
			// GC_JiuZhouLevelAwardListPool, and returning 1 hands that slot back as the value.
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads CG_JiuZhouLevelAwardGetPool. The matching GC_ field has its own getter directly below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_JiuZhouLevelAwardGetPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_JiuZhouLevelAwardGetPool);
			return 1;
		}
		catch(System.Exception e) {
			// Managed exceptions are stopped here at the boundary, and only the value from
			// toluaL_exception goes back to the native caller.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for GC_JiuZhouLevelAwardGetPool, the counterpart of the CG_ getter above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_JiuZhouLevelAwardGetPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_JiuZhouLevelAwardGetPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_JiuZhouSeasonAwardDataPool without taking any argument from Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_JiuZhouSeasonAwardDataPool(System.IntPtr L) {
		try {
			// The push is the only effect on the Lua stack before the return.
			LuaInterface.ToLua.PushObject(L, GameManager.GC_JiuZhouSeasonAwardDataPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads CG_JiuZhouSeasonAwardGetPool. This wrapper has no matching GC_ getter for that name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_JiuZhouSeasonAwardGetPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_JiuZhouSeasonAwardGetPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_JiuZhouResultPool with the standard read, push, return 1 sequence.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_JiuZhouResultPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_JiuZhouResultPool);
			return 1;
		}
		catch(System.Exception e) {
			// If reading GC_JiuZhouResultPool fails, the error goes to state L and no half-built
			// result is reported.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads CG_JiuZhouEnterPool, which is paired with GC_JiuZhouEnterPool in the getter that
	/// follows.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_JiuZhouEnterPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_JiuZhouEnterPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_JiuZhouEnterPool. The attribute is needed here as on every callback, because each
	/// method is called separately from native code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_JiuZhouEnterPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_JiuZhouEnterPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for CG_JiuZhouMatchPool. It takes nothing from the stack and returns one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_JiuZhouMatchPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_JiuZhouMatchPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for GC_JiuZhouMatchPool, the counterpart of the CG_ getter above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_JiuZhouMatchPool(System.IntPtr L) {
		try {
			// Each call pushes a fresh stack entry for the field's current object, so repeated
			// reads do not depend on earlier stack contents.
			LuaInterface.ToLua.PushObject(L, GameManager.GC_JiuZhouMatchPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_SycnShengShouDataPool under exactly that field name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_SycnShengShouDataPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_SycnShengShouDataPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads CG_UnLockShengShouPosPool and returns it to Lua as one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_UnLockShengShouPosPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_UnLockShengShouPosPool);
			return 1;
		}
		catch(System.Exception e) {
			// Exceptions are not swallowed silently: toluaL_exception receives the caught
			// exception along with the state.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_ShengShouUnlockPosResultPool with no extra checks on the field's value before
	/// pushing it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_ShengShouUnlockPosResultPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_ShengShouUnlockPosResultPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for CG_ShengShouUpgradePosLvPool. Lua receives whatever object the static field holds
	/// at that moment.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_ShengShouUpgradePosLvPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_ShengShouUpgradePosLvPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_ShengShouUpgradePosResultPool, which pairs with the upgrade getter above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_ShengShouUpgradePosResultPool(System.IntPtr L) {
		try {
			// Reads the static field and pushes it in one statement, so no local copy is kept in
			// C#.
			LuaInterface.ToLua.PushObject(L, GameManager.GC_ShengShouUpgradePosResultPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads CG_ShengShouXiLianPosAtbPool as a single static field access.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_ShengShouXiLianPosAtbPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_ShengShouXiLianPosAtbPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_ShengShouXiLianPosResultPool with the same push-then-count order as the rest of
	/// the class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_ShengShouXiLianPosResultPool(System.IntPtr L) {
		try {
			// PushObject has to run before the return, because the count of 1 describes a value
			// already on the stack.
			LuaInterface.ToLua.PushObject(L, GameManager.GC_ShengShouXiLianPosResultPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for CG_ShengShouActivatePool. It returns a single value and ignores any arguments.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_ShengShouActivatePool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_ShengShouActivatePool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_ShengShouActivateResultPool, the GC_ counterpart of the activate getter above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_ShengShouActivateResultPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_ShengShouActivateResultPool);
			return 1;
		}
		catch(System.Exception e) {
			// The error path replaces the result count with toluaL_exception's return value.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads CG_Item_Lianhua_ReqPool. The underscores are part of the field name and must match it
	/// exactly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_Item_Lianhua_ReqPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_Item_Lianhua_ReqPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_Item_Lianhua_ResultPool with the same name-matching rule as the getter above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_Item_Lianhua_ResultPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_Item_Lianhua_ResultPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for CG_TongLeagueVersusInfo_ReqPool. It pushes one object and reports one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_TongLeagueVersusInfo_ReqPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_TongLeagueVersusInfo_ReqPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_TongLeagueAllVersusData_ResultPool to Lua at the moment of the call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_TongLeagueAllVersusData_ResultPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_TongLeagueAllVersusData_ResultPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads GC_TongLeagueHistory_ResultPool, independent of the other TongLeague getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_TongLeagueHistory_ResultPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_TongLeagueHistory_ResultPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_TongLeagueScore_ResultPool and changes no state, so reading it from Lua has no
	/// side effects here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_TongLeagueScore_ResultPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_TongLeagueScore_ResultPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads CG_TongLeagueWarPool. The GC_ field of the same stem has its own getter below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_TongLeagueWarPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_TongLeagueWarPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_TongLeagueWarPool, the counterpart of CG_TongLeagueWarPool.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_TongLeagueWarPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_TongLeagueWarPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for GC_TongLeagueRankListPool using the shared callback shape.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_TongLeagueRankListPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_TongLeagueRankListPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads CG_LongHunChangePool. This wrapper has no GC_ getter for that name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_LongHunChangePool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_LongHunChangePool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads CG_PartnerPool. The paired GC_PartnerPool is read by the next method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_PartnerPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_PartnerPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_PartnerPool. Example: a Lua read gets this field's object as the single value
	/// returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_PartnerPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_PartnerPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes CG_TransferPool through one result slot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_TransferPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_TransferPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for CG_SRS_TongLeagueApply_ReqPool. Only the name differs from the other getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_SRS_TongLeagueApply_ReqPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_SRS_TongLeagueApply_ReqPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads CG_GetOpenServerInfoPool, which is paired with the GC_ getter that follows.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_GetOpenServerInfoPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_GetOpenServerInfoPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_GetOpenServerInfoPool, returning one value on success.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_GetOpenServerInfoPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_GetOpenServerInfoPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads CG_SRS_TongLeagueTryApply_ReqPool, which is separate from the apply field two methods
	/// above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_SRS_TongLeagueTryApply_ReqPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_SRS_TongLeagueTryApply_ReqPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_SRS_TongLeagueTryApply_ResultPool, the result side of the try-apply pair.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_SRS_TongLeagueTryApply_ResultPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_SRS_TongLeagueTryApply_ResultPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for CG_ReturnReward_ReqPool. It takes no input from Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_ReturnReward_ReqPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_ReturnReward_ReqPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_ReturnReward_ResultPool, paired with the request getter above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_ReturnReward_ResultPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_ReturnReward_ResultPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads CG_MountEquip_ReqPool at call time.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_MountEquip_ReqPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_MountEquip_ReqPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_MountEquip_RstPool, using the field's exact spelling.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_MountEquip_RstPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_MountEquip_RstPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for CG_HuiZhanBaFangMatch_ReqPool. It pushes one object and returns 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_HuiZhanBaFangMatch_ReqPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_HuiZhanBaFangMatch_ReqPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_HuiZhanBaFangMatch_RespPool, the response side of the match pair.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_HuiZhanBaFangMatch_RespPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_HuiZhanBaFangMatch_RespPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads GC_HuiZhanBaFangBattlePlayrerListPool, matching the field's declared name character
	/// for character.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_HuiZhanBaFangBattlePlayrerListPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_HuiZhanBaFangBattlePlayrerListPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_HuiZhanBaFangBattleInfoPool through the same guarded callback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_HuiZhanBaFangBattleInfoPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_HuiZhanBaFangBattleInfoPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads CG_MyRankNum_ReqPool. Its GC_ counterpart follows.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_MyRankNum_ReqPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_MyRankNum_ReqPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_MyRankNum_RstPool as one returned value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_MyRankNum_RstPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_MyRankNum_RstPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for CG_RoleItemAwakenPool, paired with GC_RoleItemAwakenPool below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_RoleItemAwakenPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_RoleItemAwakenPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_RoleItemAwakenPool with the same read-only behaviour.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_RoleItemAwakenPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_RoleItemAwakenPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads CG_TongMijingOperationPool for the Lua caller.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_TongMijingOperationPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_TongMijingOperationPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_TongMijingOperationRstPool, the result-side counterpart of the operation getter
	/// above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_TongMijingOperationRstPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_TongMijingOperationRstPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads CG_QiHunReqSummonPool. The QiHun getters that follow each read a different field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_QiHunReqSummonPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_QiHunReqSummonPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_QiHunRespSummonRsultPool under its declared spelling.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_QiHunRespSummonRsultPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_QiHunRespSummonRsultPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for CG_QiHunReqdevourPool. Note the lower-case d in the field name it reads.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_QiHunReqdevourPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_QiHunReqdevourPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_QiHunRespDevourResultPool, paired with the devour request getter above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_QiHunRespDevourResultPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_QiHunRespDevourResultPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads CG_QiHunReqChgLockStatePool and returns it as one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_QiHunReqChgLockStatePool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_QiHunReqChgLockStatePool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Exposes GC_QiHunRespChgLockStatePool, the counterpart of the lock-state request getter
	/// above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GC_QiHunRespChgLockStatePool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.GC_QiHunRespChgLockStatePool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Last getter in the class, reading CG_QiHunReqEquipOperationPool. It follows the same
	/// attribute, try, push and catch pattern as every other getter here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CG_QiHunReqEquipOperationPool(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, GameManager.CG_QiHunReqEquipOperationPool);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
