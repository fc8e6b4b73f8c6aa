/*
 * Exposes the HelpUILogic component to Lua scripts through ToLua bindings. Register declares the
 * class, naming MonoBehaviour as its base, and binds each Lua-visible name to one of the static
 * callbacks below. Each callback reads its arguments from the Lua stack at L, then calls or reads
 * the matching HelpUILogic member and pushes any result. It returns how many values it pushed for
 * Lua to receive. Instance members expect the HelpUILogic object in stack slot 1, while static
 * members do not read an object at all. Exceptions are caught and turned into Lua errors by
 * toluaL_exception instead of escaping through the native callback boundary.
 */
using LuaInterface;
using System;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Static-only binding class; it holds no state of its own and only forwards between the Lua stack
/// and HelpUILogic.
/// </summary>
public class HelpUILogicWrap
{
	/// <summary>
	/// Registers one Lua class for HelpUILogic; every RegFunction and RegVar call has to sit
	/// between BeginClass and EndClass so the names attach to that class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HelpUILogic), typeof(MonoBehaviour), null);
		L.RegFunction("ShowHelpUI", new LuaCSFunction(HelpUILogicWrap.ShowHelpUI));
		L.RegFunction("SetHelpUIDictionaryID", new LuaCSFunction(HelpUILogicWrap.SetHelpUIDictionaryID));
		L.RegFunction("GetHelpUIDictionaryID", new LuaCSFunction(HelpUILogicWrap.GetHelpUIDictionaryID));
		L.RegFunction("OnCancelBtnClick", new LuaCSFunction(HelpUILogicWrap.OnCancelBtnClick));
		L.RegFunction("SplitStrBrackets", new LuaCSFunction(HelpUILogicWrap.SplitStrBrackets));
		L.RegFunction("SetHelpUIInfo", new LuaCSFunction(HelpUILogicWrap.SetHelpUIInfo));
		// Lua's __eq metamethod is routed to op_Equality, so two wrapped objects compare by
		// Unity's Object equality rather than by userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(HelpUILogicWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter and a setter for each field or property, so both reading and
		// assigning the name from Lua go through this wrapper.
		L.RegVar("headInfoContent", new LuaCSFunction(HelpUILogicWrap.get_headInfoContent), new LuaCSFunction(HelpUILogicWrap.set_headInfoContent));
		L.RegVar("AEqualsToB", new LuaCSFunction(HelpUILogicWrap.get_AEqualsToB), new LuaCSFunction(HelpUILogicWrap.set_AEqualsToB));
		L.RegVar("title", new LuaCSFunction(HelpUILogicWrap.get_title), new LuaCSFunction(HelpUILogicWrap.set_title));
		L.RegVar("scrollView", new LuaCSFunction(HelpUILogicWrap.get_scrollView), new LuaCSFunction(HelpUILogicWrap.set_scrollView));
		L.RegVar("uiTable", new LuaCSFunction(HelpUILogicWrap.get_uiTable), new LuaCSFunction(HelpUILogicWrap.set_uiTable));
		L.RegVar("HelpUIBg", new LuaCSFunction(HelpUILogicWrap.get_HelpUIBg), new LuaCSFunction(HelpUILogicWrap.set_HelpUIBg));
		L.RegVar("normalText_Prefab", new LuaCSFunction(HelpUILogicWrap.get_normalText_Prefab), new LuaCSFunction(HelpUILogicWrap.set_normalText_Prefab));
		L.RegVar("subTitle_Prefab", new LuaCSFunction(HelpUILogicWrap.get_subTitle_Prefab), new LuaCSFunction(HelpUILogicWrap.set_subTitle_Prefab));
		L.RegVar("HelpUIHeight", new LuaCSFunction(HelpUILogicWrap.get_HelpUIHeight), new LuaCSFunction(HelpUILogicWrap.set_HelpUIHeight));
		L.RegVar("HelpUIWidth", new LuaCSFunction(HelpUILogicWrap.get_HelpUIWidth), new LuaCSFunction(HelpUILogicWrap.set_HelpUIWidth));
		L.RegVar("HelpUISpace", new LuaCSFunction(HelpUILogicWrap.get_HelpUISpace), new LuaCSFunction(HelpUILogicWrap.set_HelpUISpace));
		// Instance and topBarBtn are static members of HelpUILogic; their getters and setters read
		// no object from slot 1.
		L.RegVar("Instance", new LuaCSFunction(HelpUILogicWrap.get_Instance), new LuaCSFunction(HelpUILogicWrap.set_Instance));
		L.RegVar("topBarBtn", new LuaCSFunction(HelpUILogicWrap.get_topBarBtn), new LuaCSFunction(HelpUILogicWrap.set_topBarBtn));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as called from native Lua code, which AOT-compiled
	/// Mono/IL2CPP builds need in order to expose a managed method as a native function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowHelpUI(IntPtr L)
	{
		int result;
		try
		{
			// Exactly zero arguments are accepted; calling ShowHelpUI with any argument raises a
			// Lua error before the static method runs.
			ToLua.CheckArgsCount(L, 0);
			HelpUILogic.ShowHelpUI();
			// Returning 0 tells Lua the call produced no return values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHelpUIDictionaryID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Lua numbers arrive as double and the cast truncates toward zero, so passing 7.9
			// stores dictionary ID 7 and -2.5 stores -2.
			int iD = (int)LuaDLL.luaL_checknumber(L, 1);
			HelpUILogic.SetHelpUIDictionaryID(iD);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHelpUIDictionaryID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int helpUIDictionaryID = HelpUILogic.GetHelpUIDictionaryID();
			LuaDLL.lua_pushinteger(L, helpUIDictionaryID);
			// One pushed integer, so the count returned to Lua is 1.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnCancelBtnClick(IntPtr L)
	{
		int result;
		try
		{
			// The count of 2 includes the receiver: a Lua colon call such as
			// ui:OnCancelBtnClick(btn) puts the HelpUILogic in slot 1 and the button in slot 2.
			ToLua.CheckArgsCount(L, 2);
			HelpUILogic helpUILogic = (HelpUILogic)ToLua.CheckObject<HelpUILogic>(L, 1);
			// The non-generic CheckObject overload is used with an explicit GameObject type; a
			// value of another type raises a Lua error.
			GameObject button = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			helpUILogic.OnCancelBtnClick(button);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SplitStrBrackets(IntPtr L)
	{
		int result;
		try
		{
			// Four slots: the receiver, the source string, and the two delimiter characters.
			ToLua.CheckArgsCount(L, 4);
			HelpUILogic helpUILogic = (HelpUILogic)ToLua.CheckObject<HelpUILogic>(L, 1);
			string sourceStr = ToLua.CheckString(L, 2);
			// Delimiters are passed from Lua as numeric character codes, not strings; for example
			// 91 becomes '[' and 93 becomes ']'. The ushort cast keeps only the low 16 bits, so a
			// code above 65535 wraps around.
			char startChar = (char)((ushort)LuaDLL.luaL_checknumber(L, 3));
			char endChar = (char)((ushort)LuaDLL.luaL_checknumber(L, 4));
			string[] o = helpUILogic.SplitStrBrackets(sourceStr, startChar, endChar);
			// The resulting string array is pushed as one Lua value, so the function returns 1.
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHelpUIInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The flag must be a real Lua boolean; luaL_checkboolean raises an error for other
			// types.
			bool isLongClickItem = LuaDLL.luaL_checkboolean(L, 1);
			// ToVarObject converts whatever Lua value is in slot 2 into a plain object with no
			// type check, so SetHelpUIInfo itself must deal with whatever type arrives.
			object lua = ToLua.ToVarObject(L, 2);
			HelpUILogic.SetHelpUIInfo(isLongClickItem, lua);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does not validate the type; a value that is not a UnityEngine.Object makes
			// the cast throw, which the catch turns into a Lua error.
			Object x = (Object)ToLua.ToObject(L, 1);
			Object y = (Object)ToLua.ToObject(L, 2);
			// Because x and y are typed as UnityEngine.Object, this uses Unity's overloaded ==, so
			// a destroyed object compares equal to nil and two references to the same live object
			// compare equal.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_headInfoContent(IntPtr L)
	{
		// obj is declared outside the try block so the catch can hand it to toluaL_exception
		// together with the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// If slot 1 holds nil the cast gives null and the field access on the next line
			// throws, producing the "attempt to index" error; a value of another type fails here
			// with a cast exception instead.
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			char[] o = helpUILogic.headInfoContent;
			// The char array is pushed through the ToLua.Push overload for char[].
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index headInfoContent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AEqualsToB(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			System.Text.RegularExpressions.Regex aEqualsToB = helpUILogic.AEqualsToB;
			// Regex has no dedicated push overload here, so it goes through the generic PushObject
			// path as an opaque userdata.
			ToLua.PushObject(L, aEqualsToB);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AEqualsToB on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_title(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			UILabel title = helpUILogic.title;
			// UILabel and the other UI component getters below follow the same pattern: read the
			// field from the receiver, push it, and return 1.
			ToLua.Push(L, title);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index title on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scrollView(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			UIScrollView scrollView = helpUILogic.scrollView;
			ToLua.Push(L, scrollView);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollView on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_uiTable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			UITable uiTable = helpUILogic.uiTable;
			ToLua.Push(L, uiTable);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index uiTable on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HelpUIBg(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			UISprite helpUIBg = helpUILogic.HelpUIBg;
			ToLua.Push(L, helpUIBg);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HelpUIBg on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_normalText_Prefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			UILabel normalText_Prefab = helpUILogic.normalText_Prefab;
			ToLua.Push(L, normalText_Prefab);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index normalText_Prefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_subTitle_Prefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			UILabel subTitle_Prefab = helpUILogic.subTitle_Prefab;
			ToLua.Push(L, subTitle_Prefab);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index subTitle_Prefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HelpUIHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			int helpUIHeight = helpUILogic.HelpUIHeight;
			// Integer fields are pushed with lua_pushinteger, so Lua always receives a whole
			// number.
			LuaDLL.lua_pushinteger(L, helpUIHeight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HelpUIHeight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HelpUIWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			int helpUIWidth = helpUILogic.HelpUIWidth;
			LuaDLL.lua_pushinteger(L, helpUIWidth);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HelpUIWidth on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HelpUISpace(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			int helpUISpace = helpUILogic.HelpUISpace;
			LuaDLL.lua_pushinteger(L, helpUISpace);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HelpUISpace on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// Pushes the static Instance; if it has not been assigned, whatever ToLua.Push
			// produces for a null reference reaches Lua.
			ToLua.Push(L, HelpUILogic.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_topBarBtn(IntPtr L)
	{
		int result;
		try
		{
			// PushSealed is the GameObject-specific push, used because GameObject is a sealed
			// type.
			ToLua.PushSealed<GameObject>(L, HelpUILogic.topBarBtn);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_headInfoContent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			// CheckCharBuffer requires slot 2 to convert to a char buffer and raises a Lua error
			// otherwise.
			char[] headInfoContent = ToLua.CheckCharBuffer(L, 2);
			// The array reference from the conversion is stored directly on the component.
			helpUILogic.headInfoContent = headInfoContent;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index headInfoContent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AEqualsToB(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			// The new Regex must already be a wrapped Regex object from C#; the generic
			// CheckObject rejects other values.
			System.Text.RegularExpressions.Regex aEqualsToB = (System.Text.RegularExpressions.Regex)ToLua.CheckObject<System.Text.RegularExpressions.Regex>(L, 2);
			helpUILogic.AEqualsToB = aEqualsToB;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AEqualsToB on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_title(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			// CheckObject<UILabel> makes assignments from Lua type-checked, so a wrong component
			// type fails here before the field is touched.
			UILabel title = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			helpUILogic.title = title;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index title on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scrollView(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			UIScrollView scrollView = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			helpUILogic.scrollView = scrollView;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollView on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_uiTable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			UITable uiTable = (UITable)ToLua.CheckObject<UITable>(L, 2);
			helpUILogic.uiTable = uiTable;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index uiTable on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HelpUIBg(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			UISprite helpUIBg = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			helpUILogic.HelpUIBg = helpUIBg;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HelpUIBg on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_normalText_Prefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			UILabel normalText_Prefab = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			helpUILogic.normalText_Prefab = normalText_Prefab;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index normalText_Prefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_subTitle_Prefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			UILabel subTitle_Prefab = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			helpUILogic.subTitle_Prefab = subTitle_Prefab;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index subTitle_Prefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HelpUIHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			// Like the dictionary ID, the height is truncated from a Lua double, so 120.7 is
			// stored as 120.
			int helpUIHeight = (int)LuaDLL.luaL_checknumber(L, 2);
			helpUILogic.HelpUIHeight = helpUIHeight;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HelpUIHeight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HelpUIWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			int helpUIWidth = (int)LuaDLL.luaL_checknumber(L, 2);
			helpUILogic.HelpUIWidth = helpUIWidth;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HelpUIWidth on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HelpUISpace(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			HelpUILogic helpUILogic = (HelpUILogic)obj;
			int helpUISpace = (int)LuaDLL.luaL_checknumber(L, 2);
			helpUILogic.HelpUISpace = helpUISpace;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HelpUISpace on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Instance(IntPtr L)
	{
		int result;
		try
		{
			// Slot 1 is not read for this static setter; the new value comes from slot 2, the same
			// position the instance setters use.
			HelpUILogic instance = (HelpUILogic)ToLua.CheckObject<HelpUILogic>(L, 2);
			// Assigning from Lua replaces the single shared Instance for all later calls, both Lua
			// and C#, that read it.
			HelpUILogic.Instance = instance;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_topBarBtn(IntPtr L)
	{
		int result;
		try
		{
			// The GameObject is checked by explicit type, and an invalid value raises a Lua error
			// before the static field changes.
			GameObject topBarBtn = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			HelpUILogic.topBarBtn = topBarBtn;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
