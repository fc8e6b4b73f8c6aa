/*
 * Exposes UIButtonColor to Lua through the ToLua binding. Register declares the class with
 * UIWidgetContainer as its Lua base, then maps four instance methods, equality, tostring and nine
 * fields onto static callbacks. Each callback reads its arguments from the Lua stack at L, with
 * index 1 holding the UIButtonColor target. It then calls or reads the C# member, pushes any
 * result and returns how many values it pushed. Every callback catches exceptions and hands them
 * to toluaL_exception, so failures surface as Lua errors instead of leaving the callback as C#
 * exceptions.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and Register; it keeps no state of its own, so all data lives on the
/// wrapped UIButtonColor instances.
/// </summary>
public class UIButtonColorWrap
{
	/// <summary>
	/// BeginClass opens the class table and EndClass closes it, so every RegFunction and RegVar
	/// call has to sit between them. RegVar pairs a getter with a setter, so reading or assigning
	/// the field from Lua runs the matching get_ or set_ callback below.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIButtonColor), typeof(UIWidgetContainer), null);
		L.RegFunction("ResetDefaultColor", new LuaCSFunction(UIButtonColorWrap.ResetDefaultColor));
		L.RegFunction("CacheDefaultColor", new LuaCSFunction(UIButtonColorWrap.CacheDefaultColor));
		L.RegFunction("SetState", new LuaCSFunction(UIButtonColorWrap.SetState));
		L.RegFunction("UpdateColor", new LuaCSFunction(UIButtonColorWrap.UpdateColor));
		// __eq is the Lua equality metamethod, so Lua's == on two wrapped buttons is decided by
		// op_Equality.
		L.RegFunction("__eq", new LuaCSFunction(UIButtonColorWrap.op_Equality));
		// Tostring uses the shared ToLua.op_ToString rather than a callback from this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("tweenTarget", new LuaCSFunction(UIButtonColorWrap.get_tweenTarget), new LuaCSFunction(UIButtonColorWrap.set_tweenTarget));
		L.RegVar("ScaleChange", new LuaCSFunction(UIButtonColorWrap.get_ScaleChange), new LuaCSFunction(UIButtonColorWrap.set_ScaleChange));
		L.RegVar("hover", new LuaCSFunction(UIButtonColorWrap.get_hover), new LuaCSFunction(UIButtonColorWrap.set_hover));
		L.RegVar("pressed", new LuaCSFunction(UIButtonColorWrap.get_pressed), new LuaCSFunction(UIButtonColorWrap.set_pressed));
		L.RegVar("disabledColor", new LuaCSFunction(UIButtonColorWrap.get_disabledColor), new LuaCSFunction(UIButtonColorWrap.set_disabledColor));
		L.RegVar("duration", new LuaCSFunction(UIButtonColorWrap.get_duration), new LuaCSFunction(UIButtonColorWrap.set_duration));
		L.RegVar("state", new LuaCSFunction(UIButtonColorWrap.get_state), new LuaCSFunction(UIButtonColorWrap.set_state));
		L.RegVar("defaultColor", new LuaCSFunction(UIButtonColorWrap.get_defaultColor), new LuaCSFunction(UIButtonColorWrap.set_defaultColor));
		L.RegVar("isEnabled", new LuaCSFunction(UIButtonColorWrap.get_isEnabled), new LuaCSFunction(UIButtonColorWrap.set_isEnabled));
		L.EndClass();
	}

	/// <summary>
	/// Called from Lua as button:ResetDefaultColor(), so exactly one argument, the target, is
	/// expected. A different count, or a value at index 1 that is not a UIButtonColor, throws
	/// inside the try and is reported as a Lua error. Returning 0 tells Lua that nothing was
	/// pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetDefaultColor(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIButtonColor uIButtonColor = (UIButtonColor)ToLua.CheckObject<UIButtonColor>(L, 1);
			uIButtonColor.ResetDefaultColor();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Same shape as ResetDefaultColor: one argument, the target, and no return values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CacheDefaultColor(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIButtonColor uIButtonColor = (UIButtonColor)ToLua.CheckObject<UIButtonColor>(L, 1);
			uIButtonColor.CacheDefaultColor();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Expects three arguments: the target, a State value and a boolean, for example
	/// button:SetState(UIButtonColor.State.Pressed, true).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UIButtonColor uIButtonColor = (UIButtonColor)ToLua.CheckObject<UIButtonColor>(L, 1);
			// CheckObject returns the enum boxed as object, so it is unboxed through int before
			// the cast to State; a value of another type at index 2 fails the check and raises a
			// Lua error.
			UIButtonColor.State state = (UIButtonColor.State)((int)ToLua.CheckObject(L, 2, typeof(UIButtonColor.State)));
			// The boolean is required; luaL_checkboolean is the checked read, unlike a plain
			// conversion.
			bool instantly = LuaDLL.luaL_checkboolean(L, 3);
			uIButtonColor.SetState(state, instantly);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Expects the target and one required boolean, and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateColor(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIButtonColor uIButtonColor = (UIButtonColor)ToLua.CheckObject<UIButtonColor>(L, 1);
			bool instant = LuaDLL.luaL_checkboolean(L, 2);
			uIButtonColor.UpdateColor(instant);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// ToObject is used instead of CheckObject, so both sides are only required to be
	/// UnityEngine.Object. Anything else fails the cast and becomes a Lua error. The comparison
	/// uses Unity's overloaded == for UnityEngine.Object, and the single pushed boolean is why the
	/// result is 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Getters run on field reads such as button.tweenTarget, so they skip the argument-count check
	/// and take the target from index 1. PushSealed is used because GameObject is a sealed type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tweenTarget(IntPtr L)
	{
		// Declared before the try so the catch can hand the target to toluaL_exception together
		// with a message naming the field.
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			// If index 1 held nil, o is null and the cast still succeeds; the member read on the
			// next line then throws, and the catch reports it with the field-specific message.
			UIButtonColor uIButtonColor = (UIButtonColor)o;
			UnityEngine.GameObject tweenTarget = uIButtonColor.tweenTarget;
			ToLua.PushSealed(L, tweenTarget);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index tweenTarget on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the field as a Lua boolean; one value, so the result is 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ScaleChange(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonColor uIButtonColor = (UIButtonColor)o;
			bool scaleChange = uIButtonColor.ScaleChange;
			LuaDLL.lua_pushboolean(L, scaleChange);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index ScaleChange on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the Color through ToLua.Push; pressed, disabledColor and defaultColor below follow
	/// the same path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hover(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonColor uIButtonColor = (UIButtonColor)o;
			UnityEngine.Color hover = uIButtonColor.hover;
			ToLua.Push(L, hover);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index hover on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pressed(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonColor uIButtonColor = (UIButtonColor)o;
			UnityEngine.Color pressed = uIButtonColor.pressed;
			ToLua.Push(L, pressed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index pressed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_disabledColor(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonColor uIButtonColor = (UIButtonColor)o;
			UnityEngine.Color disabledColor = uIButtonColor.disabledColor;
			ToLua.Push(L, disabledColor);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index disabledColor on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The float is widened to double for lua_pushnumber, which loses nothing; the setter narrows
	/// it back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_duration(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonColor uIButtonColor = (UIButtonColor)o;
			float duration = uIButtonColor.duration;
			LuaDLL.lua_pushnumber(L, (double)duration);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Casting to Enum selects the enum push, so Lua receives an enum value rather than a bare
	/// number. That value is the same kind that UIButtonColor_StateWrap pushes for State.Normal and
	/// its siblings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_state(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonColor uIButtonColor = (UIButtonColor)o;
			UIButtonColor.State state = uIButtonColor.state;
			ToLua.Push(L, (Enum)state);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index state on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defaultColor(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonColor uIButtonColor = (UIButtonColor)o;
			UnityEngine.Color defaultColor = uIButtonColor.defaultColor;
			ToLua.Push(L, defaultColor);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultColor on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes isEnabled as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isEnabled(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonColor uIButtonColor = (UIButtonColor)o;
			bool isEnabled = uIButtonColor.isEnabled;
			LuaDLL.lua_pushboolean(L, isEnabled);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index isEnabled on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setters run on assignments such as button.tweenTarget = go: the target is at index 1, the
	/// new value at index 2, and nothing is pushed back. CheckObject with typeof(GameObject) raises
	/// a Lua error if index 2 holds some other type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tweenTarget(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonColor uIButtonColor = (UIButtonColor)o;
			UnityEngine.GameObject tweenTarget = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			uIButtonColor.tweenTarget = tweenTarget;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index tweenTarget on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ScaleChange(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonColor uIButtonColor = (UIButtonColor)o;
			bool scaleChange = LuaDLL.luaL_checkboolean(L, 2);
			uIButtonColor.ScaleChange = scaleChange;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index ScaleChange on a nil value");
		}
		return result;
	}

	/// <summary>
	/// ToColor reads the color value at index 2; the other three color setters use the same call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hover(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonColor uIButtonColor = (UIButtonColor)o;
			UnityEngine.Color hover = ToLua.ToColor(L, 2);
			uIButtonColor.hover = hover;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index hover on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pressed(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonColor uIButtonColor = (UIButtonColor)o;
			UnityEngine.Color pressed = ToLua.ToColor(L, 2);
			uIButtonColor.pressed = pressed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index pressed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_disabledColor(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonColor uIButtonColor = (UIButtonColor)o;
			UnityEngine.Color disabledColor = ToLua.ToColor(L, 2);
			uIButtonColor.disabledColor = disabledColor;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index disabledColor on a nil value");
		}
		return result;
	}

	/// <summary>
	/// luaL_checknumber returns a double, which is narrowed to float. For example, 0.1 is stored as
	/// the nearest float, about 0.1000000015.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_duration(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonColor uIButtonColor = (UIButtonColor)o;
			float duration = (float)LuaDLL.luaL_checknumber(L, 2);
			uIButtonColor.duration = duration;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Uses the same boxed-enum unbox through int as SetState.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_state(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonColor uIButtonColor = (UIButtonColor)o;
			UIButtonColor.State state = (UIButtonColor.State)((int)ToLua.CheckObject(L, 2, typeof(UIButtonColor.State)));
			uIButtonColor.state = state;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index state on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defaultColor(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonColor uIButtonColor = (UIButtonColor)o;
			UnityEngine.Color defaultColor = ToLua.ToColor(L, 2);
			uIButtonColor.defaultColor = defaultColor;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultColor on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The new value must be a Lua boolean; luaL_checkboolean is the checked read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isEnabled(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIButtonColor uIButtonColor = (UIButtonColor)o;
			bool isEnabled = LuaDLL.luaL_checkboolean(L, 2);
			uIButtonColor.isEnabled = isEnabled;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index isEnabled on a nil value");
		}
		return result;
	}
}
