/// <summary>
/// Exposes Moments to Lua through a parameterless New, string conversion and SetLuaFunction,
/// registered with the base type given in BeginClass. SetLuaFunction lets a Lua script hand one of
/// its functions to a Moments instance as a LuaFunction reference.
/// </summary>
public class MomentsWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(Moments), typeof(com.ixrinia.moments.Moments));
        L.RegFunction("SetLuaFunction", SetLuaFunction);
        L.RegFunction("New", _CreateMoments);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateMoments(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // Only a call with no arguments constructs an instance; any argument leads to the
            // error branch.
            if (count == 0)
            {
                Moments obj = new Moments();
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Moments.New");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetLuaFunction(System.IntPtr L)
    {
        try
        {
            // Exactly two values are required: the instance and the callback. CheckLuaFunction
            // makes index 2 a function before SetLuaFunction runs.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            Moments obj = (Moments)LuaInterface.ToLua.CheckObject<Moments>(L, 1);
            LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
            obj.SetLuaFunction(arg0);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}
