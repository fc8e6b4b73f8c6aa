/// <summary>
/// Exposes the ScrollViewItemEffect component to Lua through ToLua, so Lua scripts can call three
/// of its methods, compare instances and read or write nine of its members as fields. Register must
/// run against a LuaState before any Lua code touches the class; it binds each name to one of the
/// static callbacks below. Each callback receives only the raw Lua state pointer and reads its
/// arguments from stack slots, with slot 1 holding the component for colon-style calls. Each
/// callback returns how many values it pushed back onto the stack: 0 for methods and setters, 1 for
/// getters and equality. Any C# exception is caught and turned into a Lua error by toluaL_exception
/// instead of crossing the native boundary.
/// </summary>
public class ScrollViewItemEffectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the registration scope and records MonoBehaviour as the base, so
		// members not listed here are looked up through the base class's binding; every
		// RegFunction and RegVar must come between this call and EndClass.
		L.BeginClass(typeof(ScrollViewItemEffect), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetTransformInfo", new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.SetTransformInfo));
		L.RegFunction("Revert", new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.Revert));
		L.RegFunction("OnMove", new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.OnMove));
		// Binding __eq lets Lua's == operator on two wrapped components go through Unity's
		// equality instead of raw userdata identity; __tostring reuses ToLua's shared string
		// conversion.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter callback, so Lua reads and assignments of the
		// field name are routed to the matching get_ or set_ method below.
		L.RegVar("RepositionNow", new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.get_RepositionNow), new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.set_RepositionNow));
		L.RegVar("FocusAffectDis", new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.get_FocusAffectDis), new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.set_FocusAffectDis));
		L.RegVar("FocusScale", new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.get_FocusScale), new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.set_FocusScale));
		L.RegVar("NormalScaleCoefficient", new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.get_NormalScaleCoefficient), new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.set_NormalScaleCoefficient));
		L.RegVar("NormalAlphaValue", new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.get_NormalAlphaValue), new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.set_NormalAlphaValue));
		L.RegVar("AlphaFadeValue", new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.get_AlphaFadeValue), new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.set_AlphaFadeValue));
		L.RegVar("Type", new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.get_Type), new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.set_Type));
		L.RegVar("EffectChildUrl", new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.get_EffectChildUrl), new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.set_EffectChildUrl));
		L.RegVar("mAffectTransform", new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.get_mAffectTransform), new LuaInterface.LuaCSFunction(ScrollViewItemEffectWrap.set_mAffectTransform));
		// Closes the scope opened by BeginClass; registrations after this point would not belong
		// to ScrollViewItemEffect.
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetTransformInfo(System.IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is accepted, the component itself, so a dot-call with no self
			// or any extra argument fails here before the method runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject validates that slot 1 holds a ScrollViewItemEffect; a wrong type raises
			// an error that the catch below reports.
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)LuaInterface.ToLua.CheckObject<ScrollViewItemEffect>(L, 1);
			scrollViewItemEffect.SetTransformInfo();
			// The wrapped method returns nothing, so no value is pushed and the count is 0.
			result = 0;
		}
		catch (System.Exception e)
		{
			// The handler turns the C# exception into a Lua error, and its return value is passed
			// back as this callback's result.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Revert(System.IntPtr L)
	{
		int result;
		try
		{
			// Same shape as SetTransformInfo: self is the only argument and nothing is returned to
			// Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)LuaInterface.ToLua.CheckObject<ScrollViewItemEffect>(L, 1);
			scrollViewItemEffect.Revert();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnMove(System.IntPtr L)
	{
		int result;
		try
		{
			// Two arguments are required: slot 1 is the component and slot 2 must be a UIPanel,
			// for example item:OnMove(panel) from Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)LuaInterface.ToLua.CheckObject<ScrollViewItemEffect>(L, 1);
			// The panel is checked against the UIPanel type before the call, so passing a
			// different component type raises an error before OnMove is reached.
			UIPanel p = (UIPanel)LuaInterface.ToLua.CheckObject<UIPanel>(L, 2);
			scrollViewItemEffect.OnMove(p);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			// Both operands are read with ToObject rather than a typed check, because __eq may be
			// invoked with any pair of userdata values.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Casting to UnityEngine.Object throws if an operand wraps a non-Unity object; that
			// exception is caught and reported as a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity overloads == on UnityEngine.Object, so a destroyed component compares equal to
			// null here even though the C# reference still exists.
			bool b = x == y;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			// One boolean is pushed, so the count is 1.
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RepositionNow(System.IntPtr L)
	{
		// The object is declared outside the try so the catch block can hand it to
		// toluaL_exception together with a message naming the field.
		object o = null;
		int result;
		try
		{
			// ToObject does no type check; when slot 1 does not hold a ScrollViewItemEffect, the
			// cast on the next line throws and the catch reports it.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)o;
			// If o is null, reading the field throws NullReferenceException, which the catch
			// reports with the "nil value" message.
			bool repositionNow = scrollViewItemEffect.RepositionNow;
			LuaInterface.LuaDLL.lua_pushboolean(L, repositionNow);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RepositionNow on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_FocusAffectDis(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)o;
			float focusAffectDis = scrollViewItemEffect.FocusAffectDis;
			// The float is widened to a Lua number (double) exactly, so a value of 1.5 reads back
			// in Lua as 1.5.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)focusAffectDis);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FocusAffectDis on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_FocusScale(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)o;
			float focusScale = scrollViewItemEffect.FocusScale;
			// Same widening as FocusAffectDis: the stored float becomes a double on the Lua side
			// with no loss.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)focusScale);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FocusScale on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_NormalScaleCoefficient(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)o;
			float normalScaleCoefficient = scrollViewItemEffect.NormalScaleCoefficient;
			// Widened to double for Lua; reading this value back after setting it from Lua can
			// differ from the literal Lua gave, because the setter stores a float.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)normalScaleCoefficient);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NormalScaleCoefficient on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_NormalAlphaValue(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)o;
			float normalAlphaValue = scrollViewItemEffect.NormalAlphaValue;
			// Pushed as a Lua number; any float value, including values outside 0..1, is passed
			// through unchanged.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)normalAlphaValue);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NormalAlphaValue on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_AlphaFadeValue(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)o;
			float alphaFadeValue = scrollViewItemEffect.AlphaFadeValue;
			// Pushed as a Lua number with no clamping or conversion beyond float-to-double
			// widening.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)alphaFadeValue);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AlphaFadeValue on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Type(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)o;
			ScrollViewItemEffect.EffectType type = scrollViewItemEffect.Type;
			// The enum is boxed as System.Enum so ToLua pushes it as an enum value that the
			// set_Type callback can accept back.
			LuaInterface.ToLua.Push(L, (System.Enum)type);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_EffectChildUrl(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)o;
			string effectChildUrl = scrollViewItemEffect.EffectChildUrl;
			// The string is pushed as a Lua string; the component's field is not inspected or
			// altered here.
			LuaInterface.LuaDLL.lua_pushstring(L, effectChildUrl);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectChildUrl on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mAffectTransform(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)o;
			System.Collections.Generic.Dictionary<UnityEngine.Transform, System.Collections.Generic.List<UnityEngine.Transform>> mAffectTransform = scrollViewItemEffect.mAffectTransform;
			// PushSealed pushes the dictionary object itself under its exact generic type, so Lua
			// receives a handle to the whole map of Transform to List of Transform rather than a
			// Lua table.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<UnityEngine.Transform, System.Collections.Generic.List<UnityEngine.Transform>>>(L, mAffectTransform);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mAffectTransform on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RepositionNow(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)o;
			// The value in slot 2 is checked as a boolean before the assignment, so assigning a
			// non-boolean from Lua raises an error and leaves the field unchanged.
			bool repositionNow = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// Setters push nothing, so the returned count is 0.
			scrollViewItemEffect.RepositionNow = repositionNow;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RepositionNow on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_FocusAffectDis(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)o;
			// luaL_checknumber returns a double that is narrowed to float; for example, a Lua
			// value of 0.1 is stored as the nearest float, about 0.100000001.
			float focusAffectDis = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			scrollViewItemEffect.FocusAffectDis = focusAffectDis;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FocusAffectDis on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_FocusScale(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)o;
			// Same double-to-float narrowing as FocusAffectDis; a non-number in slot 2 raises an
			// error before the field is touched.
			float focusScale = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			scrollViewItemEffect.FocusScale = focusScale;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FocusScale on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_NormalScaleCoefficient(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)o;
			// Narrowed to float before storage; no range check is applied, so negative or zero
			// values are stored as given.
			float normalScaleCoefficient = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			scrollViewItemEffect.NormalScaleCoefficient = normalScaleCoefficient;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NormalScaleCoefficient on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_NormalAlphaValue(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)o;
			// Any number is accepted and narrowed to float; values are not clamped to a valid
			// alpha range here.
			float normalAlphaValue = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			scrollViewItemEffect.NormalAlphaValue = normalAlphaValue;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NormalAlphaValue on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_AlphaFadeValue(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)o;
			// Stored after double-to-float narrowing, with no bounds check.
			float alphaFadeValue = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			scrollViewItemEffect.AlphaFadeValue = alphaFadeValue;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AlphaFadeValue on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Type(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)o;
			// Slot 2 is checked against the EffectType enum type before casting, so a value that
			// does not convert to that type raises an error instead of assigning.
			ScrollViewItemEffect.EffectType type = (ScrollViewItemEffect.EffectType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ScrollViewItemEffect.EffectType));
			scrollViewItemEffect.Type = type;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_EffectChildUrl(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)o;
			// CheckString validates slot 2 as a string before assigning; a wrong type raises an
			// error and the field keeps its old value.
			string effectChildUrl = LuaInterface.ToLua.CheckString(L, 2);
			scrollViewItemEffect.EffectChildUrl = effectChildUrl;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectChildUrl on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mAffectTransform(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ScrollViewItemEffect scrollViewItemEffect = (ScrollViewItemEffect)o;
			// Slot 2 must hold an object of exactly this dictionary type; the checked object is
			// then cast and assigned, replacing the component's current map reference.
			System.Collections.Generic.Dictionary<UnityEngine.Transform, System.Collections.Generic.List<UnityEngine.Transform>> mAffectTransform = (System.Collections.Generic.Dictionary<UnityEngine.Transform, System.Collections.Generic.List<UnityEngine.Transform>>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<UnityEngine.Transform, System.Collections.Generic.List<UnityEngine.Transform>>));
			scrollViewItemEffect.mAffectTransform = mAffectTransform;
			result = 0;
		}
		catch (System.Exception e)
		{
			// Errors here, including a nil self or a wrong argument type, are reported with the
			// field name so the Lua traceback points at mAffectTransform.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mAffectTransform on a nil value");
		}
		return result;
	}
}
