/*
 * Registers a Lua static library named ProxyLua whose functions forward straight to the static
 * com.ixrinia.ProxyLua class. The wrapper keeps no state of its own, so any ordering between
 * BeginPush, Push and EndPCall is enforced only by ProxyLua itself. Numeric Lua arguments are
 * checked as numbers and cast to int. Each callback returns the number of values it left on the
 * Lua stack, and each converts a C# exception into a Lua error.
 */
using System;
using LuaInterface;

public class com_ixrinia_ProxyLuaWrap {
    public static void Register(LuaState L) {
        L.BeginStaticLibs("ProxyLua");
        L.RegFunction("SetProxyLua", SetProxyLua);
        L.RegFunction("BeginPush", BeginPush);
        L.RegFunction("Push", Push);
        L.RegFunction("EndPCall", EndPCall);
        L.RegFunction("DestoryId", DestoryId);
        L.EndStaticLibs();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int SetProxyLua(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 1);
            VirtualLuaFunction proxyLua = (VirtualLuaFunction)ToLua.CheckObject<VirtualLuaFunction>(L, 1);
            com.ixrinia.ProxyLua.SetProxyLua(proxyLua);
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int BeginPush(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 1);
            // A Lua number is truncated toward zero by the cast, so 3.7 becomes function id 3.
            int functionId = (int)LuaDLL.luaL_checknumber(L, 1);
            bool result = com.ixrinia.ProxyLua.BeginPush(functionId);
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int Push(IntPtr L) {
        try {
            // Overloads are chosen at run time by the count and the type of the Lua value. The
            // first check that matches wins, and any call that does not have exactly one argument
            // falls through to the error at the end.
            int count = LuaDLL.lua_gettop(L);
            // Texture2D and WWW are tested before the object catch-all, so userdata of those types
            // reach their typed overloads rather than Push(object).
            if (count == 1 && TypeChecker.CheckTypes<UnityEngine.Texture2D>(L, 1)) {
                UnityEngine.Texture2D texture = (UnityEngine.Texture2D)ToLua.ToObject(L, 1);
                com.ixrinia.ProxyLua.Push(texture);
                return 0;
            }
            if (count == 1 && TypeChecker.CheckTypes<UnityEngine.WWW>(L, 1)) {
                UnityEngine.WWW www = (UnityEngine.WWW)ToLua.ToObject(L, 1);
                com.ixrinia.ProxyLua.Push(www);
                return 0;
            }
            if (count == 1 && TypeChecker.CheckTypes<bool>(L, 1)) {
                // Only values that CheckTypes accepts as bool reach this branch, so the Lua true
                // or false passes through unchanged.
                bool b = LuaDLL.lua_toboolean(L, 1);
                com.ixrinia.ProxyLua.Push(b);
                return 0;
            }
            if (count == 1 && TypeChecker.CheckTypes<string>(L, 1)) {
                string s = ToLua.ToString(L, 1);
                com.ixrinia.ProxyLua.Push(s);
                return 0;
            }
            if (count == 1 && TypeChecker.CheckTypes<double>(L, 1)) {
                double d = LuaDLL.lua_tonumber(L, 1);
                com.ixrinia.ProxyLua.Push(d);
                return 0;
            }
            // As the last check, this takes any remaining single value, such as a table or other
            // userdata, as a plain object.
            if (count == 1 && TypeChecker.CheckTypes<object>(L, 1)) {
                object v = ToLua.ToVarObject(L, 1);
                com.ixrinia.ProxyLua.Push(v);
                return 0;
            }
            // This line is reached with zero or several arguments, or when no check above accepts
            // the value.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: com.ixrinia.ProxyLua.Push");
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int EndPCall(IntPtr L) {
        try {
            // Exactly zero arguments are required, so passing anything raises an argument-count
            // error.
            ToLua.CheckArgsCount(L, 0);
            com.ixrinia.ProxyLua.EndPCall();
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int DestoryId(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 1);
            int id = (int)LuaDLL.luaL_checknumber(L, 1);
            // The id is passed by reference, and the value ProxyLua leaves in it is pushed back as
            // the single Lua result.
            com.ixrinia.ProxyLua.DestoryId(ref id);
            LuaDLL.lua_pushinteger(L, id);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
