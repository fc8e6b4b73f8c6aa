/*
 * Exposes the DJTelePortPoint and DJTweenPosition classes to Lua through ToLua, one wrapper class
 * per exposed type. Each Register call opens a class table with BeginClass, binds callbacks and
 * properties by name, and must end with EndClass before another class is opened on the same
 * LuaState. Every callback reads its arguments from the Lua stack, calls the matching C# member,
 * pushes any result and returns how many values it pushed. Every callback catches managed
 * exceptions and turns them into Lua errors. The telePortRoot and IsCanPlaySounds properties go to
 * static members, so their values are shared by every teleport point.
 */
using System;
using UnityEngine;
using LuaInterface;
using GCGame.Table;

/// <summary>
/// Holds the Lua bindings for DJTelePortPoint; Register is its only public entry, and every other
/// member is a callback reached through the names it binds.
/// </summary>
public class DJTelePortPointWrap
{
    public static void Register(LuaState L)
    {
        // MonoBehaviour is given as the base type, so a Lua lookup that misses here falls through
        // to the MonoBehaviour bindings.
        L.BeginClass(typeof(DJTelePortPoint), typeof(MonoBehaviour), null);
        L.RegFunction("InitTeleports", InitTeleports);
        L.RegFunction("Awake", Awake);
        L.RegFunction("IsMainPlayer", IsMainPlayer);
        L.RegFunction("IsPlayer", IsPlayer);
        L.RegFunction("OnEnable", OnEnable);
        L.RegFunction("OnDisable", OnDisable);
        L.RegFunction("OnDestroy", OnDestroy);
        L.RegFunction("RefreshInfo", RefreshInfo);
        L.RegFunction("DealPortalSounds", DealPortalSounds);
        // Lua's __eq metamethod maps to UnityEngine.Object equality, so Unity's overloaded ==
        // decides the result, including for destroyed objects.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Each RegVar pairs a getter with a setter under one Lua field name, so reads and writes
        // of that field run the matching callbacks below.
        L.RegVar("TeleportID", get_TeleportID, set_TeleportID);
        L.RegVar("ActiveRadius", get_ActiveRadius, set_ActiveRadius);
        L.RegVar("HeadInfoLogic", get_HeadInfoLogic, set_HeadInfoLogic);
        L.RegVar("portalData", get_portalData, set_portalData);
        L.RegVar("Name", get_Name, set_Name);
        L.RegVar("Title", get_Title, set_Title);
        L.RegVar("Holder", get_Holder, set_Holder);
        // telePortRoot and IsCanPlaySounds are bound to static members, so writing either one from
        // any instance changes it for all of them.
        L.RegVar("telePortRoot", get_telePortRoot, set_telePortRoot);
        L.RegVar("IsCanPlaySounds", get_IsCanPlaySounds, set_IsCanPlaySounds);
        L.EndClass();
    }

