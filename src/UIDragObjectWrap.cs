/*
 * Exposes UIDragObject to Lua through tolua. Register declares the type with MonoBehaviour as its
 * base and binds two methods, an equality metamethod, tostring and eight read-write fields to the
 * static callbacks below. Each callback reads its arguments from Lua stack slots starting at 1,
 * calls or touches the C# object, pushes any result, and returns how many values it pushed. Method
 * callbacks check the argument count and the receiver's type first, while field accessors cast
 * slot 1 directly. Exceptions are caught and passed to LuaDLL.toluaL_exception, whose return value
 * becomes the callback's return.
 */
using System;
using LuaInterface;

public class UIDragObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIDragObject), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("CancelMovement", new LuaCSFunction(UIDragObjectWrap.CancelMovement));
		L.RegFunction("CancelSpring", new LuaCSFunction(UIDragObjectWrap.CancelSpring));
		// __eq makes Lua's == operator on two wrapped objects go through the Unity equality check
		// in op_Equality instead of plain userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(UIDragObjectWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so a Lua read of obj.target runs get_target
		// and an assignment to it runs set_target.
		L.RegVar("target", new LuaCSFunction(UIDragObjectWrap.get_target), new LuaCSFunction(UIDragObjectWrap.set_target));
		L.RegVar("panelRegion", new LuaCSFunction(UIDragObjectWrap.get_panelRegion), new LuaCSFunction(UIDragObjectWrap.set_panelRegion));
		L.RegVar("scrollMomentum", new LuaCSFunction(UIDragObjectWrap.get_scrollMomentum), new LuaCSFunction(UIDragObjectWrap.set_scrollMomentum));
		L.RegVar("restrictWithinPanel", new LuaCSFunction(UIDragObjectWrap.get_restrictWithinPanel), new LuaCSFunction(UIDragObjectWrap.set_restrictWithinPanel));
		L.RegVar("contentRect", new LuaCSFunction(UIDragObjectWrap.get_contentRect), new LuaCSFunction(UIDragObjectWrap.set_contentRect));
		L.RegVar("dragEffect", new LuaCSFunction(UIDragObjectWrap.get_dragEffect), new LuaCSFunction(UIDragObjectWrap.set_dragEffect));
		L.RegVar("momentumAmount", new LuaCSFunction(UIDragObjectWrap.get_momentumAmount), new LuaCSFunction(UIDragObjectWrap.set_momentumAmount));
		L.RegVar("dragMovement", new LuaCSFunction(UIDragObjectWrap.get_dragMovement), new LuaCSFunction(UIDragObjectWrap.set_dragMovement));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which ahead-of-time compiled builds
	/// need before the Lua runtime can call a static managed method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CancelMovement(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is accepted, so obj:CancelMovement() passes one argument and
			// succeeds, while obj.CancelMovement() passes none and fails the count check.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects a slot 1 value that is not a UIDragObject before the method
			// runs.
			UIDragObject uIDragObject = (UIDragObject)ToLua.CheckObject<UIDragObject>(L, 1);
			uIDragObject.CancelMovement();
			result = 0;
		}
		catch (Exception e)
		{
			// The exception is turned into a Lua error here rather than being left to unwind
			// through the native Lua frames.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CancelSpring(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIDragObject uIDragObject = (UIDragObject)ToLua.CheckObject<UIDragObject>(L, 1);
			uIDragObject.CancelSpring();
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
			// Both operands are read with ToObject rather than CheckObject, so any two Unity
			// objects can be compared; a non-Unity value fails the cast and ends up in the catch.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == runs here, so a destroyed object compares equal to null
			// instead of being compared by plain reference.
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
	private static int get_target(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass whatever slot 1 held, possibly
		// null, to the error handler together with the nil-index message.
		object obj = null;
		int result;
		try
		{
			// The value is not type-checked here. A nil receiver makes the field read below throw
			// a NullReferenceException, and a value of another type throws at the cast; both end
			// in the catch.
			obj = ToLua.ToObject(L, 1);
			UIDragObject uIDragObject = (UIDragObject)obj;
			UnityEngine.Transform o = uIDragObject.target;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index target on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_panelRegion(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIDragObject uIDragObject = (UIDragObject)obj;
			UIPanel o = uIDragObject.panelRegion;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index panelRegion on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scrollMomentum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIDragObject uIDragObject = (UIDragObject)obj;
			// Vector3 is a struct, so the Lua side gets the value as it is now, and editing it in
			// Lua changes nothing until it is assigned back through set_scrollMomentum.
			UnityEngine.Vector3 vector = uIDragObject.scrollMomentum;
			ToLua.Push(L, vector);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollMomentum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_restrictWithinPanel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIDragObject uIDragObject = (UIDragObject)obj;
			bool restrictWithinPanel = uIDragObject.restrictWithinPanel;
			LuaDLL.lua_pushboolean(L, restrictWithinPanel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index restrictWithinPanel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_contentRect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIDragObject uIDragObject = (UIDragObject)obj;
			UIRect o = uIDragObject.contentRect;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index contentRect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dragEffect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIDragObject uIDragObject = (UIDragObject)obj;
			UIDragObject.DragEffect o = uIDragObject.dragEffect;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dragEffect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_momentumAmount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIDragObject uIDragObject = (UIDragObject)obj;
			float momentumAmount = uIDragObject.momentumAmount;
			// The float is widened to a double for Lua. Widening is exact, so a stored 0.35f reads
			// back in Lua as 0.3499999940395355.
			LuaDLL.lua_pushnumber(L, (double)momentumAmount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index momentumAmount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dragMovement(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIDragObject uIDragObject = (UIDragObject)obj;
			UnityEngine.Vector3 vector = uIDragObject.dragMovement;
			ToLua.Push(L, vector);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dragMovement on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_target(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIDragObject uIDragObject = (UIDragObject)obj;
			// CheckObject requires slot 2 to hold a Transform. The setter pushes nothing, so it
			// returns 0.
			UnityEngine.Transform target = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			uIDragObject.target = target;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index target on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_panelRegion(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIDragObject uIDragObject = (UIDragObject)obj;
			UIPanel panelRegion = (UIPanel)ToLua.CheckObject<UIPanel>(L, 2);
			uIDragObject.panelRegion = panelRegion;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index panelRegion on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scrollMomentum(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIDragObject uIDragObject = (UIDragObject)obj;
			// The vector in slot 2 is read with ToVector3, not with the CheckObject path used by
			// the reference-typed setters.
			UnityEngine.Vector3 scrollMomentum = ToLua.ToVector3(L, 2);
			uIDragObject.scrollMomentum = scrollMomentum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollMomentum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_restrictWithinPanel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIDragObject uIDragObject = (UIDragObject)obj;
			// luaL_checkboolean requires a Lua boolean in slot 2.
			bool restrictWithinPanel = LuaDLL.luaL_checkboolean(L, 2);
			uIDragObject.restrictWithinPanel = restrictWithinPanel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index restrictWithinPanel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_contentRect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIDragObject uIDragObject = (UIDragObject)obj;
			UIRect contentRect = (UIRect)ToLua.CheckObject<UIRect>(L, 2);
			uIDragObject.contentRect = contentRect;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index contentRect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dragEffect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIDragObject uIDragObject = (UIDragObject)obj;
			// The enum goes through the non-generic CheckObject with its Type, and the returned
			// object is unboxed to DragEffect.
			UIDragObject.DragEffect dragEffect = (UIDragObject.DragEffect)ToLua.CheckObject(L, 2, typeof(UIDragObject.DragEffect));
			uIDragObject.dragEffect = dragEffect;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dragEffect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_momentumAmount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIDragObject uIDragObject = (UIDragObject)obj;
			// The Lua double is narrowed to float. For example, assigning 0.1 stores 0.1f, about
			// 0.100000001, which get_momentumAmount then reports.
			float momentumAmount = (float)LuaDLL.luaL_checknumber(L, 2);
			uIDragObject.momentumAmount = momentumAmount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index momentumAmount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dragMovement(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIDragObject uIDragObject = (UIDragObject)obj;
			// As with scrollMomentum, the new vector is read from slot 2 with ToVector3.
			UnityEngine.Vector3 dragMovement = ToLua.ToVector3(L, 2);
			uIDragObject.dragMovement = dragMovement;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dragMovement on a nil value");
		}
		return result;
	}
}
