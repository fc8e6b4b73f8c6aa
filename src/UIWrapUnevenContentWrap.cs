/// <summary>
/// Makes the UIWrapUnevenContent component usable from Lua through ToLua. Register declares the
/// class with MonoBehaviour as its base type, then binds five instance methods, the equality and
/// tostring metamethods, and five fields as getter/setter pairs. Each callback takes the raw Lua
/// state, reads the component from stack slot 1 and any argument from slot 2, and forwards the call
/// to the component. It returns the number of values it pushed: 0 for methods and setters, 1 for
/// getters and __eq. Any managed exception is turned into a Lua error by toluaL_exception rather
/// than escaping the callback.
/// </summary>
public class UIWrapUnevenContentWrap {
	public UIWrapUnevenContentWrap () {
	}

	public static void Register (LuaInterface.LuaState L) {
		L.BeginClass (typeof (UIWrapUnevenContent), typeof (UnityEngine.MonoBehaviour), null);
		L.RegFunction ("Reset", (LuaInterface.LuaCSFunction)Reset);
		L.RegFunction ("ResetCount", (LuaInterface.LuaCSFunction)ResetCount);
		L.RegFunction ("WrapContent", (LuaInterface.LuaCSFunction)WrapContent);
		L.RegFunction ("RefreshItemByIndex", (LuaInterface.LuaCSFunction)RefreshItemByIndex);
		L.RegFunction ("SetItemsActiveFalse", (LuaInterface.LuaCSFunction)SetItemsActiveFalse);
		// Lua calls __eq only when both operands are userdata or tables. The comparison goes
		// through UnityEngine.Object's overloaded ==, so a destroyed component compares equal to a
		// null reference.
		L.RegFunction ("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		L.RegFunction ("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so reading or assigning the field from Lua
		// runs the matching callback below.
		L.RegVar ("NameTag", (LuaInterface.LuaCSFunction)get_NameTag, (LuaInterface.LuaCSFunction)set_NameTag);
		L.RegVar ("panel", (LuaInterface.LuaCSFunction)get_panel, (LuaInterface.LuaCSFunction)set_panel);
		L.RegVar ("scrollView", (LuaInterface.LuaCSFunction)get_scrollView, (LuaInterface.LuaCSFunction)set_scrollView);
		L.RegVar ("itemSample", (LuaInterface.LuaCSFunction)get_itemSample, (LuaInterface.LuaCSFunction)set_itemSample);
		L.RegVar ("itemMinHeight", (LuaInterface.LuaCSFunction)get_itemMinHeight, (LuaInterface.LuaCSFunction)set_itemMinHeight);
		L.EndClass ();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int Reset (System.IntPtr L) {
		try {
			// Two stack slots are required: the component itself and one number. A call with a
			// different count raises a Lua error before anything runs.
			LuaInterface.ToLua.CheckArgsCount (L, 2);
			UIWrapUnevenContent obj = (UIWrapUnevenContent)LuaInterface.ToLua.CheckObject<UIWrapUnevenContent> (L, 1);
			// luaL_checknumber raises a Lua error for a non-number and otherwise returns a double.
			// The cast truncates toward zero, so 3.7 becomes 3 and -2.5 becomes -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber (L, 2);
			obj.Reset (arg0);
			return 0;
		} catch (System.Exception e) {
			// Converting the exception here keeps it from unwinding through the native Lua frames
			// and reports it as an ordinary Lua error instead.
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int ResetCount (System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 2);
			UIWrapUnevenContent obj = (UIWrapUnevenContent)LuaInterface.ToLua.CheckObject<UIWrapUnevenContent> (L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber (L, 2);
			obj.ResetCount (arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int WrapContent (System.IntPtr L) {
		try {
			// Only the receiver is expected, so a call with any extra argument is rejected.
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			UIWrapUnevenContent obj = (UIWrapUnevenContent)LuaInterface.ToLua.CheckObject<UIWrapUnevenContent> (L, 1);
			obj.WrapContent ();
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int RefreshItemByIndex (System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 2);
			UIWrapUnevenContent obj = (UIWrapUnevenContent)LuaInterface.ToLua.CheckObject<UIWrapUnevenContent> (L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber (L, 2);
			obj.RefreshItemByIndex (arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int SetItemsActiveFalse (System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount (L, 1);
			UIWrapUnevenContent obj = (UIWrapUnevenContent)LuaInterface.ToLua.CheckObject<UIWrapUnevenContent> (L, 1);
			obj.SetItemsActiveFalse ();
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int op_Equality (System.IntPtr L) {
		try {
			// Both operands are read with ToObject, which does no type check, so a non-Unity
			// object fails at the cast and lands in the catch.
			LuaInterface.ToLua.CheckArgsCount (L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject (L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject (L, 2);
			bool o = arg0 == arg1;
			// One boolean is pushed, so the callback returns 1.
			LuaInterface.LuaDLL.lua_pushboolean (L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int get_NameTag (System.IntPtr L) {
		// o is declared before the try so the handler can see whether the receiver was nil and
		// report the supplied message in that case.
		object o = null;

		try {
			// Getters use ToObject rather than CheckObject, so no type check is made here. A
			// receiver of the wrong type fails at the cast with InvalidCastException, which the
			// catch turns into a Lua error.
			o = LuaInterface.ToLua.ToObject (L, 1);
			UIWrapUnevenContent obj = (UIWrapUnevenContent)o;
			string ret = obj.NameTag;
			LuaInterface.LuaDLL.lua_pushstring (L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index NameTag on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int get_panel (System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject (L, 1);
			UIWrapUnevenContent obj = (UIWrapUnevenContent)o;
			UIPanel ret = obj.panel;
			LuaInterface.ToLua.Push (L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index panel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int get_scrollView (System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject (L, 1);
			UIWrapUnevenContent obj = (UIWrapUnevenContent)o;
			UIScrollView ret = obj.scrollView;
			LuaInterface.ToLua.Push (L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index scrollView on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int get_itemSample (System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject (L, 1);
			UIWrapUnevenContent obj = (UIWrapUnevenContent)o;
			UnityEngine.GameObject ret = obj.itemSample;
			// GameObject is sealed, so PushSealed pushes it under its exact type without looking
			// up a more derived runtime type.
			LuaInterface.ToLua.PushSealed<UnityEngine.GameObject> (L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index itemSample on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int get_itemMinHeight (System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject (L, 1);
			UIWrapUnevenContent obj = (UIWrapUnevenContent)o;
			int ret = obj.itemMinHeight;
			// itemMinHeight is pushed as a Lua integer, not a float.
			LuaInterface.LuaDLL.lua_pushinteger (L, ret);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index itemMinHeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int set_NameTag (System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject (L, 1);
			UIWrapUnevenContent obj = (UIWrapUnevenContent)o;
			// The value is validated as a string before assignment, so a wrong type raises a Lua
			// error and the field keeps its old value.
			string arg0 = LuaInterface.ToLua.CheckString (L, 2);
			obj.NameTag = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index NameTag on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int set_panel (System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject (L, 1);
			UIWrapUnevenContent obj = (UIWrapUnevenContent)o;
			// Unlike the receiver, the argument is type-checked against UIPanel. A mismatch raises
			// an error before the field is touched.
			UIPanel arg0 = (UIPanel)LuaInterface.ToLua.CheckObject<UIPanel> (L, 2);
			obj.panel = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index panel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int set_scrollView (System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject (L, 1);
			UIWrapUnevenContent obj = (UIWrapUnevenContent)o;
			UIScrollView arg0 = (UIScrollView)LuaInterface.ToLua.CheckObject<UIScrollView> (L, 2);
			obj.scrollView = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index scrollView on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int set_itemSample (System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject (L, 1);
			UIWrapUnevenContent obj = (UIWrapUnevenContent)o;
			// This uses the non-generic CheckObject with an explicit Type but gives the same type
			// check as the generic form used by the other setters.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject (L, 2, typeof (UnityEngine.GameObject));
			obj.itemSample = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index itemSample on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute (typeof (LuaInterface.LuaCSFunction))]
	private static int set_itemMinHeight (System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject (L, 1);
			UIWrapUnevenContent obj = (UIWrapUnevenContent)o;
			// A fractional height is truncated before it is stored: 10.9 becomes 10.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber (L, 2);
			obj.itemMinHeight = arg0;
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception (L, e, o, "attempt to index itemMinHeight on a nil value");
		}
	}
}
