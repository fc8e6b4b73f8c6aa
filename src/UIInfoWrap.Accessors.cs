/*
 * Exposes static fields of UIInfo to Lua through ToLua. Each static method is a LuaCSFunction
 * callback: it takes the Lua state, reads arguments from the Lua stack and returns how many
 * results it pushed. _CreateUIInfo hands Lua a new UIInfo. Getters push one field and return 1.
 * Setters take a UIPathData from stack slot 2, store it and return 0. The fields are static and
 * shared, so the last write from Lua is what every later getter and C# reader sees. Every body
 * sits in try/catch, which turns a managed exception into a Lua error via toluaL_exception.
 */
using System;
using LuaInterface;

public partial class UIInfoWrap
{
	/// <summary>
	/// Lua-callable constructor for UIInfo. The attribute marks it as a native callback so AOT
	/// builds can hand it to Lua, and the int result is the number of values left for the Lua
	/// caller.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUIInfo(IntPtr L)
	{
		// Nothing here may let a managed exception escape into the native Lua caller, so every
		// step runs inside this try.
		try
		{
			// Requires exactly zero arguments, so a call such as UIInfo(x) fails here before any
			// object is built.
			ToLua.CheckArgsCount(L, 0);
			// The instance holds none of the fields the accessors below touch, because each of
			// them is reached through the type name as a static.
			UIInfo obj = new UIInfo();
			// Hands the new object to Lua as the single result of the call.
			ToLua.PushObject(L, obj);
			// One value was pushed, so 1 tells Lua to take exactly one return value.
			return 1;
		}
		catch (Exception e)
		{
			// Converts the exception into a Lua error, so a failed count check or constructor
			// surfaces as an error in the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes UIInfo.RelationNameListItem and returns 1. The value read is the static one, shared
	/// by every caller.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RelationNameListItem(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RelationNameListItem); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Reads the UIPathData at stack slot 2 into RelationNameListItem. Slot 1 is never read, and 0
	/// results are returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RelationNameListItem(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.RelationNameListItem = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read side of HeadInfoItem: one push, so Lua receives exactly one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeadInfoItem(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.HeadInfoItem); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// A value that fails CheckObject's UIPathData test never reaches the assignment, so
	/// HeadInfoItem keeps its old value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HeadInfoItem(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.HeadInfoItem = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns the current static GroupInviteItem. It reflects the latest write from either Lua or
	/// C#.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GroupInviteItem(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.GroupInviteItem); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites the shared GroupInviteItem for all readers. Returning 0 means Lua gets nothing
	/// back from the assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GroupInviteItem(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.GroupInviteItem = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes UIInfo.TongMainPage_TongInfo; the count 1 matches the single push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongMainPage_TongInfo(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongMainPage_TongInfo); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores slot 2 into TongMainPage_TongInfo. A later get_TongMainPage_TongInfo returns this
	/// value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TongMainPage_TongInfo(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.TongMainPage_TongInfo = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Lua read of TongMainPage_TongManagement. A throw while pushing becomes a Lua error, not a
	/// crash.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongMainPage_TongManagement(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongMainPage_TongManagement); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces TongMainPage_TongManagement with the checked UIPathData from slot 2. The last write
	/// wins.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TongMainPage_TongManagement(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.TongMainPage_TongManagement = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// One push of the static TongFlagPreview, reported as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongFlagPreview(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongFlagPreview); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Type-checks slot 2 before writing TongFlagPreview, so a wrong type leaves the field
	/// unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TongFlagPreview(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.TongFlagPreview = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns UIInfo.TongFlagLargePreview to Lua as a single value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongFlagLargePreview(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongFlagLargePreview); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns the UIPathData from slot 2 to TongFlagLargePreview and pushes nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TongFlagLargePreview(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.TongFlagLargePreview = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes SpaceSkin_1. Each numbered SpaceSkin field has its own pair of accessors, not an
	/// indexed lookup.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpaceSkin_1(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SpaceSkin_1); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes only SpaceSkin_1; the other numbered SpaceSkin fields stay as they were.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SpaceSkin_1(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.SpaceSkin_1 = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of SpaceSkin_2, returning the single static value currently held.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpaceSkin_2(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SpaceSkin_2); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets SpaceSkin_2 from slot 2 after the UIPathData check, returning 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SpaceSkin_2(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.SpaceSkin_2 = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes SpaceSkin_3 and reports 1 result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpaceSkin_3(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SpaceSkin_3); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites the shared SpaceSkin_3. Every reader sees the new value afterwards.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SpaceSkin_3(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.SpaceSkin_3 = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Lua read of SpaceSkin_4; the count 1 matches the single push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpaceSkin_4(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SpaceSkin_4); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores the checked slot-2 value into SpaceSkin_4, leaving the stack results empty.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SpaceSkin_4(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.SpaceSkin_4 = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns SpaceSkin_5 as one value to the Lua caller.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpaceSkin_5(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SpaceSkin_5); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes SpaceSkin_5. If CheckObject rejects the argument, the catch turns that into a Lua
	/// error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SpaceSkin_5(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.SpaceSkin_5 = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes the static SpaceSkin_6, shared across all UIInfo users.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpaceSkin_6(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SpaceSkin_6); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces SpaceSkin_6 with the UIPathData at slot 2. The last write wins.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SpaceSkin_6(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.SpaceSkin_6 = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of SpaceSkin_7.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpaceSkin_7(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SpaceSkin_7); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns SpaceSkin_7 from slot 2. Returning 0 means the Lua assignment yields nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SpaceSkin_7(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.SpaceSkin_7 = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes SpaceSkin_8, the last of the numbered SpaceSkin fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpaceSkin_8(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SpaceSkin_8); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets SpaceSkin_8 and nothing else; slot 1 is ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SpaceSkin_8(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.SpaceSkin_8 = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of DJGuideEmptyAreaRoot, pushed once and counted as 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DJGuideEmptyAreaRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.DJGuideEmptyAreaRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores the checked UIPathData into DJGuideEmptyAreaRoot for all later readers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DJGuideEmptyAreaRoot(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.DJGuideEmptyAreaRoot = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes DJNewPlayerGuidRoot. A failure during the push turns into a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DJNewPlayerGuidRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.DJNewPlayerGuidRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites DJNewPlayerGuidRoot from slot 2, returning no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DJNewPlayerGuidRoot(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.DJNewPlayerGuidRoot = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns the current DJRollNotice as one Lua value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DJRollNotice(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.DJRollNotice); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// A non-UIPathData argument stops before assignment, leaving DJRollNotice untouched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DJRollNotice(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.DJRollNotice = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes UIInfo.SimpleSpriteTips and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SimpleSpriteTips(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SimpleSpriteTips); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes SimpleSpriteTips; later get_SimpleSpriteTips calls see this value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SimpleSpriteTips(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.SimpleSpriteTips = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// One-result read of SimpleButtonUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SimpleButtonUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SimpleButtonUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces the shared SimpleButtonUI with the slot-2 argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SimpleButtonUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.SimpleButtonUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes CountUI and reports a single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CountUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CountUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets CountUI after the type check and returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CountUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.CountUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of WorldMapMessageWindow, the static value at the time of the call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldMapMessageWindow(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.WorldMapMessageWindow); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores slot 2 into WorldMapMessageWindow; slot 1 is never consulted.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WorldMapMessageWindow(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.WorldMapMessageWindow = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes UIInfo.MessageBox as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MessageBox(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MessageBox); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites MessageBox for every reader, with no values returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MessageBox(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.MessageBox = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns QueueUpMessage; the count 1 matches the one push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_QueueUpMessage(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.QueueUpMessage); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns the checked UIPathData to QueueUpMessage. The last write wins.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_QueueUpMessage(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.QueueUpMessage = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Lua read of ChooseAutoEnterSoul, pushed once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChooseAutoEnterSoul(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ChooseAutoEnterSoul); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes ChooseAutoEnterSoul from slot 2; a failed check becomes a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChooseAutoEnterSoul(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ChooseAutoEnterSoul = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes CentreNotice and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CentreNotice(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CentreNotice); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces CentreNotice with the slot-2 value and pushes nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CentreNotice(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.CentreNotice = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of ToolTipsUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ToolTipsUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ToolTipsUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets ToolTipsUI; later reads from Lua or C# see the new value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ToolTipsUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ToolTipsUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes AchivementTipsKeyValue as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AchivementTipsKeyValue(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AchivementTipsKeyValue); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores the checked argument in AchivementTipsKeyValue, returning 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AchivementTipsKeyValue(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.AchivementTipsKeyValue = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of AchivementTipsDesc, counted as one return value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AchivementTipsDesc(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AchivementTipsDesc); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites AchivementTipsDesc from slot 2 for all readers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AchivementTipsDesc(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.AchivementTipsDesc = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes TongWarVoiceRoot; exceptions here become Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongWarVoiceRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongWarVoiceRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes TongWarVoiceRoot only if slot 2 passes the UIPathData check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TongWarVoiceRoot(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.TongWarVoiceRoot = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns the static TongWarHUDClearing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongWarHUDClearing(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongWarHUDClearing); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces TongWarHUDClearing and returns no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TongWarHUDClearing(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.TongWarHUDClearing = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// One push of WuWeiChapter, reported as 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WuWeiChapter(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.WuWeiChapter); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns slot 2 to WuWeiChapter; slot 1 is left unread.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WuWeiChapter(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.WuWeiChapter = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of FastFriendRequest as a single Lua value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FastFriendRequest(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FastFriendRequest); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets FastFriendRequest. The last write from any caller wins.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FastFriendRequest(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.FastFriendRequest = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes AttributechangeUI and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttributechangeUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AttributechangeUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores the checked UIPathData in AttributechangeUI, returning 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AttributechangeUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.AttributechangeUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of ItemToolTips_ItemGems. Each ItemToolTips_ field has its own accessor pair.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemToolTips_ItemGems(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ItemToolTips_ItemGems); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes ItemToolTips_ItemGems and no other ItemToolTips_ field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ItemToolTips_ItemGems(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ItemToolTips_ItemGems = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ItemToolTips_RefineProcessBar as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemToolTips_RefineProcessBar(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ItemToolTips_RefineProcessBar); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites ItemToolTips_RefineProcessBar with the slot-2 argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ItemToolTips_RefineProcessBar(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ItemToolTips_RefineProcessBar = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns ItemToolTips_SellPrice to the Lua caller.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemToolTips_SellPrice(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ItemToolTips_SellPrice); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets ItemToolTips_SellPrice after CheckObject accepts slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ItemToolTips_SellPrice(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ItemToolTips_SellPrice = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of ItemToolTips_ItemBaseText.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemToolTips_ItemBaseText(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ItemToolTips_ItemBaseText); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns ItemToolTips_ItemBaseText; nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ItemToolTips_ItemBaseText(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ItemToolTips_ItemBaseText = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ItemToolTips_TraitData and reports 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemToolTips_TraitData(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ItemToolTips_TraitData); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces ItemToolTips_TraitData; later getters return this value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ItemToolTips_TraitData(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ItemToolTips_TraitData = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of ItemToolTips_TraitTitle, the current static value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemToolTips_TraitTitle(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ItemToolTips_TraitTitle); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes ItemToolTips_TraitTitle from slot 2; a rejected type leaves it unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ItemToolTips_TraitTitle(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ItemToolTips_TraitTitle = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ItemToolTips_BaseInfo, which is separate from the _NoPower field below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemToolTips_BaseInfo(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ItemToolTips_BaseInfo); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets ItemToolTips_BaseInfo only; ItemToolTips_BaseInfo_NoPower is not touched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ItemToolTips_BaseInfo(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ItemToolTips_BaseInfo = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns ItemToolTips_BaseInfo_NoPower as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemToolTips_BaseInfo_NoPower(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ItemToolTips_BaseInfo_NoPower); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites ItemToolTips_BaseInfo_NoPower independently of ItemToolTips_BaseInfo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ItemToolTips_BaseInfo_NoPower(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ItemToolTips_BaseInfo_NoPower = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// One push of ItemToolTips_TypeInfo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemToolTips_TypeInfo(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ItemToolTips_TypeInfo); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores the checked argument into ItemToolTips_TypeInfo, returning 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ItemToolTips_TypeInfo(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ItemToolTips_TypeInfo = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of ItemToolTips_TipsButton, counted as a single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemToolTips_TipsButton(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ItemToolTips_TipsButton); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns ItemToolTips_TipsButton from slot 2 for all readers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ItemToolTips_TipsButton(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ItemToolTips_TipsButton = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ItemToolTips_ItemIconInTips and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemToolTips_ItemIconInTips(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ItemToolTips_ItemIconInTips); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces ItemToolTips_ItemIconInTips; exceptions become Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ItemToolTips_ItemIconInTips(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ItemToolTips_ItemIconInTips = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns ItemToolTips_ItemAchiveApproachBtn to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemToolTips_ItemAchiveApproachBtn(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ItemToolTips_ItemAchiveApproachBtn); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets ItemToolTips_ItemAchiveApproachBtn with the slot-2 UIPathData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ItemToolTips_ItemAchiveApproachBtn(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ItemToolTips_ItemAchiveApproachBtn = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of AtbTips_Head as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AtbTips_Head(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AtbTips_Head); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes AtbTips_Head and returns no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AtbTips_Head(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.AtbTips_Head = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ItemTipsCmpUI, reported as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemTipsCmpUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ItemTipsCmpUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites ItemTipsCmpUI after the type check passes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ItemTipsCmpUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ItemTipsCmpUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of CopyClip.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CopyClip(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CopyClip); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores slot 2 into CopyClip. The last write wins.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CopyClip(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.CopyClip = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes NumPad and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NumPad(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.NumPad); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns NumPad; a later get_NumPad sees this value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NumPad(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.NumPad = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of HelpInfoUI as the current static value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HelpInfoUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.HelpInfoUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces HelpInfoUI with the checked argument, returning 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HelpInfoUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.HelpInfoUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes HelpProtocolUI as one Lua value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HelpProtocolUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.HelpProtocolUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes HelpProtocolUI from slot 2, ignoring slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HelpProtocolUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.HelpProtocolUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns CombatStrengthTipsUI; count 1 for the single push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CombatStrengthTipsUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CombatStrengthTipsUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets CombatStrengthTipsUI; a wrong type never reaches the field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CombatStrengthTipsUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.CombatStrengthTipsUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of CardTipsHead, pushed once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CardTipsHead(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CardTipsHead); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites CardTipsHead for every reader of UIInfo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CardTipsHead(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.CardTipsHead = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ChangeLineUI and reports 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChangeLineUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ChangeLineUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores the slot-2 UIPathData into ChangeLineUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChangeLineUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ChangeLineUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// One-result read of BubbleTips.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BubbleTips(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.BubbleTips); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns BubbleTips and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BubbleTips(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.BubbleTips = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ItemBatchFunc as a single value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemBatchFunc(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ItemBatchFunc); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces ItemBatchFunc after CheckObject accepts slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ItemBatchFunc(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ItemBatchFunc = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of CutSceneSkip; failures surface as Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CutSceneSkip(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CutSceneSkip); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes CutSceneSkip. The last write wins.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CutSceneSkip(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.CutSceneSkip = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes CutSceneSubtitle and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CutSceneSubtitle(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CutSceneSubtitle); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets CutSceneSubtitle from slot 2, returning 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CutSceneSubtitle(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.CutSceneSubtitle = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns ItemAchiveApproachUI as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemAchiveApproachUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ItemAchiveApproachUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites ItemAchiveApproachUI with the checked argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ItemAchiveApproachUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ItemAchiveApproachUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of NewPlayerMainUI, the static value now held.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NewPlayerMainUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.NewPlayerMainUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores slot 2 into NewPlayerMainUI for later readers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NewPlayerMainUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.NewPlayerMainUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes SkillPlayerGuide once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillPlayerGuide(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SkillPlayerGuide); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns SkillPlayerGuide; a rejected type leaves it as it was.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillPlayerGuide(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.SkillPlayerGuide = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of UITreasureMapTips.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UITreasureMapTips(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.UITreasureMapTips); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces UITreasureMapTips and returns no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UITreasureMapTips(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.UITreasureMapTips = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ArenaResultTips and reports 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ArenaResultTips(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ArenaResultTips); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes ArenaResultTips from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ArenaResultTips(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ArenaResultTips = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of ReinforceActiveTraitUI as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ReinforceActiveTraitUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ReinforceActiveTraitUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets ReinforceActiveTraitUI after the UIPathData check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ReinforceActiveTraitUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ReinforceActiveTraitUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes CountDownUI, which is a different field from CountUI above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CountDownUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CountDownUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites CountDownUI only; CountUI is not affected.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CountDownUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.CountDownUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns AdjustGoalUI to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AdjustGoalUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AdjustGoalUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores the checked argument in AdjustGoalUI, returning 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AdjustGoalUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.AdjustGoalUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of GroupShoutUI, pushed once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GroupShoutUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.GroupShoutUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns GroupShoutUI. The last write wins.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GroupShoutUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.GroupShoutUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ServerReconnectsLabel and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ServerReconnectsLabel(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ServerReconnectsLabel); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces ServerReconnectsLabel with the slot-2 value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ServerReconnectsLabel(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ServerReconnectsLabel = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// One-result read of BlackScreen.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BlackScreen(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.BlackScreen); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes BlackScreen; exceptions become Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BlackScreen(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.BlackScreen = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes EditTongFlagMessageBox as a single value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EditTongFlagMessageBox(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.EditTongFlagMessageBox); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets EditTongFlagMessageBox after CheckObject accepts slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EditTongFlagMessageBox(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.EditTongFlagMessageBox = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of UpdateNotice as the current static value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UpdateNotice(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.UpdateNotice); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites UpdateNotice and pushes nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UpdateNotice(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.UpdateNotice = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes HelpToolTipUI, which is distinct from HelpInfoUI and HelpProtocolUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HelpToolTipUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.HelpToolTipUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores slot 2 into HelpToolTipUI only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HelpToolTipUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.HelpToolTipUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns MessageItemIconUI as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MessageItemIconUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MessageItemIconUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns MessageItemIconUI from the checked argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MessageItemIconUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.MessageItemIconUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of TongSkillTipUI, counted as 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongSkillTipUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongSkillTipUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces TongSkillTipUI for all readers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TongSkillTipUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.TongSkillTipUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes SkillExplainUI once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillExplainUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SkillExplainUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes SkillExplainUI; a wrong type never reaches the field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillExplainUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.SkillExplainUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of MissionExplain.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MissionExplain(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MissionExplain); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets MissionExplain from slot 2, returning 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MissionExplain(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.MissionExplain = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes SignMessageBoxRoot and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SignMessageBoxRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SignMessageBoxRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites SignMessageBoxRoot. The last write wins.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SignMessageBoxRoot(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.SignMessageBoxRoot = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of FindItemMessage as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FindItemMessage(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FindItemMessage); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores the checked UIPathData into FindItemMessage.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FindItemMessage(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.FindItemMessage = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes PlayerSelector, reported as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerSelector(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PlayerSelector); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns PlayerSelector; slot 1 stays unread.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerSelector(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.PlayerSelector = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns DuelInfo, a separate field from DuelInfo_GroupVs read further down.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DuelInfo(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.DuelInfo); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets DuelInfo only; DuelInfo_GroupVs is not changed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DuelInfo(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.DuelInfo = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of MarriedTQUI, pushed once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MarriedTQUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MarriedTQUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces MarriedTQUI with the slot-2 argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MarriedTQUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.MarriedTQUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes WeddingVow and reports 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WeddingVow(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.WeddingVow); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes WeddingVow after the type check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WeddingVow(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.WeddingVow = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of ServerMessage.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ServerMessage(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ServerMessage); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites ServerMessage and returns no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ServerMessage(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ServerMessage = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes TokenLoadingMessage as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TokenLoadingMessage(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TokenLoadingMessage); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores slot 2 into TokenLoadingMessage for later readers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TokenLoadingMessage(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.TokenLoadingMessage = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of MarriedBaitang_1. Each numbered MarriedBaitang field is accessed on its own.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MarriedBaitang_1(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MarriedBaitang_1); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes MarriedBaitang_1 only; _2 and _3 keep their values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MarriedBaitang_1(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.MarriedBaitang_1 = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes MarriedBaitang_2 and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MarriedBaitang_2(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MarriedBaitang_2); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets MarriedBaitang_2 from the checked argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MarriedBaitang_2(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.MarriedBaitang_2 = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns MarriedBaitang_3 as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MarriedBaitang_3(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MarriedBaitang_3); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces MarriedBaitang_3; a rejected type leaves it unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MarriedBaitang_3(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.MarriedBaitang_3 = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of MarriedSucceed, pushed once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MarriedSucceed(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MarriedSucceed); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns MarriedSucceed. The last write wins.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MarriedSucceed(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.MarriedSucceed = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes FlowerSendEffectUI and reports 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FlowerSendEffectUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FlowerSendEffectUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites FlowerSendEffectUI with the slot-2 UIPathData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FlowerSendEffectUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.FlowerSendEffectUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of QixiXuanYanEffect, separate from QixiXuanYan.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_QixiXuanYanEffect(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.QixiXuanYanEffect); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets QixiXuanYanEffect only; QixiXuanYan is untouched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_QixiXuanYanEffect(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.QixiXuanYanEffect = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes SkillBarRoot, which is distinct from NewBieSkillBarRoot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillBarRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SkillBarRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes SkillBarRoot after CheckObject accepts slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillBarRoot(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.SkillBarRoot = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of NewBieSkillBarRoot as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NewBieSkillBarRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.NewBieSkillBarRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces NewBieSkillBarRoot, returning 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NewBieSkillBarRoot(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.NewBieSkillBarRoot = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes JoyStickRoot and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JoyStickRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.JoyStickRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores the checked argument into JoyStickRoot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_JoyStickRoot(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.JoyStickRoot = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns ExpRoot as a single Lua value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ExpRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ExpRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns ExpRoot from slot 2 for every reader.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ExpRoot(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ExpRoot = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of PlayerFrameRoot; the last field in this block with a setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerFrameRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PlayerFrameRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites PlayerFrameRoot; the getter-only fields start after this.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerFrameRoot(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.PlayerFrameRoot = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// First of the fields this file only reads: pushes GroupInMain and returns 1, with no matching
	/// set_ method here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GroupInMain(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.GroupInMain); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes HeadInfoRoot. There is no setter for it in this file, and it is distinct from
	/// HeadInfoItem.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeadInfoRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.HeadInfoRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read-only access to DJMenuBar from here, with one value pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DJMenuBar(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.DJMenuBar); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns FunctionButtonRoot as a single result, with no setter alongside.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FunctionButtonRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FunctionButtonRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes DaBiShaRoot; exceptions become Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DaBiShaRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.DaBiShaRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of MiniMap with one push and count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MiniMap(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MiniMap); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns ReplayKit, a static field this file exposes only for reading.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ReplayKit(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ReplayKit); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ChatMainUI once; no write path exists here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChatMainUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ChatMainUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of CastBar.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CastBar(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CastBar); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes TargetFrameRoot and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TargetFrameRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TargetFrameRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of MultiBloodBar, the current static value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MultiBloodBar(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MultiBloodBar); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns SceneNotice to Lua as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SceneNotice(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SceneNotice); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes PlayerFrameNotice, which is separate from PlayerFrameRoot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerFrameNotice(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PlayerFrameNotice); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read-only push of AchievementCompleteNotice.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AchievementCompleteNotice(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AchievementCompleteNotice); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns MiniReqMainUI with a count of 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MiniReqMainUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MiniReqMainUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ChatInfoRoot; no setter is defined here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChatInfoRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ChatInfoRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of ChatAtPanel as a single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChatAtPanel(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ChatAtPanel); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ChatAtItem, distinct from ChatAtPanel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChatAtItem(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ChatAtItem); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns TongWarHUD, a separate field from TongWarHUDClearing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongWarHUD(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongWarHUD); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// One push of MeditationUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MeditationUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MeditationUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of DuelScnUI; failures surface as Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DuelScnUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.DuelScnUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes GetherSpiritUI and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetherSpiritUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.GetherSpiritUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns MiningHUD as one value, read-only from here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MiningHUD(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MiningHUD); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of FogTreasureUI, separate from FogTreasureAnswer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FogTreasureUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FogTreasureUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes UIAtlasSet once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UIAtlasSet(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.UIAtlasSet); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of UITopTongRank.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UITopTongRank(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.UITopTongRank); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns TongMatchWarHUD with no setter alongside it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongMatchWarHUD(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongMatchWarHUD); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ClickUILogic and reports one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ClickUILogic(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ClickUILogic); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of WuWeiUi, distinct from WuWeiChapter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WuWeiUi(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.WuWeiUi); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns UITreasureMapPlus, separate from UITreasureMapTips.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UITreasureMapPlus(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.UITreasureMapPlus); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes TongBattleHUD as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongBattleHUD(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongBattleHUD); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of FastUseItemUI; exceptions become Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FastUseItemUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FastUseItemUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns ItemEventUI with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemEventUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ItemEventUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes FactionBattleHUD, distinct from FactionBattle.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FactionBattleHUD(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FactionBattleHUD); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read-only access to YouJieUseItemUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YouJieUseItemUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.YouJieUseItemUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns AcrossServerBattleMatchUI as a single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AcrossServerBattleMatchUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AcrossServerBattleMatchUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes RoleChoose once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RoleChoose(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RoleChoose); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of ServerChoose, separate from the settable ServerChooseListUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ServerChoose(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ServerChoose); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns WorldMapWindow, distinct from WorldMapMessageWindow.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorldMapWindow(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.WorldMapWindow); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes SceneMapRoot and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SceneMapRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SceneMapRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of MissionInfoController as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MissionInfoController(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MissionInfoController); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns OptionDialogRoot; no write path here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OptionDialogRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.OptionDialogRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes RoleCreate once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RoleCreate(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RoleCreate); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of RoleSkillPreview.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RoleSkillPreview(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RoleSkillPreview); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns Group, a separate field from GroupInMain.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Group(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.Group); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes UETongMian and reports one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UETongMian(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.UETongMian); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of RelationNamePopWindow, distinct from RelationNameListItem.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RelationNamePopWindow(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RelationNamePopWindow); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns MailMenu as a single value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MailMenu(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MailMenu); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes Archievement; failures become Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Archievement(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.Archievement); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of BackPackMenu with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BackPackMenu(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.BackPackMenu); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns MissionList, read-only from here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MissionList(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MissionList); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes RevivalMenu once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RevivalMenu(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RevivalMenu); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of RewardUIRoot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RewardUIRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RewardUIRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns PkTestUI to the Lua caller.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PkTestUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PkTestUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes SystemSetting and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SystemSetting(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SystemSetting); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of SkillLearnUIRoot, the current static value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillLearnUIRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SkillLearnUIRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns MountUI as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MountUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MountUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ForgeMenu; no setter exists here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ForgeMenu(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ForgeMenu); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of CardMainUI as a single value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CardMainUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CardMainUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns RankingList with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RankingList(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RankingList); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes SkillUnlockUIRoot once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillUnlockUIRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SkillUnlockUIRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of CardGetUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CardGetUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CardGetUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns CombineUI, separate from QuickCombineUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CombineUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CombineUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes EquipGetUI and reports one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EquipGetUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.EquipGetUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of ActivityBounsUI; exceptions turn into Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ActivityBounsUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ActivityBounsUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns AccountMissionUI as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AccountMissionUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AccountMissionUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes MusicMissionUI once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MusicMissionUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MusicMissionUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of TongBuildingLevelUp, read-only here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongBuildingLevelUp(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongBuildingLevelUp); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns ArenaUI with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ArenaUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ArenaUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes Tong_CreateTong as a single value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Tong_CreateTong(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.Tong_CreateTong); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of Tong_TongList, distinct from Tong_TongList_HasTong.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Tong_TongList(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.Tong_TongList); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns Tong_ShangJiao to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Tong_ShangJiao(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.Tong_ShangJiao); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes Tong_TongList_HasTong, separate from Tong_TongList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Tong_TongList_HasTong(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.Tong_TongList_HasTong); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of Tong_TongWarList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Tong_TongWarList(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.Tong_TongWarList); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns FarmUI and reports one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FarmUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FarmUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes Tong_TongWarInfo once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Tong_TongWarInfo(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.Tong_TongWarInfo); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of TongSkill, distinct from TongSkillTipUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongSkill(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongSkill); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns RoleUI as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RoleUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RoleUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes Chapter, separate from WuWeiChapter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Chapter(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.Chapter); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of TongBoss with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongBoss(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongBoss); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns ActivityWeek; there is no setter here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ActivityWeek(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ActivityWeek); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes MiningUI, distinct from MiningHUD and MiningRank.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MiningUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MiningUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of MiningRank.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MiningRank(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MiningRank); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns SevenDayUI as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SevenDayUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SevenDayUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes EscortUI once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EscortUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.EscortUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of PELRERAMeetingMainUI, named as it stands.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PELRERAMeetingMainUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PELRERAMeetingMainUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns GroupSportsMatchingUI with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GroupSportsMatchingUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.GroupSportsMatchingUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes GroupSportsClearUI, separate from the matching UI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GroupSportsClearUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.GroupSportsClearUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of ItemMessageBoxRoot as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemMessageBoxRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ItemMessageBoxRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns AutofightUI; failures surface as Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutofightUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AutofightUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes FastTeamUI and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FastTeamUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FastTeamUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of LianyaoTowerUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LianyaoTowerUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.LianyaoTowerUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns FriendWindow to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FriendWindow(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FriendWindow); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ExamineUI once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ExamineUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ExamineUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of FunctionOpenInfo, read-only from here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FunctionOpenInfo(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FunctionOpenInfo); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns SwornlistUI, distinct from SwornUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SwornlistUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SwornlistUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes SwornUI as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SwornUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SwornUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of SwornSort with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SwornSort(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SwornSort); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns PlayerReturnActivity, separate from PlayerReturnUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerReturnActivity(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PlayerReturnActivity); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ActiveLogin once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ActiveLogin(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ActiveLogin); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of CumulativeLogin.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CumulativeLogin(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CumulativeLogin); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns PlayerReturnUI as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerReturnUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PlayerReturnUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes BaoDaoActivity. Each BaoDao field has its own getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BaoDaoActivity(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.BaoDaoActivity); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of BaoDaoLogin, independent of the other BaoDao fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BaoDaoLogin(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.BaoDaoLogin); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns BaoDaoActive with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BaoDaoActive(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.BaoDaoActive); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes BaoDaoReturn once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BaoDaoReturn(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.BaoDaoReturn); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of BaoDaoPower.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BaoDaoPower(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.BaoDaoPower); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns LimitTimeExchangeUI, distinct from LimitTimeCharge.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LimitTimeExchangeUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.LimitTimeExchangeUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes DrawBoxUI and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DrawBoxUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.DrawBoxUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of RouletteUI as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RouletteUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RouletteUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns FogTreasureAnswer, separate from FogTreasureUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FogTreasureAnswer(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FogTreasureAnswer); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes DiceGamblerResult once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DiceGamblerResult(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.DiceGamblerResult); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of GroupBattleUI; exceptions become Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GroupBattleUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.GroupBattleUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns TongAuctionUI with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongAuctionUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongAuctionUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes GoldTree as a single value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GoldTree(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.GoldTree); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of TeachQuestionUI. Each Teach field has its own getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TeachQuestionUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TeachQuestionUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns TeachListUI, independent of the other Teach fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TeachListUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TeachListUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes TeachTitleUI once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TeachTitleUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TeachTitleUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of TeachGiftBagUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TeachGiftBagUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TeachGiftBagUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns TeachEvaluateUI as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TeachEvaluateUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TeachEvaluateUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes TeachAgainShoutUI, distinct from GroupShoutUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TeachAgainShoutUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TeachAgainShoutUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of TeachCoerceUI with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TeachCoerceUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TeachCoerceUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns TeachRewardUI to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TeachRewardUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TeachRewardUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes TeachGenealogyUI once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TeachGenealogyUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TeachGenealogyUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of InfiniteLevels, separate from InfiniteMessageUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InfiniteLevels(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.InfiniteLevels); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns InfiniteMessageUI as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InfiniteMessageUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.InfiniteMessageUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes CommonCutBG and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CommonCutBG(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CommonCutBG); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of SiegeSignMessageUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SiegeSignMessageUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SiegeSignMessageUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns SiegeSignUI, distinct from SiegeSignMessageUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SiegeSignUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SiegeSignUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes SiegeUI once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SiegeUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SiegeUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of SiegeClearingUI with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SiegeClearingUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SiegeClearingUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns RewardShop; no setter is defined here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RewardShop(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RewardShop); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes TongTopTongJoinList as a single value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongTopTongJoinList(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongTopTongJoinList); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of TongBattlegroundUI, separate from its matching UI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongBattlegroundUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongBattlegroundUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns TongBattlegroundMatchingUI as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongBattlegroundMatchingUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongBattlegroundMatchingUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes VIPUI once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VIPUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.VIPUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of GreenWeaponUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GreenWeaponUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.GreenWeaponUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns OtherPlayerMenu with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OtherPlayerMenu(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.OtherPlayerMenu); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes GreenWeaponUnlock, distinct from GreenWeaponPreview.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GreenWeaponUnlock(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.GreenWeaponUnlock); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of GreenWeaponPreview as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GreenWeaponPreview(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.GreenWeaponPreview); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns PartnerRoot; exceptions become Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PartnerRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PartnerRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes PartnerGet once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PartnerGet(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PartnerGet); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of Tong_RedPacket, separate from the other red packet fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Tong_RedPacket(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.Tong_RedPacket); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns RedPacketCmdUI, distinct from RedPacket_CmdSend.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RedPacketCmdUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RedPacketCmdUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ClearingUI and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ClearingUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ClearingUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of NineTripod_DJUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NineTripod_DJUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.NineTripod_DJUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns SmallGame_TurnRound. Each SmallGame field has its own getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SmallGame_TurnRound(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SmallGame_TurnRound); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes NineTripodPreView once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NineTripodPreView(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.NineTripodPreView); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of SmallGame_Diff with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SmallGame_Diff(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SmallGame_Diff); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns SmallGame_Bridge, separate from SmallGame_BridgeEasy.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SmallGame_Bridge(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SmallGame_Bridge); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes SmallGame_BridgeEasy as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SmallGame_BridgeEasy(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SmallGame_BridgeEasy); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of Beauty, distinct from BeautyPreview.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Beauty(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.Beauty); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns BeautyPreview to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeautyPreview(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.BeautyPreview); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes CustomerServicesUI once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CustomerServicesUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CustomerServicesUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of FirstchargeUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FirstchargeUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FirstchargeUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns DailyCharge, separate from the other charge fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DailyCharge(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.DailyCharge); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes AccumulateCharge and reports one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AccumulateCharge(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AccumulateCharge); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of SingleCharge as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SingleCharge(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SingleCharge); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns AccumulateCost with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AccumulateCost(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AccumulateCost); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes LevelFund once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LevelFund(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.LevelFund); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of FestivalGift; failures surface as Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FestivalGift(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FestivalGift); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns ExpElixirgate, distinct from ExpElixirUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ExpElixirgate(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ExpElixirgate); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ExpElixirUI as a single value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ExpElixirUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ExpElixirUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of LuckyZhuanPanUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LuckyZhuanPanUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.LuckyZhuanPanUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns ChristmasTreeGateUI, separate from ChristmasTreeUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChristmasTreeGateUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ChristmasTreeGateUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ReturnRewardUI once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ReturnRewardUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ReturnRewardUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of ReturnGiftBagUI with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ReturnGiftBagUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ReturnGiftBagUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns PowerUpUI as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PowerUpUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PowerUpUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes NewYearExchange, distinct from NewYearRedPacket.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NewYearExchange(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.NewYearExchange); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of AccountFanLi as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AccountFanLi(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AccountFanLi); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns AccountJianDing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AccountJianDing(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AccountJianDing); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes OpenServerLevelUp. Each OpenServer field has its own getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OpenServerLevelUp(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.OpenServerLevelUp); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of OpenServerPlayerPower.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OpenServerPlayerPower(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.OpenServerPlayerPower); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns OpenServerTongPower with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OpenServerTongPower(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.OpenServerTongPower); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ChristmasTreeUI once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChristmasTreeUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ChristmasTreeUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of OperationActivity as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OperationActivity(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.OperationActivity); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns CarnivalUI; no setter is defined here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CarnivalUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CarnivalUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes RedeemCodeUI and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RedeemCodeUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RedeemCodeUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of ContinuousEnter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ContinuousEnter(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ContinuousEnter); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns LimitTimeCharge, distinct from LimitTimeExchangeUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LimitTimeCharge(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.LimitTimeCharge); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes SpringExchange. Each Spring field has its own getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpringExchange(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SpringExchange); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of SpringNPC with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpringNPC(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SpringNPC); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns SpringNianShou as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpringNianShou(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SpringNianShou); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes SpringRedPacket once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SpringRedPacket(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SpringRedPacket); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of PersonToPerson; exceptions become Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PersonToPerson(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PersonToPerson); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns FoolsDayPiZiGate, separate from FoolsDayZhengGuGate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FoolsDayPiZiGate(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FoolsDayPiZiGate); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes FoolsDayZhengGuGate as a single value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FoolsDayZhengGuGate(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FoolsDayZhengGuGate); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of FoolsDayPiZiZiJu.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FoolsDayPiZiZiJu(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FoolsDayPiZiZiJu); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns FoolsDayZhengGuGive01; the 01 and 02 fields are read independently.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FoolsDayZhengGuGive01(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FoolsDayZhengGuGive01); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes FoolsDayZhengGuGive02 once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FoolsDayZhengGuGive02(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FoolsDayZhengGuGive02); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of FoolsDayZhengGuMake with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FoolsDayZhengGuMake(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FoolsDayZhengGuMake); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns QingmingActivity as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_QingmingActivity(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.QingmingActivity); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes TanchunActivity and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TanchunActivity(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TanchunActivity); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of ChildrensDay, distinct from the settable ChildrensDayPreView.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChildrensDay(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ChildrensDay); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns QixiGate to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_QixiGate(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.QixiGate); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes QixiAnswer once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_QixiAnswer(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.QixiAnswer); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of QixiXuanYan, separate from QixiXuanYanEffect.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_QixiXuanYan(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.QixiXuanYan); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns MidAutumnGate01; MidAutumnGate02 has its own getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MidAutumnGate01(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MidAutumnGate01); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes MidAutumnPick as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MidAutumnPick(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MidAutumnPick); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of MidAutumnGive with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MidAutumnGive(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MidAutumnGive); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns MidAutumnMake once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MidAutumnMake(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MidAutumnMake); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes MidAutumnGate02, independent of MidAutumnGate01.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MidAutumnGate02(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MidAutumnGate02); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of HelperUI as a single value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HelperUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.HelperUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns QuickCombineUI, distinct from QuickCombineTargetUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_QuickCombineUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.QuickCombineUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes SocialUI and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SocialUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SocialUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of SoloArenaUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SoloArenaUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SoloArenaUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns SoloArenaMatchingUI, separate from SoloArenaUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SoloArenaMatchingUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SoloArenaMatchingUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes DuelInfo_GroupVs, a field apart from the settable DuelInfo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DuelInfo_GroupVs(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.DuelInfo_GroupVs); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of AdvancedTreasureMap with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AdvancedTreasureMap(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AdvancedTreasureMap); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns TongBattleMapInfo, distinct from TongLeagueBattleMapInfo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongBattleMapInfo(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongBattleMapInfo); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes TongMatchWarClearingUI once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongMatchWarClearingUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongMatchWarClearingUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of HouGongGao, separate from HouGongGaoPC.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HouGongGao(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.HouGongGao); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns HouGongGaoPC as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HouGongGaoPC(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.HouGongGaoPC); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes FactionBattle; exceptions become Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FactionBattle(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FactionBattle); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of SeasonInfo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SeasonInfo(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SeasonInfo); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns MarriedScale with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MarriedScale(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MarriedScale); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes MarriedList once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MarriedList(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MarriedList); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of CameraUI as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CameraUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CameraUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns PushGiftUI to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PushGiftUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PushGiftUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes PCLoginScanUI, distinct from PCPayScanUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PCLoginScanUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PCLoginScanUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of OtherSpaceMainUI with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OtherSpaceMainUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.OtherSpaceMainUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns CommonHelp as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CommonHelp(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CommonHelp); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes Beta2017Fanli, separate from its _Dialog field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Beta2017Fanli(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.Beta2017Fanli); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of Beta2017Fanli_Dialog.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Beta2017Fanli_Dialog(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.Beta2017Fanli_Dialog); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns WishMain, distinct from WishVowOther and WishListMine.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WishMain(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.WishMain); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes FriendCircleShareUI once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FriendCircleShareUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FriendCircleShareUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of GemSpiritUI; failures surface as Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GemSpiritUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.GemSpiritUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns NewYearRedPacket as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NewYearRedPacket(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.NewYearRedPacket); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes AcrossServerRank and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AcrossServerRank(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AcrossServerRank); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of AcrossServerClearingUI as a single value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AcrossServerClearingUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AcrossServerClearingUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns JiuZhouAthleticsUI. Each JiuZhou field has its own getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JiuZhouAthleticsUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.JiuZhouAthleticsUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes JiuZhouAwardUI once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JiuZhouAwardUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.JiuZhouAwardUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of JiuZhouRankingUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JiuZhouRankingUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.JiuZhouRankingUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns JiuZhouRecordUI with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JiuZhouRecordUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.JiuZhouRecordUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes JiuZhouResultUI, distinct from the settable JiuZhouResultLevelUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JiuZhouResultUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.JiuZhouResultUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of TherionSoul as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TherionSoul(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TherionSoul); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns RuneUI, separate from RuneSelectUI and RuneUpLvUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RuneUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RuneUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes TongLeagueInfo. Each TongLeague field has its own getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongLeagueInfo(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongLeagueInfo); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of TongLeagueBattleMapInfo with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongLeagueBattleMapInfo(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongLeagueBattleMapInfo); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns TongLeagueTopHUD, distinct from TongLeagueLeftHUD.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongLeagueTopHUD(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongLeagueTopHUD); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes TongLeagueLeftHUD once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongLeagueLeftHUD(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongLeagueLeftHUD); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of TongLeagueScoreRankInScn.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongLeagueScoreRankInScn(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongLeagueScoreRankInScn); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns CrossServerTeam, separate from its Clear and Award fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CrossServerTeam(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CrossServerTeam); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes CrossServerTeamClear as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CrossServerTeamClear(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CrossServerTeamClear); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of CrossServerTeamAward with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CrossServerTeamAward(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CrossServerTeamAward); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns TakeMedUI to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TakeMedUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TakeMedUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes Debate once; exceptions become Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Debate(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.Debate); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of TransferChoose, distinct from TransferNotice and Transferbianxing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TransferChoose(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TransferChoose); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns TongMijing_LvlUp. Each TongMijing_ field has its own getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongMijing_LvlUp(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongMijing_LvlUp); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes TongMijing_Monster as a single value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongMijing_Monster(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongMijing_Monster); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of TongMijing_Floor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongMijing_Floor(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongMijing_Floor); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns StoryDialogRoot with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StoryDialogRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.StoryDialogRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes CutSceneName, separate from CutSceneSkip and CutSceneSubtitle.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CutSceneName(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CutSceneName); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of StoryGuideLogic as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StoryGuideLogic(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.StoryGuideLogic); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns CutSceneDialog once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CutSceneDialog(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.CutSceneDialog); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes StoryPicShowUI and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StoryPicShowUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.StoryPicShowUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of StoryBlackScreenText, distinct from BlackScreen.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StoryBlackScreenText(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.StoryBlackScreenText); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns MessageBoxMultiLabel, separate from MessageBox.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MessageBoxMultiLabel(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MessageBoxMultiLabel); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ClickMenu; ClickMenu_ChangeOfficerLevel is a settable field of its own.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ClickMenu(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ClickMenu); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of TongFlagEditor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongFlagEditor(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongFlagEditor); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns UIActivityTips with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UIActivityTips(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.UIActivityTips); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes TongKickMemberReason once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongKickMemberReason(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongKickMemberReason); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of NoticeBoxUI as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NoticeBoxUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.NoticeBoxUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns AuctionMySellItem to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AuctionMySellItem(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AuctionMySellItem); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes AuctionEquipBuy; no setter is defined here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AuctionEquipBuy(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AuctionEquipBuy); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Last getter-only field: reads AuctionItemBuy with a single push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AuctionItemBuy(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AuctionItemBuy); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Settable fields resume here. Pushes AuctionTradingRecord and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AuctionTradingRecord(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AuctionTradingRecord); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores the slot-2 UIPathData into AuctionTradingRecord, returning 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AuctionTradingRecord(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.AuctionTradingRecord = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of AuctionTipsSwitch as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AuctionTipsSwitch(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.AuctionTipsSwitch); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes AuctionTipsSwitch only after CheckObject accepts slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AuctionTipsSwitch(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.AuctionTipsSwitch = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes SendFlowerUI, distinct from PersonalSpaceSendFlowerUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SendFlowerUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SendFlowerUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites SendFlowerUI; PersonalSpaceSendFlowerUI is untouched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SendFlowerUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.SendFlowerUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns ChatPopWindow with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChatPopWindow(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ChatPopWindow); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets ChatPopWindow from slot 2 for every reader.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChatPopWindow(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ChatPopWindow = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of GreenWeaponEXPUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GreenWeaponEXPUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.GreenWeaponEXPUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces GreenWeaponEXPUI; a wrong type never reaches the field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GreenWeaponEXPUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.GreenWeaponEXPUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes TongMail once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongMail(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongMail); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns TongMail and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TongMail(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.TongMail = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of TongOptions as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongOptions(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongOptions); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores the checked argument into TongOptions. The last write wins.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TongOptions(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.TongOptions = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns ClickMenu_ChangeOfficerLevel, separate from the read-only ClickMenu.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ClickMenu_ChangeOfficerLevel(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ClickMenu_ChangeOfficerLevel); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes ClickMenu_ChangeOfficerLevel only; ClickMenu has no setter here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ClickMenu_ChangeOfficerLevel(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ClickMenu_ChangeOfficerLevel = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes MoneyExchangeUI and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MoneyExchangeUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MoneyExchangeUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites MoneyExchangeUI from slot 2, returning 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MoneyExchangeUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.MoneyExchangeUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of RedPacket_CmdSend, distinct from RedPacketCmdUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RedPacket_CmdSend(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RedPacket_CmdSend); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets RedPacket_CmdSend; RedPacketCmdUI is not changed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RedPacket_CmdSend(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.RedPacket_CmdSend = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns RedPacket_Operation as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RedPacket_Operation(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RedPacket_Operation); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces RedPacket_Operation with the checked UIPathData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RedPacket_Operation(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.RedPacket_Operation = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes RefineAddUI once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RefineAddUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RefineAddUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns RefineAddUI; exceptions become Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RefineAddUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.RefineAddUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of ServerChooseListUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ServerChooseListUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ServerChooseListUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes ServerChooseListUI; the read-only ServerChoose stays as it was.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ServerChooseListUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ServerChooseListUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns FashionBuy. Each Fashion field has its own accessor pair.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FashionBuy(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FashionBuy); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores slot 2 into FashionBuy only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FashionBuy(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.FashionBuy = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes FashionRenew with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FashionRenew(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FashionRenew); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites FashionRenew and returns no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FashionRenew(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.FashionRenew = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of FashionDye as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FashionDye(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FashionDye); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets FashionDye after the type check passes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FashionDye(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.FashionDye = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns FashionMake to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FashionMake(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.FashionMake); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces FashionMake. The last write wins.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FashionMake(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.FashionMake = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ReName, distinct from PartnerRename.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ReName(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ReName); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes ReName; PartnerRename is unaffected.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ReName(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ReName = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of TongSign.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongSign(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongSign); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns TongSign from slot 2, returning 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TongSign(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.TongSign = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns ItemRewardUI with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemRewardUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ItemRewardUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites ItemRewardUI with the checked argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ItemRewardUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ItemRewardUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes SkillGuideSuccess once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillGuideSuccess(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SkillGuideSuccess); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores the UIPathData into SkillGuideSuccess for later readers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillGuideSuccess(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.SkillGuideSuccess = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of QuickCombineTargetUI, separate from QuickCombineUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_QuickCombineTargetUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.QuickCombineTargetUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets QuickCombineTargetUI only; QuickCombineUI has no setter here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_QuickCombineTargetUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.QuickCombineTargetUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns TeamVoiceUI as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TeamVoiceUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TeamVoiceUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces TeamVoiceUI; a rejected type leaves it unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TeamVoiceUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.TeamVoiceUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes TongVoiceUI, distinct from TongVoiceAddListUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongVoiceUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongVoiceUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes TongVoiceUI from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TongVoiceUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.TongVoiceUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of TongVoiceAddListUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TongVoiceAddListUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TongVoiceAddListUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites TongVoiceAddListUI independently of TongVoiceUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TongVoiceAddListUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.TongVoiceAddListUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns Sworn_KickUI with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Sworn_KickUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.Sworn_KickUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns Sworn_KickUI and returns no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Sworn_KickUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.Sworn_KickUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes SwornTitleUI once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SwornTitleUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.SwornTitleUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets SwornTitleUI. The last write wins.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SwornTitleUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.SwornTitleUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of QRJQuestionUI as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_QRJQuestionUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.QRJQuestionUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores the checked argument in QRJQuestionUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_QRJQuestionUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.QRJQuestionUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns ValentinePrayResultUI, separate from ValentineInfo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ValentinePrayResultUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ValentinePrayResultUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces ValentinePrayResultUI only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ValentinePrayResultUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ValentinePrayResultUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ValentineInfo and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ValentineInfo(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ValentineInfo); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes ValentineInfo from slot 2, returning 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ValentineInfo(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ValentineInfo = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of MarriedAnswerUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MarriedAnswerUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.MarriedAnswerUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites MarriedAnswerUI; exceptions become Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MarriedAnswerUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.MarriedAnswerUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns YouJieItemBuy, distinct from the read-only YouJieUseItemUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YouJieItemBuy(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.YouJieItemBuy); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets YouJieItemBuy after CheckObject accepts slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_YouJieItemBuy(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.YouJieItemBuy = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ActivityReward once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ActivityReward(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ActivityReward); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns ActivityReward for all later readers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ActivityReward(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ActivityReward = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of RoundReward with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RoundReward(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RoundReward); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces RoundReward and pushes nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RoundReward(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.RoundReward = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns PersonalSpaceMoodUI. Each PersonalSpace field has its own accessor pair.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PersonalSpaceMoodUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PersonalSpaceMoodUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores slot 2 into PersonalSpaceMoodUI only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PersonalSpaceMoodUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.PersonalSpaceMoodUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes PersonalSpaceViewPicUI as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PersonalSpaceViewPicUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PersonalSpaceViewPicUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites PersonalSpaceViewPicUI. The last write wins.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PersonalSpaceViewPicUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.PersonalSpaceViewPicUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of PersonalSpacePraiseListUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PersonalSpacePraiseListUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PersonalSpacePraiseListUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets PersonalSpacePraiseListUI from the checked argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PersonalSpacePraiseListUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.PersonalSpacePraiseListUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns PersonalSpaceAddGiftUI with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PersonalSpaceAddGiftUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PersonalSpaceAddGiftUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes PersonalSpaceAddGiftUI, returning 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PersonalSpaceAddGiftUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.PersonalSpaceAddGiftUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes PersonalSpaceLocationUI once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PersonalSpaceLocationUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PersonalSpaceLocationUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces PersonalSpaceLocationUI; a wrong type never reaches the field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PersonalSpaceLocationUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.PersonalSpaceLocationUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of PersonalSpaceVoiceUI, distinct from the team and tong voice fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PersonalSpaceVoiceUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PersonalSpaceVoiceUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns PersonalSpaceVoiceUI only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PersonalSpaceVoiceUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.PersonalSpaceVoiceUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns PersonalSpaceSendFlowerUI, separate from SendFlowerUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PersonalSpaceSendFlowerUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PersonalSpaceSendFlowerUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets PersonalSpaceSendFlowerUI; SendFlowerUI is untouched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PersonalSpaceSendFlowerUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.PersonalSpaceSendFlowerUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes DisclaimerNoticeUI and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DisclaimerNoticeUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.DisclaimerNoticeUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites DisclaimerNoticeUI from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DisclaimerNoticeUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.DisclaimerNoticeUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of PersonalSpaceSkinUI, distinct from the numbered SpaceSkin fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PersonalSpaceSkinUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PersonalSpaceSkinUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes PersonalSpaceSkinUI; no SpaceSkin_ field changes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PersonalSpaceSkinUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.PersonalSpaceSkinUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns PCPayScanUI, separate from PCLoginScanUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PCPayScanUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PCPayScanUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores the checked UIPathData into PCPayScanUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PCPayScanUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.PCPayScanUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes WishVowOther once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WishVowOther(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.WishVowOther); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces WishVowOther and returns no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WishVowOther(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.WishVowOther = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of WishListMine as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WishListMine(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.WishListMine); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns WishListMine. The last write wins.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WishListMine(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.WishListMine = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns UITongRestaurant with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UITongRestaurant(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.UITongRestaurant); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets UITongRestaurant; exceptions become Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UITongRestaurant(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.UITongRestaurant = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ChildrensDayPreView, distinct from the read-only ChildrensDay.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChildrensDayPreView(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ChildrensDayPreView); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites ChildrensDayPreView only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChildrensDayPreView(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ChildrensDayPreView = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of TransferNotice.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TransferNotice(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TransferNotice); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes TransferNotice from slot 2, returning 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TransferNotice(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.TransferNotice = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns Transferbianxing as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Transferbianxing(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.Transferbianxing); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces Transferbianxing after the type check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Transferbianxing(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.Transferbianxing = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes PartnerInfo, separate from PartnerRoot and PartnerGet.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PartnerInfo(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PartnerInfo); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores slot 2 into PartnerInfo for later readers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PartnerInfo(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.PartnerInfo = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of PartnerRename with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PartnerRename(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.PartnerRename); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets PartnerRename; ReName is unaffected.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PartnerRename(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.PartnerRename = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns ArenaAwardTips, distinct from ArenaRecordTips.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ArenaAwardTips(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ArenaAwardTips); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites ArenaAwardTips only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ArenaAwardTips(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ArenaAwardTips = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes ArenaRecordTips once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ArenaRecordTips(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ArenaRecordTips); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns ArenaRecordTips from the checked argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ArenaRecordTips(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ArenaRecordTips = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of UIMountEquipSelect. Each UIMountEquip field has its own accessor pair.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UIMountEquipSelect(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.UIMountEquipSelect); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes UIMountEquipSelect and returns no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UIMountEquipSelect(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.UIMountEquipSelect = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns UIMountEquipUp as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UIMountEquipUp(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.UIMountEquipUp); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces UIMountEquipUp. The last write wins.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UIMountEquipUp(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.UIMountEquipUp = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes UIMountEquipChongZhu and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UIMountEquipChongZhu(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.UIMountEquipChongZhu); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets UIMountEquipChongZhu; a rejected type leaves it unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UIMountEquipChongZhu(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.UIMountEquipChongZhu = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of UIMountEquipTaoZhuang as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UIMountEquipTaoZhuang(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.UIMountEquipTaoZhuang); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores slot 2 into UIMountEquipTaoZhuang, returning 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UIMountEquipTaoZhuang(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.UIMountEquipTaoZhuang = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns RuneSelectUI with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RuneSelectUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RuneSelectUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites RuneSelectUI; the read-only RuneUI is separate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RuneSelectUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.RuneSelectUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes RuneUpLvUI once.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RuneUpLvUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RuneUpLvUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Assigns RuneUpLvUI from the checked argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RuneUpLvUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.RuneUpLvUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Single-value read of ChatSetup.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChatSetup(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.ChatSetup); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Writes ChatSetup; exceptions become Lua errors.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChatSetup(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.ChatSetup = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns JiuZhouResultLevelUI, distinct from JiuZhouResultUI.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JiuZhouResultLevelUI(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.JiuZhouResultLevelUI); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Sets JiuZhouResultLevelUI only; JiuZhouResultUI has no setter here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_JiuZhouResultLevelUI(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.JiuZhouResultLevelUI = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Pushes RestartRoot and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RestartRoot(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.RestartRoot); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Replaces RestartRoot with the slot-2 UIPathData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RestartRoot(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.RestartRoot = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Read of BackGround as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BackGround(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.BackGround); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Overwrites BackGround. The last write wins.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BackGround(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.BackGround = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Returns TopBarUILogic, the last field exposed here, with count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TopBarUILogic(IntPtr L)
	{
		try { ToLua.Push(L, UIInfo.TopBarUILogic); return 1; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}

	/// <summary>
	/// Stores the checked argument into TopBarUILogic. Slot 1 is ignored and 0 results are
	/// returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TopBarUILogic(IntPtr L)
	{
		try { UIPathData arg0 = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2); UIInfo.TopBarUILogic = arg0; return 0; }
		catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
	}
}
