/*
 * Exposes UIParticleSystemSimulate to Lua through the tolua bridge. Register runs once per Lua
 * state and binds two methods, five fields and the equality and string metamethods to static
 * callbacks. Each callback reads its arguments from the Lua stack, with the target object at index
 * 1. It pushes its results and returns how many it pushed. Any managed exception is turned into a
 * Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;

public class UIParticleSystemSimulateWrap
{
    /// <summary>
    /// BeginClass and EndClass must bracket every registration. Passing MonoBehaviour as the base
    /// lets Lua lookups that miss here fall through to the base class's bound members.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(UIParticleSystemSimulate), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("Play", Play);
        L.RegFunction("Update", Update);
        // __eq lets Lua's == compare two wrapped objects by Unity identity rather than by userdata
        // reference.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // RegVar binds reading and assigning obj.m_particleSystem in Lua to the getter and setter
        // pair below; the other four fields follow the same pattern.
        L.RegVar("m_particleSystem", get_m_particleSystem, set_m_particleSystem);
        L.RegVar("currentTime", get_currentTime, set_currentTime);
        L.RegVar("totalTime", get_totalTime, set_totalTime);
        L.RegVar("bInPlay", get_bInPlay, set_bInPlay);
        L.RegVar("bAlwaysPlay", get_bAlwaysPlay, set_bAlwaysPlay);
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets ahead-of-time compiled runtimes call this static method as a native
    /// callback; every callback in this class carries it.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Play(IntPtr L)
    {
        try
        {
            // Exactly one argument, the instance itself, is accepted, so a Lua call like
            // obj:Play() passes the check and extra arguments raise a Lua error.
            ToLua.CheckArgsCount(L, 1);
            UIParticleSystemSimulate obj = (UIParticleSystemSimulate)ToLua.CheckObject<UIParticleSystemSimulate>(L, 1);
            obj.Play();
            // Returning 0 tells Lua the call produced no results.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Update(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            UIParticleSystemSimulate obj = (UIParticleSystemSimulate)ToLua.CheckObject<UIParticleSystemSimulate>(L, 1);
            obj.Update();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Both operands are cast to UnityEngine.Object, so Unity's overloaded == applies. A destroyed
    /// object therefore compares equal to nil, and a non-Unity operand throws an
    /// InvalidCastException, which becomes a Lua error.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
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
    static int get_m_particleSystem(IntPtr L)
    {
        // o is declared outside the try so the catch can see whether the target was nil.
        object o = null;

        try
        {
            // ToObject does not type-check. A nil target leaves o null, and the field access then
            // throws NullReferenceException.
            o = ToLua.ToObject(L, 1);
            UIParticleSystemSimulate obj = (UIParticleSystemSimulate)o;
            UnityEngine.ParticleSystem ret = obj.m_particleSystem;
            // ParticleSystem is a sealed type, so it is pushed through the push routine for sealed
            // types.
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // The target and a field-specific message are passed so a nil target can be reported
            // as an indexing error on that field.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_particleSystem on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_currentTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIParticleSystemSimulate obj = (UIParticleSystemSimulate)o;
            // The float field is widened to a Lua number; a value such as 1.5f arrives as 1.5.
            LuaDLL.lua_pushnumber(L, obj.currentTime);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_totalTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIParticleSystemSimulate obj = (UIParticleSystemSimulate)o;
            LuaDLL.lua_pushnumber(L, obj.totalTime);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_bInPlay(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIParticleSystemSimulate obj = (UIParticleSystemSimulate)o;
            LuaDLL.lua_pushboolean(L, obj.bInPlay);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index bInPlay on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_bAlwaysPlay(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIParticleSystemSimulate obj = (UIParticleSystemSimulate)o;
            LuaDLL.lua_pushboolean(L, obj.bAlwaysPlay);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index bAlwaysPlay on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_m_particleSystem(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIParticleSystemSimulate obj = (UIParticleSystemSimulate)o;
            // The value must be a ParticleSystem, and a wrong type raises a Lua error. The setter
            // then returns 0, because an assignment yields nothing.
            UnityEngine.ParticleSystem arg0 = (UnityEngine.ParticleSystem)ToLua.CheckObject(L, 2, typeof(UnityEngine.ParticleSystem));
            obj.m_particleSystem = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_particleSystem on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_currentTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIParticleSystemSimulate obj = (UIParticleSystemSimulate)o;
            // luaL_checknumber rejects non-numbers, and the double is narrowed to float, so
            // precision beyond float is lost.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.currentTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_totalTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIParticleSystemSimulate obj = (UIParticleSystemSimulate)o;
            // Same narrowing as currentTime: a Lua value of 0.1 is stored as the nearest float.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.totalTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_bInPlay(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIParticleSystemSimulate obj = (UIParticleSystemSimulate)o;
            // A non-boolean value raises a Lua error.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.bInPlay = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index bInPlay on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_bAlwaysPlay(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIParticleSystemSimulate obj = (UIParticleSystemSimulate)o;
            // As with bInPlay, only a Lua boolean is accepted here.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.bAlwaysPlay = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index bAlwaysPlay on a nil value");
        }
    }
}
