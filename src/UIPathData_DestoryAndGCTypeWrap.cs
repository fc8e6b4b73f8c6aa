/*
 * Exposes the UIPathData.DestoryAndGCType enum to Lua as a table of its six members, plus
 * IntToEnum and EnumToInt converters. Register also installs CheckType and Push into TypeTraits
 * and StackTraits for this enum. Generic ToLua type checks and pushes of the enum then go through
 * these two methods.
 */
using LuaInterface;
using System;

public class UIPathData_DestoryAndGCTypeWrap
{
    /// <summary>
    /// Every member is registered with a null setter, so Lua can read the values but not assign
    /// them.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginEnum(typeof(UIPathData.DestoryAndGCType));
        L.RegVar("DontDestory", get_DontDestory, null);
        L.RegVar("Destory_None", get_Destory_None, null);
        L.RegVar("Destory_Lua_GC", get_Destory_Lua_GC, null);
        L.RegVar("Destory_UnloadUnusedAssets", get_Destory_UnloadUnusedAssets, null);
        L.RegVar("Destory_Lua_GC_UnloadUnusedAssets", get_Destory_Lua_GC_UnloadUnusedAssets, null);
        L.RegVar("Destroy_UsePool", get_Destroy_UsePool, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.RegFunction("EnumToInt", EnumToInt);
        L.EndEnum();
        TypeTraits<UIPathData.DestoryAndGCType>.Check = CheckType;
        StackTraits<UIPathData.DestoryAndGCType>.Push = Push;
    }

    static void Push(IntPtr L, UIPathData.DestoryAndGCType arg)
    {
        ToLua.Push(L, arg);
    }

    static bool CheckType(IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(UIPathData.DestoryAndGCType), L, pos);
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DontDestory(IntPtr L)
    {
        ToLua.Push(L, UIPathData.DestoryAndGCType.DontDestory);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Destory_None(IntPtr L)
    {
        ToLua.Push(L, UIPathData.DestoryAndGCType.Destory_None);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Destory_Lua_GC(IntPtr L)
    {
        ToLua.Push(L, UIPathData.DestoryAndGCType.Destory_Lua_GC);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Destory_UnloadUnusedAssets(IntPtr L)
    {
        ToLua.Push(L, UIPathData.DestoryAndGCType.Destory_UnloadUnusedAssets);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Destory_Lua_GC_UnloadUnusedAssets(IntPtr L)
    {
        ToLua.Push(L, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Destroy_UsePool(IntPtr L)
    {
        ToLua.Push(L, UIPathData.DestoryAndGCType.Destroy_UsePool);
        return 1;
    }

    /// <summary>
    /// lua_tonumber yields 0 for a non-numeric argument, and a fractional number is truncated, so
    /// 2.9 gives 2. The cast does no range check: any integer becomes an enum value, whether or not
    /// a member has that value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        UIPathData.DestoryAndGCType o = (UIPathData.DestoryAndGCType)arg0;
        ToLua.Push(L, o);
        return 1;
    }

    /// <summary>
    /// Inverse of IntToEnum: the argument must be this enum type, and its underlying integer is
    /// pushed to Lua as a number.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int EnumToInt(IntPtr L)
    {
        UIPathData.DestoryAndGCType arg0 = (UIPathData.DestoryAndGCType)ToLua.CheckObject(L, 1, typeof(UIPathData.DestoryAndGCType));
        int o = (int)arg0;
        ToLua.Push(L, o);
        return 1;
    }
}
