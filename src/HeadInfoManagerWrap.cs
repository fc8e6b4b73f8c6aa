/*
 * Exposes the HeadInfoManager component to Lua through the ToLua runtime. Register builds a Lua
 * class table for it and maps each Lua-visible name to one of the static callbacks below. Each
 * callback reads its arguments from the Lua stack, forwards them to the matching C# member, pushes
 * any result and returns how many values it pushed. Members that are static on HeadInfoManager are
 * called without a self argument, while instance members expect the component in stack slot 1, so
 * their argument counts include that slot. Any exception, including a failed type check or a wrong
 * argument count, is caught and raised as a Lua error so it does not propagate out of the
 * callback.
 */
using System;
using LuaInterface;

public class HeadInfoManagerWrap
{
	/// <summary>
	/// Registers the class with MonoBehaviour named as its base type. Every RegFunction and RegVar
	/// call must sit between BeginClass and EndClass, because that pair decides which class table
	/// the names land in.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeadInfoManager), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("ShowOrHideNameBoard", ShowOrHideNameBoard);
		L.RegFunction("ChangeShowModelToDramaAnimation", ChangeShowModelToDramaAnimation);
		L.RegFunction("ChangeShowModelToNormalState", ChangeShowModelToNormalState);
		L.RegFunction("SetForceHideNameBoardForMainCamera", SetForceHideNameBoardForMainCamera);
		L.RegFunction("ClearForceHideNameBoardState", ClearForceHideNameBoardState);
		L.RegFunction("HideNameBoardPanel", HideNameBoardPanel);
		L.RegFunction("HandleScreenResize", HandleScreenResize);
		L.RegFunction("CreateHeadInfo", CreateHeadInfo);
		L.RegFunction("GetCreatedNameBoardCount", GetCreatedNameBoardCount);
		L.RegFunction("GetAttachObj", GetAttachObj);
		L.RegFunction("ReleaseHeadInfo", ReleaseHeadInfo);
		L.RegFunction("OnDestroy", OnDestroy);
		L.RegFunction("ClearAllHeadInfo", ClearAllHeadInfo);
		L.RegFunction("LateUpdate", LateUpdate);
		L.RegFunction("UpdateHeadInfoPosition", UpdateHeadInfoPosition);
		L.RegFunction("UpdateScale", UpdateScale);
		// The two metamethods hook Lua operators. "==" between two wrapped objects runs
		// op_Equality below, and tostring() uses ToLua's shared helper rather than a method of
		// this class.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter. Reading the field from Lua calls the getter,
		// and assigning to it calls the setter with the new value in stack slot 2.
		L.RegVar("ScaleVector", get_ScaleVector, set_ScaleVector);
		L.RegVar("FontScale", get_FontScale, set_FontScale);
		L.RegVar("DPIPercent", get_DPIPercent, set_DPIPercent);
		L.RegVar("HeadInfoPrefab", get_HeadInfoPrefab, set_HeadInfoPrefab);
		L.RegVar("HalfScreenSize", get_HalfScreenSize, set_HalfScreenSize);
		L.RegVar("CameraForNameBoard", get_CameraForNameBoard, set_CameraForNameBoard);
		L.RegVar("Instance", get_Instance, set_Instance);
		L.RegVar("HeadInfoAttachPoint", get_HeadInfoAttachPoint, set_HeadInfoAttachPoint);
		L.RegVar("VisiblePanel", get_VisiblePanel, set_VisiblePanel);
		L.RegVar("FirstPanel", get_FirstPanel, set_FirstPanel);
		L.RegVar("SecondPanel", get_SecondPanel, set_SecondPanel);
		L.RegVar("ThirdPanel", get_ThirdPanel, set_ThirdPanel);
		L.RegVar("FourthPanel", get_FourthPanel, set_FourthPanel);
		L.RegVar("MaxChildCount", get_MaxChildCount, set_MaxChildCount);
		L.RegVar("childCount", get_childCount, set_childCount);
		L.RegVar("CachedMainCamera", get_CachedMainCamera, set_CachedMainCamera);
		L.RegVar("hasLoadItem", get_hasLoadItem, set_hasLoadItem);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a native callback of delegate type LuaCSFunction
	/// so it can be handed to the Lua runtime. The int it returns is the number of values left on
	/// the stack as results, and the same pattern holds for every callback in this class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowOrHideNameBoard(IntPtr L)
	{
		try
		{
			// ShowOrHideNameBoard is static, so the only argument is the boolean in slot 1.
			// Calling it with colon syntax would add a self and fail the count check.
			// luaL_checkboolean rejects a value in that slot that is not a boolean.
			ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
			HeadInfoManager.ShowOrHideNameBoard(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// Converts the exception into a Lua error. The returned count is what the Lua side
			// receives in place of normal results.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeShowModelToDramaAnimation(IntPtr L)
	{
		try
		{
			// Slot 1 is the manager (obj:ChangeShowModelToDramaAnimation(cam) puts obj there) and
			// slot 2 must hold a Camera. The type-based CheckObject raises if it holds something
			// else.
			ToLua.CheckArgsCount(L, 2);
			HeadInfoManager obj = (HeadInfoManager)ToLua.CheckObject<HeadInfoManager>(L, 1);
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.ChangeShowModelToDramaAnimation(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeShowModelToNormalState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeadInfoManager obj = (HeadInfoManager)ToLua.CheckObject<HeadInfoManager>(L, 1);
			obj.ChangeShowModelToNormalState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetForceHideNameBoardForMainCamera(IntPtr L)
	{
		try
		{
			// The expected count is zero, so this static method has to be called with dot syntax.
			// Even an implicit self from colon syntax makes the count 1 and raises an error.
			ToLua.CheckArgsCount(L, 0);
			HeadInfoManager.SetForceHideNameBoardForMainCamera();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearForceHideNameBoardState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			HeadInfoManager.ClearForceHideNameBoardState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideNameBoardPanel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			HeadInfoManager.HideNameBoardPanel();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HandleScreenResize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeadInfoManager obj = (HeadInfoManager)ToLua.CheckObject<HeadInfoManager>(L, 1);
			obj.HandleScreenResize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateHeadInfo(IntPtr L)
	{
		try
		{
			// Four slots are needed: the manager, the Transform the head info is built for, a
			// callback, and a boolean flag. For example, mgr:CreateHeadInfo(tr, fn, true) gives 4
			// slots.
			ToLua.CheckArgsCount(L, 4);
			HeadInfoManager obj = (HeadInfoManager)ToLua.CheckObject<HeadInfoManager>(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			// CheckDelegate turns the Lua function in slot 3 into an Action<UIHeadInfo>. Because
			// nothing is pushed back here, this delegate is the only value this binding passes
			// that can carry a UIHeadInfo back to Lua.
			System.Action<UIHeadInfo> arg1 = (System.Action<UIHeadInfo>)ToLua.CheckDelegate<System.Action<UIHeadInfo>>(L, 3);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.CreateHeadInfo(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCreatedNameBoardCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeadInfoManager obj = (HeadInfoManager)ToLua.CheckObject<HeadInfoManager>(L, 1);
			int o = obj.GetCreatedNameBoardCount();
			// The count is pushed as a Lua integer, and returning 1 tells Lua that exactly one
			// result is on the stack.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAttachObj(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeadInfoManager obj = (HeadInfoManager)ToLua.CheckObject<HeadInfoManager>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			UnityEngine.Transform o = obj.GetAttachObj(arg0);
			// The cast to UnityEngine.Object chooses the Push overload used for engine objects, so
			// the Transform arrives in Lua as a wrapped engine object.
			ToLua.Push(L, (UnityEngine.Object)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReleaseHeadInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeadInfoManager obj = (HeadInfoManager)ToLua.CheckObject<HeadInfoManager>(L, 1);
			// ReleaseHeadInfo takes the UIHeadInfo to release in slot 2. CheckObject<UIHeadInfo>
			// raises if that slot holds a value of another type.
			UIHeadInfo arg0 = (UIHeadInfo)ToLua.CheckObject<UIHeadInfo>(L, 2);
			obj.ReleaseHeadInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeadInfoManager obj = (HeadInfoManager)ToLua.CheckObject<HeadInfoManager>(L, 1);
			// Unity calls a MonoBehaviour's OnDestroy on its own when the object is destroyed.
			// Calling it through this binding runs the same method from Lua at a time of the
			// caller's choosing.
			obj.OnDestroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearAllHeadInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeadInfoManager obj = (HeadInfoManager)ToLua.CheckObject<HeadInfoManager>(L, 1);
			obj.ClearAllHeadInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LateUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeadInfoManager obj = (HeadInfoManager)ToLua.CheckObject<HeadInfoManager>(L, 1);
			// LateUpdate is likewise a Unity per-frame message. Invoking it from Lua runs one more
			// pass in addition to the engine's own per-frame call.
			obj.LateUpdate();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateHeadInfoPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeadInfoManager obj = (HeadInfoManager)ToLua.CheckObject<HeadInfoManager>(L, 1);
			UIHeadInfo arg0 = (UIHeadInfo)ToLua.CheckObject<UIHeadInfo>(L, 2);
			// Recomputes placement for a single UIHeadInfo passed in slot 2, rather than for every
			// head info the manager holds.
			obj.UpdateHeadInfoPosition(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeadInfoManager obj = (HeadInfoManager)ToLua.CheckObject<HeadInfoManager>(L, 1);
			obj.UpdateScale();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject performs no type check. A slot that does not hold a UnityEngine.Object (or
			// nil) makes the cast throw, and that becomes a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both operands are typed UnityEngine.Object, so this uses Unity's overloaded ==
			// operator rather than plain reference equality. Under that operator a component whose
			// object has been destroyed compares equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ScaleVector(IntPtr L)
	{
		try
		{
			// Getters for static fields ignore the stack entirely and push the current shared
			// value. Every manager instance and the class table therefore read the same
			// ScaleVector.
			ToLua.Push(L, HeadInfoManager.ScaleVector);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FontScale(IntPtr L)
	{
		try
		{
			// The float is widened to a Lua number. A FontScale of 1.5f reads back in Lua as 1.5.
			LuaDLL.lua_pushnumber(L, HeadInfoManager.FontScale);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DPIPercent(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, HeadInfoManager.DPIPercent);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeadInfoPrefab(IntPtr L)
	{
		try
		{
			// PushSealed is used for the prefab field, and the getter still returns one value when
			// the field is unset.
			ToLua.PushSealed(L, HeadInfoManager.HeadInfoPrefab);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HalfScreenSize(IntPtr L)
	{
		try
		{
			ToLua.Push(L, HeadInfoManager.HalfScreenSize);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CameraForNameBoard(IntPtr L)
	{
		// o is declared before the try block so the catch can pass whatever was read from slot 1
		// to toluaL_exception. When slot 1 is nil, the field access throws and the error is
		// reported with the "nil value" message instead of a bare exception.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// The cast is unchecked beyond the runtime cast. A slot-1 value of another type throws
			// InvalidCastException, which the catch also turns into a Lua error.
			HeadInfoManager obj = (HeadInfoManager)o;
			UnityEngine.Camera ret = obj.CameraForNameBoard;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraForNameBoard on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is the static HeadInfoManager reference. It is pushed through the
			// UnityEngine.Object overload, like the component values returned elsewhere.
			ToLua.Push(L, (UnityEngine.Object)HeadInfoManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeadInfoAttachPoint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeadInfoManager obj = (HeadInfoManager)o;
			UnityEngine.GameObject ret = obj.HeadInfoAttachPoint;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeadInfoAttachPoint on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VisiblePanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeadInfoManager obj = (HeadInfoManager)o;
			UnityEngine.Transform ret = obj.VisiblePanel;
			// The panel getters (VisiblePanel, FirstPanel through FourthPanel) share this shape
			// and differ only in the instance field they read from the manager in slot 1.
			ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VisiblePanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FirstPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeadInfoManager obj = (HeadInfoManager)o;
			UnityEngine.Transform ret = obj.FirstPanel;
			ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FirstPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SecondPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeadInfoManager obj = (HeadInfoManager)o;
			UnityEngine.Transform ret = obj.SecondPanel;
			ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SecondPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ThirdPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeadInfoManager obj = (HeadInfoManager)o;
			UnityEngine.Transform ret = obj.ThirdPanel;
			ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ThirdPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FourthPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeadInfoManager obj = (HeadInfoManager)o;
			UnityEngine.Transform ret = obj.FourthPanel;
			ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FourthPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxChildCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeadInfoManager obj = (HeadInfoManager)o;
			int ret = obj.MaxChildCount;
			// MaxChildCount is pushed as a Lua integer, matching the int type of the field.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxChildCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_childCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeadInfoManager obj = (HeadInfoManager)o;
			// childCount is a Dictionary keyed by Transform with int values. The getter pushes the
			// dictionary object as a whole rather than converting it to a Lua table.
			System.Collections.Generic.Dictionary<UnityEngine.Transform, int> ret = obj.childCount;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index childCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CachedMainCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeadInfoManager obj = (HeadInfoManager)o;
			UnityEngine.Camera ret = obj.CachedMainCamera;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CachedMainCamera on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasLoadItem(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, HeadInfoManager.hasLoadItem);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ScaleVector(IntPtr L)
	{
		try
		{
			// Setters read the new value from slot 2, because slot 1 holds the indexed object or
			// class table. Static setters such as this one never look at slot 1. ToVector2 reads
			// slot 2 as a Vector2.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			HeadInfoManager.ScaleVector = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FontScale(IntPtr L)
	{
		try
		{
			// luaL_checknumber returns a double that is narrowed to float here. It raises an error
			// when slot 2 is not a number.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			HeadInfoManager.FontScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DPIPercent(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			HeadInfoManager.DPIPercent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HeadInfoPrefab(IntPtr L)
	{
		try
		{
			// The prefab must be a GameObject. The type-based CheckObject raises for any other
			// engine object placed in slot 2.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			HeadInfoManager.HeadInfoPrefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HalfScreenSize(IntPtr L)
	{
		try
		{
			// HalfScreenSize is a Vector3, unlike ScaleVector, so the value in slot 2 is read with
			// ToVector3.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			HeadInfoManager.HalfScreenSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CameraForNameBoard(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeadInfoManager obj = (HeadInfoManager)o;
			// The self in slot 1 is only cast, while the value in slot 2 is type-checked as a
			// Camera. Either failure ends in the catch below with the CameraForNameBoard message.
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.CameraForNameBoard = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraForNameBoard on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		try
		{
			// Assigning HeadInfoManager.Instance from Lua replaces the static reference that
			// get_Instance returns for all later readers. The value must be a HeadInfoManager in
			// slot 2.
			HeadInfoManager arg0 = (HeadInfoManager)ToLua.CheckObject<HeadInfoManager>(L, 2);
			HeadInfoManager.Instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HeadInfoAttachPoint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeadInfoManager obj = (HeadInfoManager)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.HeadInfoAttachPoint = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeadInfoAttachPoint on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VisiblePanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeadInfoManager obj = (HeadInfoManager)o;
			// The panel setters use the generic CheckObject<Transform>. Each replaces one
			// Transform field on the manager in slot 1.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.VisiblePanel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VisiblePanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FirstPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeadInfoManager obj = (HeadInfoManager)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.FirstPanel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FirstPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SecondPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeadInfoManager obj = (HeadInfoManager)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.SecondPanel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SecondPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ThirdPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeadInfoManager obj = (HeadInfoManager)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.ThirdPanel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ThirdPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FourthPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeadInfoManager obj = (HeadInfoManager)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.FourthPanel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FourthPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MaxChildCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeadInfoManager obj = (HeadInfoManager)o;
			// The Lua number is truncated toward zero when cast to int. Assigning 3.9 stores 3,
			// and -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.MaxChildCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxChildCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_childCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeadInfoManager obj = (HeadInfoManager)o;
			// Replaces the whole dictionary reference on the manager instead of merging entries.
			// The value in slot 2 must be a Dictionary<Transform, int>.
			System.Collections.Generic.Dictionary<UnityEngine.Transform, int> arg0 = (System.Collections.Generic.Dictionary<UnityEngine.Transform, int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<UnityEngine.Transform, int>));
			obj.childCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index childCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CachedMainCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeadInfoManager obj = (HeadInfoManager)o;
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			// CachedMainCamera gets the same Camera type check as CameraForNameBoard, but it is
			// stored in a separate instance field.
			obj.CachedMainCamera = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CachedMainCamera on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hasLoadItem(IntPtr L)
	{
		try
		{
			// hasLoadItem is static, so assigning it through any instance or the class table
			// changes the single shared flag.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			HeadInfoManager.hasLoadItem = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
