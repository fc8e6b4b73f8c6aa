/*
 * Exposes a ServerChooseController to Lua by registering static callbacks with a tolua LuaState.
 * Register opens a class table tied to the controller type and its UIControllerBase base, then
 * binds twelve instance methods, an equality metamethod, a tostring metamethod and ten member
 * accessors before closing the table. Every callback has the same shape: read the controller and
 * any arguments from the Lua stack by position, forward the call or member access to the
 * controller, push any result, and return how many values it left on the stack. Any exception
 * thrown inside a callback is caught and turned into a Lua error rather than escaping into native
 * code. The class keeps no state of its own, and all data lives in the controller instance that
 * Lua passes in the first stack slot.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// A static-only binder that is never instantiated. Register must run on a LuaState before Lua code
/// can reach any of the callbacks below through it.
/// </summary>
public class ServerChooseControllerWrap
{
    /// <summary>
    /// Every RegFunction and RegVar call attaches to the class table that BeginClass opened, so
    /// they must stay between BeginClass and EndClass. Passing the base type lets member lookups
    /// that miss here fall back to whatever is registered for
    /// UIControllerBase&lt;ServerChooseController&gt;.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(ServerChooseController), typeof(UIControllerBase<ServerChooseController>));
        // Each string is the key that Lua code uses, so controller:AgreeBtnHandler() in a script
        // lands in the static wrapper of the same name. Renaming a key breaks the Lua scripts that
        // call it, while the C# side still compiles.
        L.RegFunction("AgreeBtnHandler", new LuaCSFunction(ServerChooseControllerWrap.AgreeBtnHandler));
        L.RegFunction("NoticeClickHandler", new LuaCSFunction(ServerChooseControllerWrap.NoticeClickHandler));
        L.RegFunction("EnterAccountScn", new LuaCSFunction(ServerChooseControllerWrap.EnterAccountScn));
        L.RegFunction("ConnectToServer", new LuaCSFunction(ServerChooseControllerWrap.ConnectToServer));
        L.RegFunction("SelectServerListItem", new LuaCSFunction(ServerChooseControllerWrap.SelectServerListItem));
        L.RegFunction("ShowForceEnterTip", new LuaCSFunction(ServerChooseControllerWrap.ShowForceEnterTip));
        L.RegFunction("OnBtnLoginClick", new LuaCSFunction(ServerChooseControllerWrap.OnBtnLoginClick));
        L.RegFunction("AccountBtnHandle", new LuaCSFunction(ServerChooseControllerWrap.AccountBtnHandle));
        L.RegFunction("MobileScan", new LuaCSFunction(ServerChooseControllerWrap.MobileScan));
        L.RegFunction("NoticeBtnHandle", new LuaCSFunction(ServerChooseControllerWrap.NoticeBtnHandle));
        L.RegFunction("ShowUpdateNotice", new LuaCSFunction(ServerChooseControllerWrap.ShowUpdateNotice));
        L.RegFunction("HelpBtnHandle", new LuaCSFunction(ServerChooseControllerWrap.HelpBtnHandle));
        // Lua uses __eq for == between wrapped values of this class. The metamethod routes to
        // op_Equality, which compares them with UnityEngine.Object semantics.
        L.RegFunction("__eq", new LuaCSFunction(ServerChooseControllerWrap.op_Equality));
        // __tostring uses tolua's shared helper rather than a wrapper written for this class.
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // Each RegVar pairs a getter with a setter. Reading controller.m_ServerTopWindow in Lua
        // runs the get_ callback, and assigning to it runs the set_ callback; both act directly on
        // the controller's member.
        L.RegVar("m_ServerTopWindow", new LuaCSFunction(ServerChooseControllerWrap.get_m_ServerTopWindow), new LuaCSFunction(ServerChooseControllerWrap.set_m_ServerTopWindow));
        L.RegVar("m_ForceEnterTip", new LuaCSFunction(ServerChooseControllerWrap.get_m_ForceEnterTip), new LuaCSFunction(ServerChooseControllerWrap.set_m_ForceEnterTip));
        L.RegVar("m_RegisterSDK", new LuaCSFunction(ServerChooseControllerWrap.get_m_RegisterSDK), new LuaCSFunction(ServerChooseControllerWrap.set_m_RegisterSDK));
        L.RegVar("m_ScanObj", new LuaCSFunction(ServerChooseControllerWrap.get_m_ScanObj), new LuaCSFunction(ServerChooseControllerWrap.set_m_ScanObj));
        L.RegVar("m_Account", new LuaCSFunction(ServerChooseControllerWrap.get_m_Account), new LuaCSFunction(ServerChooseControllerWrap.set_m_Account));
        L.RegVar("m_VersionString", new LuaCSFunction(ServerChooseControllerWrap.get_m_VersionString), new LuaCSFunction(ServerChooseControllerWrap.set_m_VersionString));
        L.RegVar("m_agreeBtn", new LuaCSFunction(ServerChooseControllerWrap.get_m_agreeBtn), new LuaCSFunction(ServerChooseControllerWrap.set_m_agreeBtn));
        L.RegVar("m_noticeLab", new LuaCSFunction(ServerChooseControllerWrap.get_m_noticeLab), new LuaCSFunction(ServerChooseControllerWrap.set_m_noticeLab));
        L.RegVar("m_okSprite", new LuaCSFunction(ServerChooseControllerWrap.get_m_okSprite), new LuaCSFunction(ServerChooseControllerWrap.set_m_okSprite));
        // IsAgree is the only boolean member in the list. Its accessors exchange plain Lua
        // booleans rather than wrapped objects.
        L.RegVar("IsAgree", new LuaCSFunction(ServerChooseControllerWrap.get_IsAgree), new LuaCSFunction(ServerChooseControllerWrap.set_IsAgree));
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the static method as callable from native code. Ahead-of-time platforms
    /// such as IL2CPP need it to build a reverse callback for a method passed as a LuaCSFunction.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AgreeBtnHandler(IntPtr L)
    {
        // Holds the number of values pushed back to Lua, which is the return contract of every
        // LuaCSFunction. It is 0 on success here because nothing is pushed.
        int result;
        try
        {
            // Requires exactly one stack slot, the controller itself, which method-call syntax
            // controller:AgreeBtnHandler() supplies. Calling with extra or missing arguments fails
            // here, and the failure surfaces as a Lua error through the catch below.
            ToLua.CheckArgsCount(L, 1);
            // CheckObject verifies that slot 1 holds a ServerChooseController and fails otherwise,
            // so the controller method is only reached with a correctly typed self.
            ServerChooseController serverChooseController = (ServerChooseController)ToLua.CheckObject<ServerChooseController>(L, 1);
            serverChooseController.AgreeBtnHandler();
            result = 0;
        }
        catch (Exception e)
        {
            // Converts any C# exception, including the argument-check failures above, into a Lua
            // error. The caller then receives that error instead of a result.
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int NoticeClickHandler(IntPtr L)
    {
        int result;
        try
        {
            // Uses the same single-argument shape as AgreeBtnHandler, with only the controller on
            // the stack.
            ToLua.CheckArgsCount(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)ToLua.CheckObject<ServerChooseController>(L, 1);
            serverChooseController.NoticeClickHandler();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int EnterAccountScn(IntPtr L)
    {
        int result;
        try
        {
            // Only the controller is expected. A Lua call that passes anything more is rejected
            // before EnterAccountScn runs.
            ToLua.CheckArgsCount(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)ToLua.CheckObject<ServerChooseController>(L, 1);
            serverChooseController.EnterAccountScn();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ConnectToServer(IntPtr L)
    {
        int result;
        try
        {
            // Three slots are required: the controller, the address string and then the port. They
            // are read by position, so the order in the Lua call matters.
            ToLua.CheckArgsCount(L, 3);
            ServerChooseController serverChooseController = (ServerChooseController)ToLua.CheckObject<ServerChooseController>(L, 1);
            // Slot 2 must be convertible to a string, or the call fails before any connection
            // attempt is made.
            string address = ToLua.CheckString(L, 2);
            // Lua numbers arrive as double, and the cast to int drops the fraction toward zero.
            // For example, a port passed as 8080.9 becomes 8080. Values outside the int range are
            // not checked here.
            int port = (int)LuaDLL.luaL_checknumber(L, 3);
            serverChooseController.ConnectToServer(address, port);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SelectServerListItem(IntPtr L)
    {
        int result;
        try
        {
            // The second slot must hold a LoginData.ServerListData object that was pushed from C#.
            // A plain Lua table does not pass the CheckObject check below.
            ToLua.CheckArgsCount(L, 2);
            ServerChooseController serverChooseController = (ServerChooseController)ToLua.CheckObject<ServerChooseController>(L, 1);
            LoginData.ServerListData data = (LoginData.ServerListData)ToLua.CheckObject<LoginData.ServerListData>(L, 2);
            serverChooseController.SelectServerListItem(data);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ShowForceEnterTip(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 2);
            ServerChooseController serverChooseController = (ServerChooseController)ToLua.CheckObject<ServerChooseController>(L, 1);
            // Slot 2 is read with luaL_checkboolean, so Lua must pass true or false for bShow.
            bool bShow = LuaDLL.luaL_checkboolean(L, 2);
            serverChooseController.ShowForceEnterTip(bShow);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnBtnLoginClick(IntPtr L)
    {
        int result;
        try
        {
            // Like the other handlers that take only the controller, this just forwards the call.
            // Nothing is pushed back, so any value the controller method returns is not passed
            // back.
            ToLua.CheckArgsCount(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)ToLua.CheckObject<ServerChooseController>(L, 1);
            serverChooseController.OnBtnLoginClick();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AccountBtnHandle(IntPtr L)
    {
        int result;
        try
        {
            // This also takes one slot. It follows the same checks, forwarding and error path as
            // the handlers above.
            ToLua.CheckArgsCount(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)ToLua.CheckObject<ServerChooseController>(L, 1);
            serverChooseController.AccountBtnHandle();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int MobileScan(IntPtr L)
    {
        int result;
        try
        {
            // Only the controller is read from the stack. Any extra Lua argument makes the count
            // check fail.
            ToLua.CheckArgsCount(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)ToLua.CheckObject<ServerChooseController>(L, 1);
            serverChooseController.MobileScan();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int NoticeBtnHandle(IntPtr L)
    {
        int result;
        try
        {
            // Uses the single-argument shape again, and returns 0 because Lua receives no values
            // back.
            ToLua.CheckArgsCount(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)ToLua.CheckObject<ServerChooseController>(L, 1);
            serverChooseController.NoticeBtnHandle();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ShowUpdateNotice(IntPtr L)
    {
        int result;
        try
        {
            // Only the controller is expected, but unlike the other handlers this one returns a
            // value to Lua.
            ToLua.CheckArgsCount(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)ToLua.CheckObject<ServerChooseController>(L, 1);
            // The enumerator is handed to Lua as an object, and this wrapper never advances it.
            // Stepping it, for example by starting it as a coroutine, is left to the Lua side.
            System.Collections.IEnumerator o = serverChooseController.ShowUpdateNotice();
            ToLua.Push(L, o);
            // The stack holds one value, the enumerator, so the count is 1 instead of 0.
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int HelpBtnHandle(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)ToLua.CheckObject<ServerChooseController>(L, 1);
            serverChooseController.HelpBtnHandle();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        int result;
        try
        {
            // Both operands are read with ToObject rather than CheckObject, so no type check
            // happens until the casts below. An operand that is not a UnityEngine.Object throws
            // InvalidCastException, which becomes a Lua error.
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Both variables are typed as UnityEngine.Object, so its overloaded == applies. Two
            // references to the same object compare equal, and a destroyed object compares equal
            // to null.
            bool b = x == y;
            // The comparison is pushed as the single boolean result of the __eq metamethod.
            LuaDLL.lua_pushboolean(L, b);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_ServerTopWindow(IntPtr L)
    {
        // Declared outside the try so that the catch can pass it to toluaL_exception together with
        // the message that describes indexing a nil value.
        object obj = null;
        int result;
        try
        {
            // Unlike the method wrappers, the getters and setters check neither the argument count
            // nor the type of slot 1. The cast on the next line is the only check on the
            // controller.
            obj = ToLua.ToObject(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)obj;
            ServerTopWindow m_ServerTopWindow = serverChooseController.m_ServerTopWindow;
            // ServerTopWindow goes through tolua's general Push, which wraps the value according
            // to its runtime type.
            ToLua.Push(L, m_ServerTopWindow);
            result = 1;
        }
        catch (Exception e)
        {
            // The message names the member, so a Lua error raised by reading from a nil controller
            // points at the member that was accessed.
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_ServerTopWindow on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_ForceEnterTip(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            // Reads the controller the same way as the other getters, with no type check before
            // the cast below.
            obj = ToLua.ToObject(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)obj;
            UnityEngine.GameObject m_ForceEnterTip = serverChooseController.m_ForceEnterTip;
            // GameObject is a sealed type, so PushSealed can wrap the value under that exact type
            // without the runtime type lookup that Push performs.
            ToLua.PushSealed(L, m_ForceEnterTip);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_ForceEnterTip on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_RegisterSDK(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)obj;
            UnityEngine.GameObject m_RegisterSDK = serverChooseController.m_RegisterSDK;
            // This GameObject member also uses PushSealed, for the same reason as m_ForceEnterTip.
            ToLua.PushSealed(L, m_RegisterSDK);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_RegisterSDK on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_ScanObj(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)obj;
            UnityEngine.GameObject m_ScanObj = serverChooseController.m_ScanObj;
            // m_ScanObj is pushed with PushSealed, like the other GameObject members.
            ToLua.PushSealed(L, m_ScanObj);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_ScanObj on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_Account(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)obj;
            UnityEngine.GameObject m_Account = serverChooseController.m_Account;
            // m_Account is another GameObject, so it is pushed with PushSealed.
            ToLua.PushSealed(L, m_Account);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_Account on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_VersionString(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)obj;
            UILabel m_VersionString = serverChooseController.m_VersionString;
            // The UILabel, UIButton and UISprite members use Push, like ServerTopWindow, not
            // PushSealed.
            ToLua.Push(L, m_VersionString);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_VersionString on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_agreeBtn(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)obj;
            UIButton m_agreeBtn = serverChooseController.m_agreeBtn;
            // The button is pushed as a wrapped object, so Lua receives the same UIButton instance
            // that the controller holds rather than a copy.
            ToLua.Push(L, m_agreeBtn);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_agreeBtn on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_noticeLab(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)obj;
            UILabel m_noticeLab = serverChooseController.m_noticeLab;
            // Lua receives the label object itself, so changes made to it from Lua act on the
            // controller's UILabel.
            ToLua.Push(L, m_noticeLab);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_noticeLab on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_m_okSprite(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)obj;
            UISprite m_okSprite = serverChooseController.m_okSprite;
            // The sprite is pushed through the general Push path with its runtime type.
            ToLua.Push(L, m_okSprite);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_okSprite on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsAgree(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)obj;
            bool isAgree = serverChooseController.IsAgree;
            // IsAgree is pushed as a Lua boolean value, so Lua receives a plain true or false
            // rather than a wrapped object.
            LuaDLL.lua_pushboolean(L, isAgree);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsAgree on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_ServerTopWindow(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)obj;
            // Setters read the new value from slot 2, after the controller in slot 1, which is how
            // tolua calls a property setter on assignment. A value of the wrong type fails here,
            // before the field is written.
            ServerTopWindow m_ServerTopWindow = (ServerTopWindow)ToLua.CheckObject<ServerTopWindow>(L, 2);
            serverChooseController.m_ServerTopWindow = m_ServerTopWindow;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_ServerTopWindow on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_ForceEnterTip(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)obj;
            // The GameObject setters use the non-generic CheckObject with an explicit type, and
            // the result is cast back to GameObject before the assignment.
            UnityEngine.GameObject m_ForceEnterTip = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            serverChooseController.m_ForceEnterTip = m_ForceEnterTip;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_ForceEnterTip on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_RegisterSDK(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)obj;
            // The value must be a GameObject, or the assignment fails and m_RegisterSDK keeps its
            // previous value.
            UnityEngine.GameObject m_RegisterSDK = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            serverChooseController.m_RegisterSDK = m_RegisterSDK;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_RegisterSDK on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_ScanObj(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)obj;
            // The same explicit-type check applies as in the other GameObject setters.
            UnityEngine.GameObject m_ScanObj = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            serverChooseController.m_ScanObj = m_ScanObj;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_ScanObj on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_Account(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)obj;
            // m_Account is written only after slot 2 passes the GameObject check.
            UnityEngine.GameObject m_Account = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            serverChooseController.m_Account = m_Account;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_Account on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_VersionString(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)obj;
            // Slot 2 must hold a UILabel. Otherwise CheckObject throws before the next line, and
            // the field keeps its previous value.
            UILabel m_VersionString = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            serverChooseController.m_VersionString = m_VersionString;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_VersionString on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_agreeBtn(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)obj;
            // The same rule applies to the button: a value of the wrong type leaves m_agreeBtn
            // unchanged.
            UIButton m_agreeBtn = (UIButton)ToLua.CheckObject<UIButton>(L, 2);
            serverChooseController.m_agreeBtn = m_agreeBtn;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_agreeBtn on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_noticeLab(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)obj;
            // The label type is checked before the write, just as in set_m_VersionString.
            UILabel m_noticeLab = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
            serverChooseController.m_noticeLab = m_noticeLab;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_noticeLab on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_m_okSprite(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)obj;
            // Slot 2 must be a UISprite for the write to happen.
            UISprite m_okSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
            serverChooseController.m_okSprite = m_okSprite;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_okSprite on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_IsAgree(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            ServerChooseController serverChooseController = (ServerChooseController)obj;
            // A right-hand side that is not a boolean fails here, before IsAgree is touched.
            bool isAgree = LuaDLL.luaL_checkboolean(L, 2);
            serverChooseController.IsAgree = isAgree;
            result = 0;
        }
        catch (Exception e)
        {
            // The error names IsAgree, so an assignment through a nil controller reports this
            // member.
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsAgree on a nil value");
        }
        return result;
    }
}
