/// <summary>
/// Exposes ModuleStackData to Lua as a class with a New constructor, string conversion and four
/// read-write fields: uiPath, luaFunction, needBottom and needDes. Register must run on a LuaState
/// before Lua scripts use the class, because it records every callback under its Lua name. Each
/// callback reads its arguments from the Lua stack starting at index 1, converts and checks them,
/// and then does one construction or field access. It pushes any result and returns how many values
/// it pushed. A C# exception inside a callback is caught and handed to toluaL_exception instead of
/// escaping into native code.
/// </summary>
public class ModuleStackDataWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        // Every RegFunction and RegVar call must sit between BeginClass and EndClass so that it
        // attaches to the ModuleStackData class table, declared here with System.Object as its
        // base.
        L.BeginClass(typeof(ModuleStackData), typeof(System.Object));
        L.RegFunction("New", _CreateModuleStackData);
        // Tostring on an instance is served by the shared ToLua helper rather than by a method of
        // this class.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // Each RegVar pairs a getter with a setter. Reading instance.uiPath in Lua calls
        // get_uiPath, and assigning to it calls set_uiPath; the other three fields work the same
        // way.
        L.RegVar("uiPath", get_uiPath, set_uiPath);
        L.RegVar("luaFunction", get_luaFunction, set_luaFunction);
        L.RegVar("needBottom", get_needBottom, set_needBottom);
        L.RegVar("needDes", get_needDes, set_needDes);
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the static method as a LuaCSFunction callback so it can be handed to
    /// native Lua code; the same holds for every callback below.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateModuleStackData(System.IntPtr L)
    {
        try
        {
            // The argument count picks the branch. Missing trailing values are filled with an
            // empty string, false and true, so New(path, "f") builds ModuleStackData(path, "f",
            // false, true).
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 1);
                ModuleStackData obj = new ModuleStackData(arg0, string.Empty, false, true);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 2)
            {
                UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 1);
                System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
                ModuleStackData obj = new ModuleStackData(arg0, arg1, false, true);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 3)
            {
                UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 1);
                System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
                // The third argument is read with luaL_checkboolean, so it must be a boolean and
                // is never coerced from another type.
                System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
                ModuleStackData obj = new ModuleStackData(arg0, arg1, arg2, true);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else if (count == 4)
            {
                UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 1);
                System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
                System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
                System.Boolean arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                ModuleStackData obj = new ModuleStackData(arg0, arg1, arg2, arg3);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                // A call with no arguments or more than four ends here, and Lua receives an error
                // naming the constructor instead of a new object.
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ModuleStackData.New");
            }
        }
        catch (System.Exception e)
        {
            // Any C# exception raised while reading arguments or constructing the object is turned
            // into a Lua error here.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_uiPath(System.IntPtr L)
    {
        // O is declared outside the try so the catch can pass whatever was read from index 1,
        // possibly null, to toluaL_exception along with the field-specific message.
        object o = null;

        try
        {
            // In a field read, index 1 holds the receiver. The cast throws if it holds another
            // type, and a nil receiver leaves obj null, so the field access throws into the catch.
            o = LuaInterface.ToLua.ToObject(L, 1);
            ModuleStackData obj = (ModuleStackData)o;
            UIPathData ret = obj.uiPath;
            // Returns 1 because exactly one value, the field's current content, was pushed.
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uiPath on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_luaFunction(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ModuleStackData obj = (ModuleStackData)o;
            System.String ret = obj.luaFunction;
            // The string goes out through lua_pushstring rather than PushObject, so Lua receives a
            // plain string value.
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index luaFunction on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_needBottom(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ModuleStackData obj = (ModuleStackData)o;
            System.Boolean ret = obj.needBottom;
            // The flag is pushed as a native Lua boolean, so Lua code can test it directly.
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needBottom on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_needDes(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ModuleStackData obj = (ModuleStackData)o;
            System.Boolean ret = obj.needDes;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needDes on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_uiPath(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ModuleStackData obj = (ModuleStackData)o;
            // In an assignment Lua places the receiver at index 1 and the new value at index 2.
            // CheckObject validates the value before the field changes, so a wrong type leaves
            // uiPath untouched.
            UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            obj.uiPath = arg0;
            // Returns 0 because a setter pushes nothing back to Lua.
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uiPath on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_luaFunction(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ModuleStackData obj = (ModuleStackData)o;
            // The new value is read and validated from index 2 before assignment, so a failed
            // check never changes luaFunction.
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.luaFunction = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index luaFunction on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_needBottom(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ModuleStackData obj = (ModuleStackData)o;
            // Index 2 must be a boolean; any other value fails the check before needBottom is
            // written.
            System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.needBottom = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needBottom on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_needDes(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ModuleStackData obj = (ModuleStackData)o;
            // The same boolean check guards needDes, so a failed check leaves the old value in
            // place.
            System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.needDes = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needDes on a nil value");
        }
    }
}
