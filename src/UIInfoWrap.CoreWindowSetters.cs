/*
 * Lets Lua scripts assign the UIPathData-typed static members of UIInfo, with one static callback
 * per member shaped as a LuaCSFunction. Every callback takes the same path: read the new value
 * from Lua stack slot 2, check that it is a UIPathData, store it in the matching UIInfo member,
 * and report zero results. Any managed exception on that path is caught and handed to
 * LuaDLL.toluaL_exception, so the script sees it as a Lua error. The only shared state is UIInfo's
 * static members, so each write is visible to every reader, later writes replace earlier ones, and
 * the callbacks need no call order among themselves.
 */
using LuaInterface;

public partial class UIInfoWrap
{
	/// <summary>
	/// The attribute binds this static method to the LuaCSFunction delegate type, so ahead-of-time
	/// builds can create a native entry point for the Lua VM to call. Without it, such builds may
	/// fail when Lua invokes the setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_GroupInMain(System.IntPtr L)
	{
		// The try covers the whole body because a managed exception must not unwind back through
		// the native Lua frames that called in. Every path leaves either through return 0 or
		// through the handler.
		try
		{
			// Only slot 2, the value being assigned, is read. Slot 1 holds the receiver of the
			// assignment and is ignored because the target member is static. CheckObject returns
			// object, so the cast to UIPathData is required.
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			// This line runs only after the argument check and cast succeed, so a rejected value
			// leaves GroupInMain holding what it held before.
			UIInfo.GroupInMain = arg0;
			// Zero tells the Lua VM that no results were pushed, which is what an assignment
			// expects.
			return 0;
		}
		catch (System.Exception e)
		{
			// Turns the caught exception into a Lua error for the calling script, and returns
			// whatever toluaL_exception yields as this callback's result count.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as set_GroupInMain. To add a new settable member, copy this method and change the
	/// member name consistently in the method name, the type check, the cast and the assignment.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_HeadInfoRoot(System.IntPtr L)
	{
		try
		{
			// The typeof argument and the cast must name the same type. If they differed, a value
			// could pass the check and still fail the cast, and the resulting InvalidCastException
			// would land in the catch below.
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.HeadInfoRoot = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_DJMenuBar(System.IntPtr L)
	{
		try
		{
			// Worked case: a Lua statement assigning the number 5 here puts a number at slot 2.
			// The check rejects it, control jumps to the catch, and DJMenuBar keeps its previous
			// value.
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			// The write goes to a static member, so every reader of UIInfo.DJMenuBar sees the new
			// value. If two scripts assign in turn, the second script's value is the one left in
			// place.
			UIInfo.DJMenuBar = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_FunctionButtonRoot(System.IntPtr L)
	{
		// This try also catches exceptions thrown by the assignment, not only those thrown while
		// reading the argument.
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			// If FunctionButtonRoot is a property with its own setter logic, an exception thrown
			// there is caught by the handler below, just like an argument error.
			UIInfo.FunctionButtonRoot = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// Catching System.Exception, the broadest managed exception type, means ordinary
			// managed exceptions thrown above never leave this callback as managed exceptions.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_DaBiShaRoot(System.IntPtr L)
	{
		try
		{
			// The method keeps no state of its own. The argument is read fresh from the stack on
			// each call, and the only lasting effect is the store into UIInfo.
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.DaBiShaRoot = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_MiniMap(System.IntPtr L)
	{
		try
		{
			// L is the raw lua_State pointer passed in by the Lua VM. It is used only to read the
			// argument and, on failure, to raise the error in that same state.
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.MiniMap = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ReplayKit(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			// This callback does no duplicate check. Assigning the same UIPathData object twice
			// simply stores it again.
			UIInfo.ReplayKit = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ChatMainUI(System.IntPtr L)
	{
		try
		{
			// Lua stack indices are one-based, so 2 means the second value on the stack, not an
			// offset from zero.
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.ChatMainUI = arg0;
			// Returning a positive count without pushing values would make Lua read stack slots
			// this callback never wrote, so the count must stay 0.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_CastBar(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			// The first access to UIInfo's statics runs its static initializer if it has one, so
			// that code runs inside this try on the first write. An initializer failure arrives as
			// TypeInitializationException and is caught below.
			UIInfo.CastBar = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TargetFrameRoot(System.IntPtr L)
	{
		try
		{
			// If slot 2 holds a wrapped object of some other C# type, the check rejects it just as
			// it rejects a plain number, and TargetFrameRoot is left unchanged.
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.TargetFrameRoot = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_MultiBloodBar(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.MultiBloodBar = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SceneNotice(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.SceneNotice = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_PlayerFrameNotice(System.IntPtr L)
	{
		try
		{
			// With default private access, these callbacks can only be referenced from code inside
			// UIInfoWrap.
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.PlayerFrameNotice = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The signature must stay a single IntPtr parameter returning int, matching the LuaCSFunction
	/// type named in this attribute. Any other shape cannot be used as that delegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AchievementCompleteNotice(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.AchievementCompleteNotice = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_MiniReqMainUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.MiniReqMainUI = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ChatInfoRoot(System.IntPtr L)
	{
		try
		{
			// Each call writes only one member, so a failure can never leave a half-finished
			// update spread across several UIInfo members.
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.ChatInfoRoot = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ChatAtPanel(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.ChatAtPanel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ChatAtItem(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.ChatAtItem = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongWarHUD(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.TongWarHUD = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// Passing L along with e makes the error rise in the same Lua state that made the
			// failing assignment.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_MeditationUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.MeditationUI = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_DuelScnUI(System.IntPtr L)
	{
		try
		{
			// Each call rereads slot 2 through CheckObject and caches no earlier result. A later
			// call carrying a value of a different type is checked on its own.
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.DuelScnUI = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_GetherSpiritUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.GetherSpiritUI = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_MiningHUD(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.MiningHUD = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_FogTreasureUI(System.IntPtr L)
	{
		try
		{
			// arg0 holds the checked value only long enough to store it, and nothing else in the
			// method uses it.
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.FogTreasureUI = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_UIAtlasSet(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			// The set_ prefix followed by the member name is the pattern that pairs each callback
			// with the UIInfo member it writes.
			UIInfo.UIAtlasSet = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_UITopTongRank(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.UITopTongRank = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongMatchWarHUD(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.TongMatchWarHUD = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ClickUILogic(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			// The old ClickUILogic value is neither read nor compared. It is simply overwritten.
			UIInfo.ClickUILogic = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_WuWeiUi(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.WuWeiUi = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_UITreasureMapPlus(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.UITreasureMapPlus = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TongBattleHUD(System.IntPtr L)
	{
		try
		{
			// CheckObject takes the Lua state, the stack index and the expected Type. Changing the
			// index to 1 would read the assignment's receiver instead of the new value.
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.TongBattleHUD = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_FastUseItemUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.FastUseItemUI = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ItemEventUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.ItemEventUI = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_FactionBattleHUD(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.FactionBattleHUD = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_YouJieUseItemUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.YouJieUseItemUI = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AcrossServerBattleMatchUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			// Calling this setter repeatedly with the same object from a Lua loop leaves the same
			// final state as calling it once.
			UIInfo.AcrossServerBattleMatchUI = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_RoleChoose(System.IntPtr L)
	{
		try
		{
			// An argument error is raised before RoleChoose changes, so Lua code that wraps the
			// assignment in pcall still sees the old value afterwards.
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.RoleChoose = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ServerChoose(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.ServerChoose = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_WorldMapWindow(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.WorldMapWindow = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SceneMapRoot(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.SceneMapRoot = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_MissionInfoController(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.MissionInfoController = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_OptionDialogRoot(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.OptionDialogRoot = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_RoleCreate(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.RoleCreate = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_RoleSkillPreview(System.IntPtr L)
	{
		try
		{
			// Worked case: a Lua script assigns a UIPathData object p. Slot 2 holds p, the check
			// passes, the cast yields p, RoleSkillPreview becomes p, and the callback returns 0.
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.RoleSkillPreview = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Group(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			// This callback writes only UIInfo.Group. GroupInMain has its own setter earlier in
			// this class.
			UIInfo.Group = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_UETongMian(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.UETongMian = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_RelationNamePopWindow(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.RelationNamePopWindow = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_MailMenu(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.MailMenu = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Archievement(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			// The name after set_ matches the member written here. Renaming either side means
			// changing the other by hand.
			UIInfo.Archievement = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_BackPackMenu(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.BackPackMenu = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_MissionList(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.MissionList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_RevivalMenu(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.RevivalMenu = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_RewardUIRoot(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.RewardUIRoot = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_PkTestUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.PkTestUI = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SystemSetting(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.SystemSetting = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SkillLearnUIRoot(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.SkillLearnUIRoot = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_MountUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.MountUI = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ForgeMenu(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.ForgeMenu = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_CardMainUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.CardMainUI = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_RankingList(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.RankingList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SkillUnlockUIRoot(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.SkillUnlockUIRoot = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_CardGetUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.CardGetUI = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_CombineUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			// The callback does not look inside the UIPathData. Any object that passes the type
			// check is stored as it is.
			UIInfo.CombineUI = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_EquipGetUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.EquipGetUI = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ActivityBounsUI(System.IntPtr L)
	{
		try
		{
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.ActivityBounsUI = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AccountMissionUI(System.IntPtr L)
	{
		try
		{
			// Nothing else touches the Lua stack between the check and the store, so slot 2 is
			// read exactly once per call.
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.AccountMissionUI = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_MusicMissionUI(System.IntPtr L)
	{
		try
		{
			// The last setter follows the same sequence of check, store and zero results. The only
			// difference between setters throughout is the member written.
			UIPathData arg0 = (UIPathData)ToLua.CheckObject(L, 2, typeof(UIPathData));
			UIInfo.MusicMissionUI = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// As in every other setter, the failure path returns through toluaL_exception, so the
			// script that assigned MusicMissionUI gets a Lua error rather than a silent no-op.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
