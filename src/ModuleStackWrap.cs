/// <summary>
/// Exposes ModuleStack to Lua through a parameterless New, a set of stack operations over
/// ModuleStackData entries, and the read-write cachedPopModule field. Register attaches every
/// callback between BeginClass and EndClass and must run before Lua uses the type. Methods with
/// optional trailing parameters count their Lua arguments with lua_gettop and pick a branch,
/// supplying fixed defaults for anything omitted; fixed-arity methods call CheckArgsCount first. In
/// every method and field callback, index 1 holds the ModuleStack instance, so
/// stack:PushModule(path) counts 2 arguments. Results return as ModuleStackData objects or Lua
/// booleans, and exceptions become Lua errors.
/// </summary>
public class ModuleStackWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        // The class is declared with System.Object as its base, and every registration below
        // attaches to it until EndClass.
        L.BeginClass(typeof(ModuleStack), typeof(System.Object));
        L.RegFunction("PushModule", PushModule);
        L.RegFunction("PopModule", PopModule);
        L.RegFunction("PopModuleByUIPathData", PopModuleByUIPathData);
        L.RegFunction("PeekModule", PeekModule);
        L.RegFunction("ClearModule", ClearModule);
        L.RegFunction("CloseBottomModules", CloseBottomModules);
        L.RegFunction("GetBottomState", GetBottomState);
        L.RegFunction("GetModuleDesState", GetModuleDesState);
        L.RegFunction("SecondModule", SecondModule);
        L.RegFunction("IsInModule", IsInModule);
        L.RegFunction("PopStack", PopStack);
        L.RegFunction("DeleteStack", DeleteStack);
        // New is registered beside the methods, so Lua builds an instance with ModuleStack.New()
        // and then calls methods on it with colon syntax.
        L.RegFunction("New", _CreateModuleStack);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.RegVar("cachedPopModule", get_cachedPopModule, set_cachedPopModule);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateModuleStack(System.IntPtr L)
    {
        try
        {
            // Only a call with no arguments constructs anything; ModuleStack.New(x), with any
            // argument at all, falls to the error branch.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                ModuleStack obj = new ModuleStack();
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ModuleStack.New");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int PushModule(System.IntPtr L)
    {
        try
        {
            // The count includes the instance, so branches 2 to 5 match one to four real
            // arguments. For example, stack:PushModule(path, "f", true) has count 4 and calls
            // PushModule(path, "f", true, true).
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
                UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
                // With only a path, the string defaults to empty, the first flag to false and the
                // second to true. These are the same fill-ins the ModuleStackData constructor
                // wrapper uses.
                obj.PushModule(arg0, string.Empty, false, true);
                // Nothing is pushed, so a Lua caller receives no return values from PushModule.
                return 0;
            }
            else if (count == 3)
            {
                ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
                UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
                System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
                obj.PushModule(arg0, arg1, false, true);
                return 0;
            }
            else if (count == 4)
            {
                ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
                UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
                System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
                System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                obj.PushModule(arg0, arg1, arg2, true);
                return 0;
            }
            else if (count == 5)
            {
                ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
                UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
                System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
                System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                System.Boolean arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
                obj.PushModule(arg0, arg1, arg2, arg3);
                return 0;
            }
            else
            {
                // A call with only the instance, or with more than four real arguments, ends here
                // with an error naming PushModule.
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ModuleStack.PushModule");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int PopModule(System.IntPtr L)
    {
        try
        {
            // Stack:PopModule() has count 1 and passes true, while stack:PopModule(false) has
            // count 2 and forwards the caller's flag.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
                ModuleStackData o = obj.PopModule(true);
                // The popped entry returns to Lua as a ModuleStackData object, and its fields are
                // reachable through the getters and setters registered by ModuleStackDataWrap.
                LuaInterface.ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 2)
            {
                ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
                System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
                ModuleStackData o = obj.PopModule(arg0);
                LuaInterface.ToLua.PushObject(L, o);
                return 1;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ModuleStack.PopModule");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int PopModuleByUIPathData(System.IntPtr L)
    {
        try
        {
            // The path is required and the flag defaults to true, so
            // stack:PopModuleByUIPathData(path) calls PopModuleByUIPathData(path, true).
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
                UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
                ModuleStackData o = obj.PopModuleByUIPathData(arg0, true);
                LuaInterface.ToLua.PushObject(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
                UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
                System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
                ModuleStackData o = obj.PopModuleByUIPathData(arg0, arg1);
                LuaInterface.ToLua.PushObject(L, o);
                return 1;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ModuleStack.PopModuleByUIPathData");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int PeekModule(System.IntPtr L)
    {
        try
        {
            // PeekModule takes no extra arguments. CheckArgsCount demands exactly the instance and
            // rejects stack:PeekModule(x) before anything is read from the stack.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
            ModuleStackData o = obj.PeekModule();
            LuaInterface.ToLua.PushObject(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int ClearModule(System.IntPtr L)
    {
        try
        {
            // Unlike PopModule and PopModuleByUIPathData, which default their flag to true,
            // ClearModule defaults its flag to false. Stack:ClearModule() therefore calls
            // ClearModule(false).
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
                obj.ClearModule(false);
                return 0;
            }
            else if (count == 2)
            {
                ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
                System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
                obj.ClearModule(arg0);
                return 0;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ModuleStack.ClearModule");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int CloseBottomModules(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
                // With only the instance, both parameters take fixed values: the number 0 and the
                // flag true.
                obj.CloseBottomModules(0, true);
                return 0;
            }
            else if (count == 2)
            {
                ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
                // The Lua number is read as a double and cast to int, which truncates toward zero,
                // so 2.9 becomes 2 and -1.5 becomes -1.
                System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                obj.CloseBottomModules(arg0, true);
                return 0;
            }
            else if (count == 3)
            {
                ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
                System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                // In the three-argument form the flag must be a boolean and is passed through as
                // given, replacing the default true.
                System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
                obj.CloseBottomModules(arg0, arg1);
                return 0;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ModuleStack.CloseBottomModules");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetBottomState(System.IntPtr L)
    {
        try
        {
            // GetBottomState needs exactly the instance and one string. Its bool result is pushed
            // as a Lua boolean, and the callback returns 1 for that single value.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            System.Boolean o = obj.GetBottomState(arg0);
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetModuleDesState(System.IntPtr L)
    {
        try
        {
            // GetModuleDesState has the same fixed shape as GetBottomState: an instance plus a
            // string in, and one Lua boolean out.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            System.Boolean o = obj.GetModuleDesState(arg0);
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SecondModule(System.IntPtr L)
    {
        try
        {
            // SecondModule, like PeekModule, takes only the instance and hands its ModuleStackData
            // result back through PushObject.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
            ModuleStackData o = obj.SecondModule();
            LuaInterface.ToLua.PushObject(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int IsInModule(System.IntPtr L)
    {
        try
        {
            // The string argument is optional, and an empty string stands in when it is omitted,
            // so stack:IsInModule(path) calls IsInModule(path, string.Empty).
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
                UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
                System.Boolean o = obj.IsInModule(arg0, string.Empty);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
                UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
                System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
                System.Boolean o = obj.IsInModule(arg0, arg1);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ModuleStack.IsInModule");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int PopStack(System.IntPtr L)
    {
        try
        {
            // PopStack follows the IsInModule pattern: a required path, an optional string
            // defaulting to empty, and a boolean result.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
                UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
                System.Boolean o = obj.PopStack(arg0, string.Empty);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else if (count == 3)
            {
                ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
                UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
                System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
                System.Boolean o = obj.PopStack(arg0, arg1);
                LuaInterface.LuaDLL.lua_pushboolean(L, o);
                return 1;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ModuleStack.PopStack");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DeleteStack(System.IntPtr L)
    {
        try
        {
            // DeleteStack has no optional form and needs exactly the instance, a path and a
            // string. Stack:DeleteStack(path) is therefore rejected by CheckArgsCount rather than
            // given a default.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            ModuleStack obj = (ModuleStack)LuaInterface.ToLua.CheckObject<ModuleStack>(L, 1);
            UIPathData arg0 = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
            System.Boolean o = obj.DeleteStack(arg0, arg1);
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_cachedPopModule(System.IntPtr L)
    {
        // O is declared outside the try so the catch can hand the receiver it read, or null, to
        // toluaL_exception along with the nil-index message.
        object o = null;

        try
        {
            // The receiver is fetched with ToObject and a cast. A nil receiver makes the field
            // access throw, which the catch reports with the cachedPopModule message.
            o = LuaInterface.ToLua.ToObject(L, 1);
            ModuleStack obj = (ModuleStack)o;
            ModuleStackData ret = obj.cachedPopModule;
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cachedPopModule on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_cachedPopModule(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            ModuleStack obj = (ModuleStack)o;
            // The new value at index 2 must be a ModuleStackData, and it is checked before the
            // field is overwritten.
            ModuleStackData arg0 = (ModuleStackData)LuaInterface.ToLua.CheckObject<ModuleStackData>(L, 2);
            obj.cachedPopModule = arg0;
            // Returns 0 because an assignment pushes nothing back to Lua.
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cachedPopModule on a nil value");
        }
    }
}
