/*
 * Exposes UIEffect_ZPositionHandler to Lua through tolua. Register binds four of its methods, an
 * equality metamethod, tostring and three read-write members to static callbacks. Each callback
 * reads the receiver from stack slot 1 and any argument from slot 2, calls into the component,
 * pushes any result and returns the count, and turns exceptions into Lua errors through
 * LuaDLL.toluaL_exception. Start and OnDestroy are bound like any other method, so Lua can call
 * them directly as well as Unity invoking them itself.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class UIEffect_ZPositionHandlerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIEffect_ZPositionHandler), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Start", new LuaCSFunction(UIEffect_ZPositionHandlerWrap.Start));
		L.RegFunction("UpdateAllEffect", new LuaCSFunction(UIEffect_ZPositionHandlerWrap.UpdateAllEffect));
		L.RegFunction("UpdateEffectZValue", new LuaCSFunction(UIEffect_ZPositionHandlerWrap.UpdateEffectZValue));
		L.RegFunction("OnDestroy", new LuaCSFunction(UIEffect_ZPositionHandlerWrap.OnDestroy));
		L.RegFunction("__eq", new LuaCSFunction(UIEffect_ZPositionHandlerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// AllEffects holds a List of Transform, so its getter and setter move a list object
		// between Lua and C# rather than a single Unity object.
		L.RegVar("AllEffects", new LuaCSFunction(UIEffect_ZPositionHandlerWrap.get_AllEffects), new LuaCSFunction(UIEffect_ZPositionHandlerWrap.set_AllEffects));
		L.RegVar("panel", new LuaCSFunction(UIEffect_ZPositionHandlerWrap.get_panel), new LuaCSFunction(UIEffect_ZPositionHandlerWrap.set_panel));
		L.RegVar("IsRegisterUIEffect", new LuaCSFunction(UIEffect_ZPositionHandlerWrap.get_IsRegisterUIEffect), new LuaCSFunction(UIEffect_ZPositionHandlerWrap.set_IsRegisterUIEffect));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is accepted; Start takes no arguments.
			ToLua.CheckArgsCount(L, 1);
			UIEffect_ZPositionHandler uIEffect_ZPositionHandler = (UIEffect_ZPositionHandler)ToLua.CheckObject<UIEffect_ZPositionHandler>(L, 1);
			uIEffect_ZPositionHandler.Start();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateAllEffect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIEffect_ZPositionHandler uIEffect_ZPositionHandler = (UIEffect_ZPositionHandler)ToLua.CheckObject<UIEffect_ZPositionHandler>(L, 1);
			uIEffect_ZPositionHandler.UpdateAllEffect();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateEffectZValue(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments are required. handler:UpdateEffectZValue(t) puts the handler in slot 1
			// and the Transform t in slot 2, while a call without t fails the count check.
			ToLua.CheckArgsCount(L, 2);
			UIEffect_ZPositionHandler uIEffect_ZPositionHandler = (UIEffect_ZPositionHandler)ToLua.CheckObject<UIEffect_ZPositionHandler>(L, 1);
			UnityEngine.Transform element = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			uIEffect_ZPositionHandler.UpdateEffectZValue(element);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDestroy(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIEffect_ZPositionHandler uIEffect_ZPositionHandler = (UIEffect_ZPositionHandler)ToLua.CheckObject<UIEffect_ZPositionHandler>(L, 1);
			uIEffect_ZPositionHandler.OnDestroy();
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
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed component compares equal to null
			// instead of by plain reference.
			bool b = x == rhs;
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
	private static int get_AllEffects(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The receiver read is unchecked, as in the other accessors. Nil or a wrong type
			// throws inside the try and is reported with the message naming AllEffects.
			obj = ToLua.ToObject(L, 1);
			UIEffect_ZPositionHandler uIEffect_ZPositionHandler = (UIEffect_ZPositionHandler)obj;
			List<UnityEngine.Transform> allEffects = uIEffect_ZPositionHandler.AllEffects;
			// The list is pushed with PushSealed typed to List<Transform>, not through the general
			// Push used for the Unity objects.
			ToLua.PushSealed<List<UnityEngine.Transform>>(L, allEffects);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AllEffects on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_panel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIEffect_ZPositionHandler uIEffect_ZPositionHandler = (UIEffect_ZPositionHandler)obj;
			UIPanel o = uIEffect_ZPositionHandler.panel;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index panel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsRegisterUIEffect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIEffect_ZPositionHandler uIEffect_ZPositionHandler = (UIEffect_ZPositionHandler)obj;
			bool isRegisterUIEffect = uIEffect_ZPositionHandler.IsRegisterUIEffect;
			LuaDLL.lua_pushboolean(L, isRegisterUIEffect);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsRegisterUIEffect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AllEffects(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIEffect_ZPositionHandler uIEffect_ZPositionHandler = (UIEffect_ZPositionHandler)obj;
			// The non-generic CheckObject checks slot 2 against List<Transform> before the cast,
			// and the component's list reference is then replaced with the result.
			List<UnityEngine.Transform> allEffects = (List<UnityEngine.Transform>)ToLua.CheckObject(L, 2, typeof(List<UnityEngine.Transform>));
			uIEffect_ZPositionHandler.AllEffects = allEffects;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AllEffects on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_panel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIEffect_ZPositionHandler uIEffect_ZPositionHandler = (UIEffect_ZPositionHandler)obj;
			// CheckObject requires slot 2 to hold a UIPanel before it is assigned.
			UIPanel panel = (UIPanel)ToLua.CheckObject<UIPanel>(L, 2);
			uIEffect_ZPositionHandler.panel = panel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index panel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsRegisterUIEffect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIEffect_ZPositionHandler uIEffect_ZPositionHandler = (UIEffect_ZPositionHandler)obj;
			// luaL_checkboolean requires a Lua boolean in slot 2, so a number such as 1 is not
			// accepted as true.
			bool isRegisterUIEffect = LuaDLL.luaL_checkboolean(L, 2);
			uIEffect_ZPositionHandler.IsRegisterUIEffect = isRegisterUIEffect;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsRegisterUIEffect on a nil value");
		}
		return result;
	}
}