    /// <summary>
    /// A static method bound for dot-call syntax with exactly one argument; a colon call would add
    /// self, make two arguments and fail the count check.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int InitTeleports(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // The Lua number is truncated by the int cast, so 3.7 becomes teleport id 3.
            int teleportId = (int)LuaDLL.luaL_checknumber(L, 1);
            DJTelePortPoint.InitTeleports(teleportId);
            // Returning 0 tells Lua that no values were pushed.
            return 0;
        }
        catch (Exception e)
        {
            // The exception becomes a Lua error here, so it never unwinds through the native Lua
            // call frame.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards Awake for a colon call; argument 1 is the receiving instance.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Awake(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            // CheckObject raises a Lua error if argument 1 is not a DJTelePortPoint, before any
            // member is touched.
            DJTelePortPoint obj = (DJTelePortPoint)ToLua.CheckObject<DJTelePortPoint>(L, 1);
            obj.Awake();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the instance's IsMainPlayer result to Lua as a single boolean.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsMainPlayer(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            DJTelePortPoint obj = (DJTelePortPoint)ToLua.CheckObject<DJTelePortPoint>(L, 1);
            bool result = obj.IsMainPlayer();
            // The boolean is pushed, and the return value of 1 tells Lua that the call produced
            // one result.
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same pattern as IsMainPlayer: it checks one argument and returns one boolean.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int IsPlayer(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            DJTelePortPoint obj = (DJTelePortPoint)ToLua.CheckObject<DJTelePortPoint>(L, 1);
            bool result = obj.IsPlayer();
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// OnEnable, OnDisable and OnDestroy each check for only the instance and forward to the C#
    /// lifecycle method of the same name.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnEnable(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            DJTelePortPoint obj = (DJTelePortPoint)ToLua.CheckObject<DJTelePortPoint>(L, 1);
            obj.OnEnable();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int OnDisable(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            DJTelePortPoint obj = (DJTelePortPoint)ToLua.CheckObject<DJTelePortPoint>(L, 1);
            obj.OnDisable();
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
            DJTelePortPoint obj = (DJTelePortPoint)ToLua.CheckObject<DJTelePortPoint>(L, 1);
            obj.OnDestroy();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Expects a colon call with two more arguments, a Tab_Teleport row and a teleport id, which
    /// makes three stack slots in all.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int RefreshInfo(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            DJTelePortPoint obj = (DJTelePortPoint)ToLua.CheckObject<DJTelePortPoint>(L, 1);
            // The table row is type-checked, and a wrong type raises a Lua error before
            // RefreshInfo runs.
            Tab_Teleport teleport = (Tab_Teleport)ToLua.CheckObject<Tab_Teleport>(L, 2);
            // Like InitTeleports, the id is truncated toward zero by the int cast.
            int teleportId = (int)LuaDLL.luaL_checknumber(L, 3);
            obj.RefreshInfo(teleport, teleportId);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// A static call that takes zero arguments, so Lua must call it with a dot; a colon call passes
    /// self and fails the count check.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DealPortalSounds(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            DJTelePortPoint.DealPortalSounds();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Both operands are read without a type check; a non-Object operand makes the cast throw, and
    /// the catch reports it as a Lua error.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Both sides are typed as UnityEngine.Object, so this uses Unity's == overload rather
            // than plain reference equality.
            bool result = left == right;
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Instance getters read the object from slot 1 and push the field's current value.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_TeleportID(IntPtr L)
    {
        // o is declared outside the try so the catch can pass it to toluaL_exception together with
        // a nil-index message.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            // If slot 1 holds nil, the cast yields null and the field access below throws, which
            // produces the "attempt to index ... on a nil value" error.
            DJTelePortPoint obj = (DJTelePortPoint)o;
            int value = obj.TeleportID;
            // The int field is pushed as a Lua integer.
            LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TeleportID on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ActiveRadius(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DJTelePortPoint obj = (DJTelePortPoint)o;
            int value = obj.ActiveRadius;
            LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActiveRadius on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_HeadInfoLogic(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DJTelePortPoint obj = (DJTelePortPoint)o;
            UIHeadInfoHolder value = obj.HeadInfoLogic;
            // PushObject hands Lua a reference to the holder, so changes made through it in Lua
            // affect the same object that C# holds.
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeadInfoLogic on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_portalData(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DJTelePortPoint obj = (DJTelePortPoint)o;
            // The row object itself is pushed, not a copy of its fields.
            Tab_Teleport value = obj.portalData;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index portalData on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Name(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DJTelePortPoint obj = (DJTelePortPoint)o;
            // Name and Title are pushed as Lua strings, which Lua holds as its own values, so
            // later C# changes do not reach an already read value.
            string value = obj.Name;
            LuaDLL.lua_pushstring(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Title(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DJTelePortPoint obj = (DJTelePortPoint)o;
            string value = obj.Title;
            LuaDLL.lua_pushstring(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Title on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Holder(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DJTelePortPoint obj = (DJTelePortPoint)o;
            UIHeadInfoHolder value = obj.Holder;
            ToLua.PushObject(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Holder on a nil value");
        }
    }

    /// <summary>
    /// A static getter: the stack is not read, and the shared root object is pushed.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_telePortRoot(IntPtr L)
    {
        try
        {
            // PushSealed is the push variant for sealed types, and GameObject is sealed.
            ToLua.PushSealed<GameObject>(L, DJTelePortPoint.telePortRoot);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the shared static sound flag, not a per-instance value.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_IsCanPlaySounds(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushboolean(L, DJTelePortPoint.IsCanPlaySounds);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Instance setters take the instance from slot 1 and the new value from slot 2.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_TeleportID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DJTelePortPoint obj = (DJTelePortPoint)o;
            // luaL_checknumber raises a Lua error for a non-number; a numeric value such as 2.9 is
            // stored as 2.
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.TeleportID = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TeleportID on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ActiveRadius(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DJTelePortPoint obj = (DJTelePortPoint)o;
            // ActiveRadius is truncated to an int in the same way, so fractional radii from Lua
            // are lost.
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.ActiveRadius = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActiveRadius on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_HeadInfoLogic(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DJTelePortPoint obj = (DJTelePortPoint)o;
            // The new value must be a UIHeadInfoHolder; the type check runs before the assignment,
            // so a bad value leaves the old one in place.
            UIHeadInfoHolder value = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 2);
            obj.HeadInfoLogic = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeadInfoLogic on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_portalData(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DJTelePortPoint obj = (DJTelePortPoint)o;
            // The Tab_Teleport value is checked the same way before it replaces portalData.
            Tab_Teleport value = (Tab_Teleport)ToLua.CheckObject<Tab_Teleport>(L, 2);
            obj.portalData = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index portalData on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Name(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DJTelePortPoint obj = (DJTelePortPoint)o;
            // CheckString requires slot 2 to hold a string and raises a Lua error otherwise.
            string value = ToLua.CheckString(L, 2);
            obj.Name = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Title(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DJTelePortPoint obj = (DJTelePortPoint)o;
            string value = ToLua.CheckString(L, 2);
            obj.Title = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Title on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Holder(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DJTelePortPoint obj = (DJTelePortPoint)o;
            UIHeadInfoHolder value = (UIHeadInfoHolder)ToLua.CheckObject<UIHeadInfoHolder>(L, 2);
            obj.Holder = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Holder on a nil value");
        }
    }

    /// <summary>
    /// A static setter: slot 1 is never read, and the value is taken from slot 2 as it is for
    /// instance setters.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_telePortRoot(IntPtr L)
    {
        try
        {
            // The value must be a GameObject, and it replaces the root shared by all teleport
            // points.
            GameObject value = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            DJTelePortPoint.telePortRoot = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_IsCanPlaySounds(IntPtr L)
    {
        try
        {
            // luaL_checkboolean requires a Lua boolean in slot 2 and raises a Lua error otherwise.
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            // The shared flag changes for every teleport point at once.
            DJTelePortPoint.IsCanPlaySounds = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}

/// <summary>
/// 冗余属性方便调用
/// </summary>
public class DJTweenPositionWrap 
{
    /// <summary>
    /// Registers DJTweenPosition with only the members it adds, while inherited tween members are
    /// reached through the TweenPosition base named below.
    /// </summary>
    public static void Register(LuaState L)
    {
        // TweenPosition is given as the base type, so members that are not registered here are
        // looked up through that class's bindings.
        L.BeginClass(typeof(DJTweenPosition), typeof(TweenPosition), null);
        L.RegFunction("Sample", Sample);
        L.RegFunction("Begin", Begin);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.EndClass();
    }

    /// <summary>
    /// 采样函数
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Sample(IntPtr L)
    {
        try
        {
            // Expects a colon call: the tween, a sample factor and a floor flag.
            ToLua.CheckArgsCount(L, 3);
            DJTweenPosition tween = (DJTweenPosition)ToLua.CheckObject<DJTweenPosition>(L, 1);
            // The Lua number, which is a double, is narrowed to float before it is passed to
            // Sample.
            float factor = (float)LuaDLL.luaL_checknumber(L, 2);
            bool isFloor = LuaDLL.luaL_checkboolean(L, 3);
            tween.Sample(factor, isFloor);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// 开启热点函数
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Begin(IntPtr L)
    {
        try
        {
            // A static call made with a dot: the target GameObject, a duration and a destination
            // position.
            ToLua.CheckArgsCount(L, 3);
            GameObject go = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
            float duration = (float)LuaDLL.luaL_checknumber(L, 2);
            // ToVector3 reads slot 3 as a Lua-side vector value and turns it into a Unity Vector3.
            Vector3 pos = ToLua.ToVector3(L, 3);
            // Begin builds the tween on the given GameObject and returns it, so Lua can keep
            // adjusting the tween after it starts.
            DJTweenPosition tween = DJTweenPosition.Begin(go, duration, pos);
            // The tween is pushed as its UnityEngine.Object reference, and the return value of 1
            // gives Lua that single result.
            ToLua.Push(L, (UnityEngine.Object)tween);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same equality binding as the teleport wrapper, so tween comparisons in Lua follow Unity's
    /// Object equality rules.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
            bool result = left == right;
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
