/*
 * Binds UIJoyStick to Lua so scripts can call its methods and read or write its fields as
 * properties. Register must run before any of this is reachable from Lua. It maps each Lua name to
 * one static callback; properties get a getter plus a setter, or a null setter for Instance and
 * FingerID. Method and property callbacks treat stack slot 1 as the joystick, push any result, and
 * return the number of values pushed. Each callback catches exceptions and hands them to
 * toluaL_exception, which turns them into Lua errors.
 */
using System;
using LuaInterface;

public class UIJoyStickWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar below sits between BeginClass and EndClass so it attaches
		// to the UIJoyStick class table, with MonoBehaviour named as its base type.
		L.BeginClass(typeof(UIJoyStick), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("ResetJoyStick", new LuaCSFunction(UIJoyStickWrap.ResetJoyStick));
		L.RegFunction("IsCanClickPath", new LuaCSFunction(UIJoyStickWrap.IsCanClickPath));
		L.RegFunction("getPosition", new LuaCSFunction(UIJoyStickWrap.getPosition));
		L.RegFunction("isPress", new LuaCSFunction(UIJoyStickWrap.isPress));
		L.RegFunction("OnDestroy", new LuaCSFunction(UIJoyStickWrap.OnDestroy));
		L.RegFunction("GetGuideObj", new LuaCSFunction(UIJoyStickWrap.GetGuideObj));
		L.RegFunction("SkipPlayerGuide", new LuaCSFunction(UIJoyStickWrap.SkipPlayerGuide));
		// __eq and __tostring are Lua metamethods, so == between two of these objects and
		// tostring() in Lua are routed to these callbacks.
		L.RegFunction("__eq", new LuaCSFunction(UIJoyStickWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("targetStick", new LuaCSFunction(UIJoyStickWrap.get_targetStick), new LuaCSFunction(UIJoyStickWrap.set_targetStick));
		L.RegVar("targetSprites", new LuaCSFunction(UIJoyStickWrap.get_targetSprites), new LuaCSFunction(UIJoyStickWrap.set_targetSprites));
		L.RegVar("radius", new LuaCSFunction(UIJoyStickWrap.get_radius), new LuaCSFunction(UIJoyStickWrap.set_radius));
		L.RegVar("deadZone", new LuaCSFunction(UIJoyStickWrap.get_deadZone), new LuaCSFunction(UIJoyStickWrap.set_deadZone));
		L.RegVar("centerToPress", new LuaCSFunction(UIJoyStickWrap.get_centerToPress), new LuaCSFunction(UIJoyStickWrap.set_centerToPress));
		L.RegVar("fadeOutDelay", new LuaCSFunction(UIJoyStickWrap.get_fadeOutDelay), new LuaCSFunction(UIJoyStickWrap.set_fadeOutDelay));
		L.RegVar("fadeOutAlpha", new LuaCSFunction(UIJoyStickWrap.get_fadeOutAlpha), new LuaCSFunction(UIJoyStickWrap.set_fadeOutAlpha));
		L.RegVar("fadeOutDuration", new LuaCSFunction(UIJoyStickWrap.get_fadeOutDuration), new LuaCSFunction(UIJoyStickWrap.set_fadeOutDuration));
		L.RegVar("WayPointer", new LuaCSFunction(UIJoyStickWrap.get_WayPointer), new LuaCSFunction(UIJoyStickWrap.set_WayPointer));
		L.RegVar("NewPlayerGuide_Step", new LuaCSFunction(UIJoyStickWrap.get_NewPlayerGuide_Step), new LuaCSFunction(UIJoyStickWrap.set_NewPlayerGuide_Step));
		// Passing null as the setter leaves Instance and FingerID read-only from Lua; only their
		// getters exist.
		L.RegVar("Instance", new LuaCSFunction(UIJoyStickWrap.get_Instance), null);
		L.RegVar("FingerID", new LuaCSFunction(UIJoyStickWrap.get_FingerID), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ResetJoyStick(IntPtr L)
	{
		try
		{
			// Exactly one argument, the receiver, is expected, as in stick:ResetJoyStick(); any
			// other count raises an error before the object is touched.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject validates the type of slot 1, so a value of some other type fails here
			// rather than inside the call below.
			UIJoyStick uIJoyStick = (UIJoyStick)ToLua.CheckObject<UIJoyStick>(L, 1);
			uIJoyStick.ResetJoyStick();
			// Returns 0 because nothing was pushed onto the Lua stack.
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCanClickPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)ToLua.CheckObject<UIJoyStick>(L, 1);
			bool b = uIJoyStick.IsCanClickPath();
			// The C# bool becomes a Lua boolean; returning 1 tells Lua there is one result.
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)ToLua.CheckObject<UIJoyStick>(L, 1);
			UnityEngine.Vector2 v = uIJoyStick.getPosition();
			// The Vector2 result is pushed as a single Lua value, hence the return of 1.
			ToLua.Push(L, v);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int isPress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)ToLua.CheckObject<UIJoyStick>(L, 1);
			bool b = uIJoyStick.isPress();
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}
    
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)ToLua.CheckObject<UIJoyStick>(L, 1);
			// This wrapper only calls the component's OnDestroy method; it does not call Destroy
			// on the component or its GameObject itself.
			uIJoyStick.OnDestroy();
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGuideObj(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIJoyStick uIJoyStick = (UIJoyStick)ToLua.CheckObject<UIJoyStick>(L, 1);
			// luaL_checknumber yields a double, and the cast truncates toward zero: 3.7 becomes 3
			// and -2.5 becomes -2, so fractional ids silently map to an integer id.
			int conditionID = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.GameObject obj = uIJoyStick.GetGuideObj(conditionID);
            // GameObject is a sealed type, so the sealed push variant is used for it, as in the
            // other GameObject getters below.
            ToLua.PushSealed(L, obj);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SkipPlayerGuide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIJoyStick uIJoyStick = (UIJoyStick)ToLua.CheckObject<UIJoyStick>(L, 1);
			// ToVarObject takes slot 2 without a type check, so any Lua value, including nil,
			// numbers or tables, reaches SkipPlayerGuide as an object.
			object o = ToLua.ToVarObject(L, 2);
			uIJoyStick.SkipPlayerGuide(o);
			return 0;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object a = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object b = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == applies here, so two references to the same component compare
			// equal, and a destroyed object equals null.
			bool b2 = a == b;
			LuaDLL.lua_pushboolean(L, b2);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	/// <summary>
	/// The property getters below share this shape. Slot 1 is read without a type check and cast to
	/// UIJoyStick, so a value of the wrong type throws InvalidCastException. Any failure is caught
	/// and passed to toluaL_exception together with o and a fixed message about indexing a nil
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_targetStick(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			UnityEngine.Transform targetStick = uIJoyStick.targetStick;
			// Transform is pushed through the general Push, not the sealed variant that the
			// GameObject getters use.
			ToLua.Push(L, targetStick);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetStick on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_targetSprites(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			UnityEngine.GameObject targetSprites = uIJoyStick.targetSprites;
			ToLua.PushSealed(L, targetSprites);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetSprites on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_radius(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			float radius = uIJoyStick.radius;
			// lua_pushnumber takes a double, so the float is widened exactly; for example 0.1f
			// arrives in Lua as 0.100000001490116, not 0.1.
			LuaDLL.lua_pushnumber(L, (double)radius);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index radius on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deadZone(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			float deadZone = uIJoyStick.deadZone;
			LuaDLL.lua_pushnumber(L, (double)deadZone);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deadZone on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_centerToPress(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			bool centerToPress = uIJoyStick.centerToPress;
			// The C# bool field maps directly to a Lua boolean.
			LuaDLL.lua_pushboolean(L, centerToPress);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index centerToPress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fadeOutDelay(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			float fadeOutDelay = uIJoyStick.fadeOutDelay;
			LuaDLL.lua_pushnumber(L, (double)fadeOutDelay);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fadeOutDelay on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fadeOutAlpha(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			float fadeOutAlpha = uIJoyStick.fadeOutAlpha;
			LuaDLL.lua_pushnumber(L, (double)fadeOutAlpha);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fadeOutAlpha on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fadeOutDuration(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			float fadeOutDuration = uIJoyStick.fadeOutDuration;
			LuaDLL.lua_pushnumber(L, (double)fadeOutDuration);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fadeOutDuration on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WayPointer(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			UnityEngine.GameObject wayPointer = uIJoyStick.WayPointer;
			// Same sealed push as targetSprites, since WayPointer is also a GameObject.
			ToLua.PushSealed(L, wayPointer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WayPointer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NewPlayerGuide_Step(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			UIJoyStick.NewPlayerGuideEnum newPlayerGuide_Step = uIJoyStick.NewPlayerGuide_Step;
			// The nested enum value is handed to the general Push, which decides how it is
			// represented in Lua.
			ToLua.Push(L, newPlayerGuide_Step);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NewPlayerGuide_Step on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is static, so no receiver is read from the stack; whatever else is on the
			// stack is ignored.
			ToLua.Push(L, UIJoyStick.Instance);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FingerID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			int fingerID = uIJoyStick.FingerID;
			// The int is widened to long for lua_pushinteger without loss, so Lua sees an integer
			// rather than a float.
			LuaDLL.lua_pushinteger(L, (long)fingerID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FingerID on a nil value");
		}
	}

	/// <summary>
	/// The setters below share this shape. Slot 1 is the receiver and slot 2 the new value. The
	/// value is checked and converted before the assignment, so a rejected value leaves the field
	/// unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_targetStick(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			// The generic CheckObject requires slot 2 to hold a Transform; other types raise an
			// error that the catch reports.
			UnityEngine.Transform targetStick = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			uIJoyStick.targetStick = targetStick;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetStick on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_targetSprites(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			// This non-generic CheckObject takes the expected type as an argument and returns
			// object, hence the explicit cast to GameObject.
			UnityEngine.GameObject targetSprites = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			uIJoyStick.targetSprites = targetSprites;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetSprites on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_radius(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			// The Lua number is a double narrowed to float, so precision can drop: 0.1 becomes
			// 0.1f, and values beyond float range such as 1e40 become Infinity.
			float radius = (float)LuaDLL.luaL_checknumber(L, 2);
			uIJoyStick.radius = radius;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index radius on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deadZone(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			// Same double-to-float narrowing as radius applies to deadZone.
			float deadZone = (float)LuaDLL.luaL_checknumber(L, 2);
			uIJoyStick.deadZone = deadZone;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deadZone on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_centerToPress(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			// Reads slot 2 through the checking boolean accessor, so the argument is validated
			// before centerToPress is assigned.
			bool centerToPress = LuaDLL.luaL_checkboolean(L, 2);
			uIJoyStick.centerToPress = centerToPress;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index centerToPress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fadeOutDelay(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			// Same double-to-float narrowing as radius; the value is stored without any range
			// check here.
			float fadeOutDelay = (float)LuaDLL.luaL_checknumber(L, 2);
			uIJoyStick.fadeOutDelay = fadeOutDelay;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fadeOutDelay on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fadeOutAlpha(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			// No clamping is applied in this wrapper, so any number Lua passes is stored as
			// fadeOutAlpha after narrowing to float.
			float fadeOutAlpha = (float)LuaDLL.luaL_checknumber(L, 2);
			uIJoyStick.fadeOutAlpha = fadeOutAlpha;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fadeOutAlpha on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fadeOutDuration(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			// Same double-to-float narrowing; any number Lua passes is stored unchanged apart from
			// precision.
			float fadeOutDuration = (float)LuaDLL.luaL_checknumber(L, 2);
			uIJoyStick.fadeOutDuration = fadeOutDuration;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fadeOutDuration on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WayPointer(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			// Uses the same typed CheckObject as targetSprites; slot 2 must hold a GameObject.
			UnityEngine.GameObject wayPointer = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			uIJoyStick.WayPointer = wayPointer;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WayPointer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NewPlayerGuide_Step(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UIJoyStick uIJoyStick = (UIJoyStick)o;
			// CheckObject is given the nested enum type and returns a boxed value, which the cast
			// unboxes to UIJoyStick.NewPlayerGuideEnum before assignment.
			UIJoyStick.NewPlayerGuideEnum newPlayerGuide_Step = (UIJoyStick.NewPlayerGuideEnum)ToLua.CheckObject(L, 2, typeof(UIJoyStick.NewPlayerGuideEnum));
			uIJoyStick.NewPlayerGuide_Step = newPlayerGuide_Step;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NewPlayerGuide_Step on a nil value");
		}
	}
}
