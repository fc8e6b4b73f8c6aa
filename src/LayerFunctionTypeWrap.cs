/*
 * Publishes the LayerFunctionType enum to Lua with ToLua as read-only constants plus helpers that
 * convert between the enum and integers. Register also installs this wrapper's type check and push
 * routines in ToLua's generic traits, so other bindings can accept and return the enum.
 */
using System;
using LuaInterface;

public class LayerFunctionTypeWrap
{
    public LayerFunctionTypeWrap()
    {
    }

    public static void Register(LuaState L)
    {
		L.BeginEnum(typeof(LayerFunctionType));
		// A null setter makes each constant read-only from Lua.
		L.RegVar("ShowLayer", get_ShowLayer, null);
		L.RegVar("HideLayer", get_HideLayer, null);
		L.RegVar("ShowUI", get_ShowUI, null);
		L.RegVar("CloseUI", get_CloseUI, null);
		L.RegVar("CloseAllUI", get_CloseAllUI, null);
		L.RegVar("CloseStoryAllUI", get_CloseStoryAllUI, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.RegFunction("EnumToInt", EnumToInt);
		L.EndEnum();
		// These assignments must follow EndEnum; generic ToLua code uses them to check and push
		// LayerFunctionType values.
		TypeTraits<LayerFunctionType>.Check = CheckType;
		StackTraits<LayerFunctionType>.Push = Push; 
    }

	static void Push(IntPtr L, LayerFunctionType arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(LayerFunctionType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShowLayer(IntPtr L)
	{
		ToLua.Push(L, LayerFunctionType.ShowLayer);

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HideLayer(IntPtr L)
	{
		ToLua.Push(L, LayerFunctionType.HideLayer);

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShowUI(IntPtr L)
	{
		ToLua.Push(L, LayerFunctionType.ShowUI);

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CloseUI(IntPtr L)
	{
		ToLua.Push(L, LayerFunctionType.CloseUI);

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CloseAllUI(IntPtr L)
	{
		ToLua.Push(L, LayerFunctionType.CloseAllUI);

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CloseStoryAllUI(IntPtr L)
	{
		ToLua.Push(L, LayerFunctionType.CloseStoryAllUI);

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber does no type check, so a non-number reads as 0; the enum cast below does
		// not verify that the integer matches a declared member.
		int arg = (int)LuaDLL.lua_tonumber(L, 1);
		LayerFunctionType o = (LayerFunctionType)arg;
		ToLua.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnumToInt(IntPtr L)
	{
		// CheckObject raises a Lua error when slot 1 is not a LayerFunctionType, so only real enum
		// values reach the int conversion.
		LayerFunctionType arg = (LayerFunctionType)ToLua.CheckObject(L, 1, typeof(LayerFunctionType));
		int o = (int)arg;
		ToLua.Push(L, o);
		return 1;
	}
}
