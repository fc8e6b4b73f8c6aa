/// <summary>
/// Exposes the NetConnectState enum to Lua scripts. Register must run on a LuaState before scripts
/// use the enum. It opens an enum table and binds three read-only members and two conversion
/// functions. It then installs type-check and push hooks so generic marshalling can handle this
/// enum. Each callback reads its argument from Lua stack index 1 and returns how many values it
/// pushed, always one.
/// </summary>
public class NetConnectStateWrap {
    public static void Register(LuaInterface.LuaState L) {
        L.BeginEnum(typeof(NetConnectState));
        // The setter is null, so each member can only be read from Lua, and reading it runs the
        // matching getter.
        L.RegVar("NetBreak", (LuaInterface.LuaCSFunction)get_NetBreak, null);
        L.RegVar("NetConnect", (LuaInterface.LuaCSFunction)get_NetConnect, null);
        L.RegVar("NetInterrupt", (LuaInterface.LuaCSFunction)get_NetInterrupt, null);
        L.RegFunction("IntToEnum", (LuaInterface.LuaCSFunction)IntToEnum);
        L.RegFunction("EnumToInt", (LuaInterface.LuaCSFunction)EnumToInt);
        L.EndEnum();
        // These hooks let generic stack helpers check and push NetConnectState values through this
        // class's CheckType and Push.
        LuaInterface.TypeTraits<NetConnectState>.Check = (System.Func<System.IntPtr, int, bool>)CheckType;
        LuaInterface.StackTraits<NetConnectState>.Push = (System.Action<System.IntPtr, NetConnectState>)Push;
    }
    private static void Push(System.IntPtr L, NetConnectState arg) {
        LuaInterface.ToLua.Push(L, (System.Enum)arg);
    }
    private static bool CheckType(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckEnumType(typeof(NetConnectState), L, pos);
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_NetBreak(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, (System.Enum)NetConnectState.NetBreak);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_NetConnect(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, (System.Enum)NetConnectState.NetConnect);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_NetInterrupt(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, (System.Enum)NetConnectState.NetInterrupt);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int IntToEnum(System.IntPtr L) {
        // The Lua number is truncated to int, so 2.7 becomes 2. The enum cast accepts any int,
        // even one matching no defined member.
        int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
        NetConnectState o = (NetConnectState)arg0;
        LuaInterface.ToLua.Push(L, (System.Enum)o);
        return 1;
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int EnumToInt(System.IntPtr L) {
        NetConnectState arg0 = (NetConnectState)LuaInterface.ToLua.CheckObject(L, 1, typeof(NetConnectState));
        int o = (int)arg0;
        // The int is pushed as a boxed object, so Lua receives a plain number rather than an enum
        // value.
        LuaInterface.ToLua.Push(L, (object)o);
        return 1;
    }
}
