/*
 * Exposes UIAnchor components to Lua through the ToLua binding layer. Register opens the UIAnchor
 * class with MonoBehaviour as its base, then binds Lua equality, tostring and six fields, each
 * field as a getter and setter pair of static callbacks. Each callback takes the component from
 * Lua stack slot 1, reads or writes one field, and returns how many values it pushed: 1 for
 * getters and op_Equality, 0 for setters. Exceptions are turned into Lua errors by
 * toluaL_exception, which is handed the target object and a nil-value message for that field.
 */
using System;
using LuaInterface;

public class UIAnchorWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call up to EndClass is made on the class opened here, so
		// the order BeginClass, registrations, EndClass must be kept.
		L.BeginClass(typeof(UIAnchor), typeof(UnityEngine.MonoBehaviour), null);
		// Lua == on two anchors calls op_Equality, so the comparison uses UnityEngine.Object's
		// overloaded operator and not plain reference identity.
		L.RegFunction("__eq", new LuaCSFunction(UIAnchorWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a Lua field name with a getter and a setter: reading anchor.uiCamera
		// in Lua calls get_uiCamera, and assigning to it calls set_uiCamera.
		L.RegVar("uiCamera", new LuaCSFunction(UIAnchorWrap.get_uiCamera), new LuaCSFunction(UIAnchorWrap.set_uiCamera));
		L.RegVar("container", new LuaCSFunction(UIAnchorWrap.get_container), new LuaCSFunction(UIAnchorWrap.set_container));
		L.RegVar("side", new LuaCSFunction(UIAnchorWrap.get_side), new LuaCSFunction(UIAnchorWrap.set_side));
		L.RegVar("runOnlyOnce", new LuaCSFunction(UIAnchorWrap.get_runOnlyOnce), new LuaCSFunction(UIAnchorWrap.set_runOnlyOnce));
		L.RegVar("relativeOffset", new LuaCSFunction(UIAnchorWrap.get_relativeOffset), new LuaCSFunction(UIAnchorWrap.set_relativeOffset));
		L.RegVar("pixelOffset", new LuaCSFunction(UIAnchorWrap.get_pixelOffset), new LuaCSFunction(UIAnchorWrap.set_pixelOffset));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which ahead-of-time platforms such as
	/// IL2CPP need before Lua can call it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two arguments are required; any other count throws, and the catch turns that
			// into a Lua error.
			ToLua.CheckArgsCount(L, 2);
			// Both sides are cast to UnityEngine.Object rather than UIAnchor, so an anchor can be
			// compared with any Unity object.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == also reports a destroyed object as equal to null.
			bool b = lhs == obj;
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
	private static int get_uiCamera(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass the target, null if it was never
		// set, to toluaL_exception with the field's nil-value message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A value that is not a UIAnchor throws InvalidCastException here; a null casts fine
			// and throws NullReferenceException on the field access below.
			UIAnchor uIAnchor = (UIAnchor)obj;
			UnityEngine.Camera uiCamera = uIAnchor.uiCamera;
			ToLua.PushSealed(L, uiCamera);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index uiCamera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_container(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIAnchor uIAnchor = (UIAnchor)obj;
			UnityEngine.GameObject container = uIAnchor.container;
			ToLua.PushSealed(L, container);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index container on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_side(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIAnchor uIAnchor = (UIAnchor)obj;
			UIAnchor.Side side = uIAnchor.side;
			// The enum goes through the general Push overload rather than a type-specific one.
			ToLua.Push(L, side);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index side on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_runOnlyOnce(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIAnchor uIAnchor = (UIAnchor)obj;
			bool b = uIAnchor.runOnlyOnce;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index runOnlyOnce on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_relativeOffset(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIAnchor uIAnchor = (UIAnchor)obj;
			UnityEngine.Vector2 relativeOffset = uIAnchor.relativeOffset;
			// Vector2 is a struct, so Lua receives a copy; editing it in Lua changes nothing until
			// it is assigned back through set_relativeOffset.
			ToLua.Push(L, relativeOffset);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index relativeOffset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pixelOffset(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIAnchor uIAnchor = (UIAnchor)obj;
			UnityEngine.Vector2 pixelOffset = uIAnchor.pixelOffset;
			ToLua.Push(L, pixelOffset);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index pixelOffset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_uiCamera(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIAnchor uIAnchor = (UIAnchor)obj;
			// CheckObject checks that slot 2 holds a Camera and raises an error otherwise, before
			// the cast.
			UnityEngine.Camera uiCamera = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			uIAnchor.uiCamera = uiCamera;
			// Setters push nothing, so they report zero results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index uiCamera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_container(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIAnchor uIAnchor = (UIAnchor)obj;
			UnityEngine.GameObject container = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			uIAnchor.container = container;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index container on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_side(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIAnchor uIAnchor = (UIAnchor)obj;
			// The enum value comes back boxed from CheckObject and is unboxed by the cast.
			UIAnchor.Side side = (UIAnchor.Side)ToLua.CheckObject(L, 2, typeof(UIAnchor.Side));
			uIAnchor.side = side;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index side on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_runOnlyOnce(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIAnchor uIAnchor = (UIAnchor)obj;
			// luaL_checkboolean requires a Lua boolean in slot 2, so a number or string is
			// rejected rather than converted by truthiness.
			bool runOnlyOnce = LuaDLL.luaL_checkboolean(L, 2);
			uIAnchor.runOnlyOnce = runOnlyOnce;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index runOnlyOnce on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_relativeOffset(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIAnchor uIAnchor = (UIAnchor)obj;
			// The Vector2 read from slot 2 is copied into the field, so later changes to the Lua
			// value do not reach the anchor.
			UnityEngine.Vector2 relativeOffset = ToLua.ToVector2(L, 2);
			uIAnchor.relativeOffset = relativeOffset;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index relativeOffset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pixelOffset(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIAnchor uIAnchor = (UIAnchor)obj;
			UnityEngine.Vector2 pixelOffset = ToLua.ToVector2(L, 2);
			uIAnchor.pixelOffset = pixelOffset;
			result = 0;
		}
		catch (Exception e)
		{
			// Setters reuse the getter's nil-value message, so an error reads the same whether the
			// field was read or written.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index pixelOffset on a nil value");
		}
		return result;
	}
}
