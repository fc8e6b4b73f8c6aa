/*
 * Exposes UIPathData to Lua as a class with a constructor, a lookup function, one static
 * dictionary field and nine instance fields. Register must run against a LuaState before Lua code
 * can reach the type, because it binds each Lua-visible name to one of the static callbacks below.
 * Each callback reads its arguments from the Lua stack and converts them with ToLua or LuaDLL
 * checks. It then touches UIPathData and returns how many values it pushed back. Exceptions inside
 * a callback are caught and turned into a Lua error instead of escaping into native code.
 */
using LuaInterface;
using System;
using System.Collections.Generic;

public class UIPathDataWrap
{
    /// <summary>
    /// Registers UIPathData with object as its base. This name list decides what Lua can see: an
    /// accessor left out of it stays unreachable from scripts. Each RegVar pairs a getter with a
    /// setter, so every listed field is both readable and writable from Lua. __tostring routes
    /// Lua's tostring to the shared ToLua helper.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(UIPathData), typeof(object), null);
        L.RegFunction("GetUIPathDataByPrefabStr", GetUIPathDataByPrefabStr);
        L.RegFunction("New", _CreateUIPathData);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("m_DicUIName", get_m_DicUIName, set_m_DicUIName);
        L.RegVar("uiID", get_uiID, set_uiID);
        L.RegVar("path", get_path, set_path);
        L.RegVar("name", get_name, set_name);
        L.RegVar("uiType", get_uiType, set_uiType);
        L.RegVar("uiGroupName", get_uiGroupName, set_uiGroupName);
        L.RegVar("isMainAsset", get_isMainAsset, set_isMainAsset);
        L.RegVar("isDestroyOnUnload", get_isDestroyOnUnload, set_isDestroyOnUnload);
        L.RegVar("isReleasePress", get_isReleasePress, set_isReleasePress);
        L.RegVar("isBaseDestroyOnClose", get_isBaseDestroyOnClose, set_isBaseDestroyOnClose);
        L.EndClass();
    }

    /// <summary>
    /// Backs UIPathData.New, choosing a branch by argument count. From 2 to 8 positional arguments
    /// are accepted, and each omitted trailing argument gets a fixed default, so the constructor
    /// always receives all eight values. Arguments are positional only: passing the sixth means
    /// also passing the third through fifth.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateUIPathData(IntPtr L)
    {
        try
        {
            // Inside a C function the stack holds only its arguments, so this is the number of
            // arguments Lua passed to New.
            int count = LuaDLL.lua_gettop(L);

            // With two arguments the remaining six constructor values default, in order, to 0,
            // null, false, Destory_Lua_GC_UnloadUnusedAssets, true and false.
            if (count == 2)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                // CheckObject verifies that slot 2 holds a UIPathData.UIType before the cast. The
                // same check is repeated in every branch.
                UIPathData.UIType arg1 = (UIPathData.UIType)ToLua.CheckObject(L, 2, typeof(UIPathData.UIType));
                UIPathData obj = new UIPathData(arg0, arg1, 0, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 3)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                UIPathData.UIType arg1 = (UIPathData.UIType)ToLua.CheckObject(L, 2, typeof(UIPathData.UIType));
                // The int cast truncates the Lua number toward zero, so 3.7 becomes 3 and -3.7
                // becomes -3. A non-numeric argument makes luaL_checknumber raise an error.
                System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
                UIPathData obj = new UIPathData(arg0, arg1, arg2, null, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 4)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                UIPathData.UIType arg1 = (UIPathData.UIType)ToLua.CheckObject(L, 2, typeof(UIPathData.UIType));
                System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
                System.String arg3 = ToLua.CheckString(L, 4);
                // With four arguments the fourth string replaces the null default. The last four
                // positions still take false, Destory_Lua_GC_UnloadUnusedAssets, true and false.
                UIPathData obj = new UIPathData(arg0, arg1, arg2, arg3, false, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 5)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                UIPathData.UIType arg1 = (UIPathData.UIType)ToLua.CheckObject(L, 2, typeof(UIPathData.UIType));
                System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
                System.String arg3 = ToLua.CheckString(L, 4);
                // From five arguments on, each extra slot gets its own typed check, and only the
                // positions after it keep their defaults.
                System.Boolean arg4 = LuaDLL.luaL_checkboolean(L, 5);
                UIPathData obj = new UIPathData(arg0, arg1, arg2, arg3, arg4, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, true, false);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 6)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                UIPathData.UIType arg1 = (UIPathData.UIType)ToLua.CheckObject(L, 2, typeof(UIPathData.UIType));
                System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
                System.String arg3 = ToLua.CheckString(L, 4);
                System.Boolean arg4 = LuaDLL.luaL_checkboolean(L, 5);
                UIPathData.DestoryAndGCType arg5 = (UIPathData.DestoryAndGCType)ToLua.CheckObject(L, 6, typeof(UIPathData.DestoryAndGCType));
                // With six arguments only the last two constructor values remain defaulted, to
                // true and false.
                UIPathData obj = new UIPathData(arg0, arg1, arg2, arg3, arg4, arg5, true, false);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 7)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                UIPathData.UIType arg1 = (UIPathData.UIType)ToLua.CheckObject(L, 2, typeof(UIPathData.UIType));
                System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
                System.String arg3 = ToLua.CheckString(L, 4);
                System.Boolean arg4 = LuaDLL.luaL_checkboolean(L, 5);
                UIPathData.DestoryAndGCType arg5 = (UIPathData.DestoryAndGCType)ToLua.CheckObject(L, 6, typeof(UIPathData.DestoryAndGCType));
                System.Boolean arg6 = LuaDLL.luaL_checkboolean(L, 7);
                UIPathData obj = new UIPathData(arg0, arg1, arg2, arg3, arg4, arg5, arg6, false);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 8)
            {
                System.String arg0 = ToLua.CheckString(L, 1);
                UIPathData.UIType arg1 = (UIPathData.UIType)ToLua.CheckObject(L, 2, typeof(UIPathData.UIType));
                System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
                System.String arg3 = ToLua.CheckString(L, 4);
                System.Boolean arg4 = LuaDLL.luaL_checkboolean(L, 5);
                UIPathData.DestoryAndGCType arg5 = (UIPathData.DestoryAndGCType)ToLua.CheckObject(L, 6, typeof(UIPathData.DestoryAndGCType));
                System.Boolean arg6 = LuaDLL.luaL_checkboolean(L, 7);
                System.Boolean arg7 = LuaDLL.luaL_checkboolean(L, 8);
                // With eight arguments no defaults are used, and each Lua argument maps to the
                // constructor parameter in the same position.
                UIPathData obj = new UIPathData(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                // Zero, one, or more than eight arguments end here. luaL_throw raises a Lua error
                // carrying this message, and its return value becomes the callback's result.
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UIPathData.New");
            }
        }
        catch (Exception e)
        {
            // Both failed argument checks and exceptions thrown by the UIPathData constructor
            // arrive here and are converted into a Lua error.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Wraps the static lookup. CheckArgsCount raises an error unless exactly one argument is
    /// passed, and that argument must be a string. Whatever UIPathData.GetUIPathDataByPrefabStr
    /// returns is pushed back unchanged.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetUIPathDataByPrefabStr(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            System.String arg0 = ToLua.CheckString(L, 1);
            UIPathData o = UIPathData.GetUIPathDataByPrefabStr(arg0);
            ToLua.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Getter for a static field, so it reads nothing from the stack. It pushes the current
    /// UIPathData.m_DicUIName through PushSealed, the push variant for a sealed type.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_m_DicUIName(IntPtr L)
    {
        try
        {
            ToLua.PushSealed(L, UIPathData.m_DicUIName);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// The instance getters share one shape: slot 1 holds the receiver from Lua's obj.field syntax,
    /// the field is read and pushed, and 1 is returned. o is declared outside the try so the catch
    /// can pass it, together with a nil-index message, to the error conversion.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_uiID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            // When slot 1 is nil, o is null and the cast succeeds, so the NullReferenceException
            // from reading uiID is what reaches the catch. A receiver of another type fails here
            // with InvalidCastException instead.
            UIPathData obj = (UIPathData)o;
            int ret = obj.uiID;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiID on a nil value");
        }
    }

    /// <summary>
    /// Same shape as get_uiID; the string field is pushed with lua_pushstring.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_path(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIPathData obj = (UIPathData)o;
            string ret = obj.path;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index path on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_name(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIPathData obj = (UIPathData)o;
            string ret = obj.name;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
        }
    }

    /// <summary>
    /// Enum-typed fields go through ToLua.Push rather than a raw number push, using the same path
    /// as other enum values.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_uiType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIPathData obj = (UIPathData)o;
            UIPathData.UIType ret = obj.uiType;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiType on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_uiGroupName(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIPathData obj = (UIPathData)o;
            string ret = obj.uiGroupName;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiGroupName on a nil value");
        }
    }

    /// <summary>
    /// Boolean fields are pushed as Lua booleans with lua_pushboolean.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isMainAsset(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIPathData obj = (UIPathData)o;
            bool ret = obj.isMainAsset;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMainAsset on a nil value");
        }
    }

    /// <summary>
    /// isDestroyOnUnload holds a UIPathData.DestoryAndGCType rather than a bool, so it is pushed
    /// like uiType. A Lua comparison of it against true or false will therefore never match.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isDestroyOnUnload(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIPathData obj = (UIPathData)o;
            UIPathData.DestoryAndGCType ret = obj.isDestroyOnUnload;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDestroyOnUnload on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isReleasePress(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIPathData obj = (UIPathData)o;
            bool ret = obj.isReleasePress;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isReleasePress on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isBaseDestroyOnClose(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIPathData obj = (UIPathData)o;
            bool ret = obj.isBaseDestroyOnClose;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isBaseDestroyOnClose on a nil value");
        }
    }

    /// <summary>
    /// Static setter: the new value is taken from slot 2, the same slot the instance setters use,
    /// and slot 1 is not read. The assignment replaces UIPathData.m_DicUIName outright for every
    /// later reader in C# or Lua. No receiver is involved, so the catch passes no nil-index
    /// message.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_m_DicUIName(IntPtr L)
    {
        try
        {
            Dictionary<System.String, UIPathData> arg0 = (Dictionary<System.String, UIPathData>)ToLua.CheckObject(L, 2, typeof(Dictionary<System.String, UIPathData>));
            UIPathData.m_DicUIName = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Instance setters read the receiver from slot 1 and the new value from slot 2, assign it, and
    /// return 0 because nothing is pushed. The value is checked before the assignment, so a
    /// rejected value leaves the field unchanged.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_uiID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIPathData obj = (UIPathData)o;
            // Truncated the same way as the constructor's third argument; for example 10.9 is
            // stored as 10.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.uiID = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiID on a nil value");
        }
    }

    /// <summary>
    /// Requires a string in slot 2 and overwrites path on the receiver.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_path(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIPathData obj = (UIPathData)o;
            string arg0 = ToLua.CheckString(L, 2);
            obj.path = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index path on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_name(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIPathData obj = (UIPathData)o;
            string arg0 = ToLua.CheckString(L, 2);
            obj.name = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
        }
    }

    /// <summary>
    /// Slot 2 must hold a UIPathData.UIType, the same check the constructor applies to its second
    /// argument.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_uiType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIPathData obj = (UIPathData)o;
            UIPathData.UIType arg0 = (UIPathData.UIType)ToLua.CheckObject(L, 2, typeof(UIPathData.UIType));
            obj.uiType = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiType on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_uiGroupName(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIPathData obj = (UIPathData)o;
            string arg0 = ToLua.CheckString(L, 2);
            obj.uiGroupName = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiGroupName on a nil value");
        }
    }

    /// <summary>
    /// The bool setters write the checked boolean from slot 2 straight into the field of the object
    /// in slot 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_isMainAsset(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIPathData obj = (UIPathData)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.isMainAsset = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMainAsset on a nil value");
        }
    }

    /// <summary>
    /// Takes a DestoryAndGCType from slot 2, the same type whose Destory_Lua_GC_UnloadUnusedAssets
    /// member the constructor uses as its default.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_isDestroyOnUnload(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIPathData obj = (UIPathData)o;
            UIPathData.DestoryAndGCType arg0 = (UIPathData.DestoryAndGCType)ToLua.CheckObject(L, 2, typeof(UIPathData.DestoryAndGCType));
            obj.isDestroyOnUnload = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDestroyOnUnload on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_isReleasePress(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIPathData obj = (UIPathData)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.isReleasePress = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isReleasePress on a nil value");
        }
    }

    /// <summary>
    /// Last of the bool setters; it follows the same receiver-then-value order as the others.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_isBaseDestroyOnClose(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            UIPathData obj = (UIPathData)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.isBaseDestroyOnClose = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isBaseDestroyOnClose on a nil value");
        }
    }
}
