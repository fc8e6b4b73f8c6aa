/*
 * Exposes UIItemBundleControl to Lua. Register declares the class with MonoBehaviour as its base
 * and maps two names to static callbacks, plus the shared __tostring helper. Each callback reads
 * its arguments from the Lua stack, calls into C#, and returns how many results it pushed.
 */
using System;
using LuaInterface;

public class UIItemBundleControlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIItemBundleControl), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetUIPathDataInfo", new LuaCSFunction(UIItemBundleControlWrap.SetUIPathDataInfo));
		L.RegFunction("__eq", new LuaCSFunction(UIItemBundleControlWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetUIPathDataInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIItemBundleControl uIItemBundleControl = (UIItemBundleControl)ToLua.CheckObject<UIItemBundleControl>(L, 1);
			UIPathData uIPathData = (UIPathData)ToLua.CheckObject<UIPathData>(L, 2);
			uIItemBundleControl.SetUIPathDataInfo(uIPathData);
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
			// Uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal to
			// null. An argument that is not a UnityEngine.Object fails the cast above and is
			// reported as a Lua error.
			bool b2 = a == b;
			LuaDLL.lua_pushboolean(L, b2);
			return 1;
		}
		catch (Exception exception)
		{
			return LuaDLL.toluaL_exception(L, exception);
		}
	}
}
