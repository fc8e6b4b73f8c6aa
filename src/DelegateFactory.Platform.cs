/*
 * Turns Lua functions into typed C# delegates for login, server-list, goods, feedback, HTTP and
 * voice callbacks, and moves such delegates across the Lua stack, as one part of the partial
 * DelegateFactory class. Each factory takes a LuaFunction, an optional LuaTable self and a fromLua
 * flag. A null function yields a delegate with an empty body; otherwise a per-type _Event wrapper
 * is built and its Call or CallWithSelf method becomes the returned delegate. The Check_ methods
 * test whether the value at a given stack index fits a delegate type, and the Push_ methods put a
 * delegate onto that stack. The methods keep no shared state, so every call with a function builds
 * a fresh wrapper.
 */
using System;
using UnityEngine;

public partial class DelegateFactory
{
    //System_Action_UIHeadInfo
    public System.Action<UIHeadInfo> System_Action_UIHeadInfo(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool fromLua)
    {
        // A null func means no Lua callback was supplied. Instead of returning null, the method
        // returns a delegate of the right signature whose body is empty, so C# code can invoke it
        // without first checking for null.
        if (func == null)
        {
            System.Action<UIHeadInfo> fn = delegate(UIHeadInfo param0)
            {
            };

            return fn;
        }

        // fromLua chooses how the wrapper is built. When it is false, only func is passed in and
        // Call is bound, and self is ignored even if it is non-null. When it is true, self is
        // passed as well and CallWithSelf is bound instead.
        if (fromLua == false)
        {
            // A new wrapper is made on every call, so two calls with the same LuaFunction return
            // delegates with different targets, and those delegates do not compare equal.
            System_Action_UIHeadInfo_Event target = new System_Action_UIHeadInfo_Event(func);
            System.Action<UIHeadInfo> result = target.Call;
            // Stores the MethodInfo of the bound method (Call here) on the wrapper. This reads
            // result.Method, so it must come after the delegate is created on the line above.
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_UIHeadInfo_Event target = new System_Action_UIHeadInfo_Event(func, self);
            // The with-self branch binds CallWithSelf; the MethodInfo stored on the next line
            // therefore names that method rather than Call.
            System.Action<UIHeadInfo> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_System_Action_UIHeadInfo(IntPtr L, int pos)
    {
        // Returns exactly what TypeChecker.CheckDelegateType reports for System.Action<UIHeadInfo>
        // at stack index pos of the Lua state L; this method adds no caching and no extra checks.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UIHeadInfo>), L, pos);
    }

    void Push_System_Action_UIHeadInfo(IntPtr L, System.Action<UIHeadInfo> o)
    {
        // Hands the delegate to ToLua.Push, which places it on the stack of state L; this wrapper
        // adds only the static parameter type.
        LuaInterface.ToLua.Push(L, o);
    }

    //LoginMessage.LoginDelegate
    public LoginMessage.LoginDelegate LoginMessage_LoginDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool fromLua)
    {
        // Same pattern for a parameterless delegate type: with no function, the returned delegate
        // takes no arguments and does nothing when invoked.
        if (func == null)
        {
            LoginMessage.LoginDelegate fn = delegate()
            {
            };

            return fn;
        }

        // With fromLua false, any self table passed by the caller is discarded, because the
        // single-argument wrapper constructor is used.
        if (fromLua == false)
        {
            LoginMessage_LoginDelegate_Event target = new LoginMessage_LoginDelegate_Event(func);
            LoginMessage.LoginDelegate result = target.Call;
            // Records the MethodInfo of Call on the wrapper after the delegate is bound, so the
            // two always refer to the same method.
            target.method = result.Method;
            return result;
        }
        else
        {
            // self is forwarded exactly as given, including null; this branch does not check it.
            LoginMessage_LoginDelegate_Event target = new LoginMessage_LoginDelegate_Event(func, self);
            LoginMessage.LoginDelegate result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_LoginMessage_LoginDelegate(IntPtr L, int pos)
    {
        // Checks the stack value at pos against LoginMessage.LoginDelegate only; other delegate
        // types are tested by their own Check_ methods in this class.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(LoginMessage.LoginDelegate), L, pos);
    }

    void Push_LoginMessage_LoginDelegate(IntPtr L, LoginMessage.LoginDelegate o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    //System_Predicate_LoginData_ServerListData
    public System.Predicate<LoginData.ServerListData> System_Predicate_LoginData_ServerListData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool fromLua)
    {
        // Predicate factory: unlike the Action factories, the fallback delegate must return a
        // value, so it cannot have an empty body.
        if (func == null)
        {
            System.Predicate<LoginData.ServerListData> fn = delegate(LoginData.ServerListData param0)
            {
                // default(bool) is false, so with no Lua function every element is rejected. For
                // example, List.Find returns default(T), Exists returns false and RemoveAll
                // removes nothing.
                return default(bool);
            };

            return fn;
        }

        // Same fromLua split as the other factories: false binds Call with no self, and true binds
        // CallWithSelf with self.
        if (fromLua == false)
        {
            System_Predicate_LoginData_ServerListData_Event target = new System_Predicate_LoginData_ServerListData_Event(func);
            System.Predicate<LoginData.ServerListData> result = target.Call;
            // The MethodInfo is taken from result, the delegate that is returned, so target.method
            // matches what the caller will invoke.
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Predicate_LoginData_ServerListData_Event target = new System_Predicate_LoginData_ServerListData_Event(func, self);
            System.Predicate<LoginData.ServerListData> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_System_Predicate_LoginData_ServerListData(IntPtr L, int pos)
    {
        // The closed generic type Predicate<LoginData.ServerListData> is what gets checked, so a
        // value matched for a Predicate of another element type is a different check.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Predicate<LoginData.ServerListData>), L, pos);
    }

    void Push_System_Predicate_LoginData_ServerListData(IntPtr L, System.Predicate<LoginData.ServerListData> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    //System_Action_LoginData_ServerListData
    public System.Action<LoginData.ServerListData> System_Action_LoginData_ServerListData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool fromLua)
    {
        // With no function, the returned Action accepts one ServerListData argument and ignores
        // it.
        if (func == null)
        {
            System.Action<LoginData.ServerListData> fn = delegate(LoginData.ServerListData param0)
            {
            };

            return fn;
        }

        if (fromLua == false)
        {
            System_Action_LoginData_ServerListData_Event target = new System_Action_LoginData_ServerListData_Event(func);
            System.Action<LoginData.ServerListData> result = target.Call;
            // The MethodInfo is stored only after the delegate exists, because it is read from
            // that delegate.
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_LoginData_ServerListData_Event target = new System_Action_LoginData_ServerListData_Event(func, self);
            System.Action<LoginData.ServerListData> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_System_Action_LoginData_ServerListData(IntPtr L, int pos)
    {
        // Tests the stack value at pos against Action<LoginData.ServerListData>, the type this
        // section's factory produces.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<LoginData.ServerListData>), L, pos);
    }

    void Push_System_Action_LoginData_ServerListData(IntPtr L, System.Action<LoginData.ServerListData> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    //System_Comparison_LoginData_ServerListData
    public System.Comparison<LoginData.ServerListData> System_Comparison_LoginData_ServerListData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool fromLua)
    {
        // Comparison factory: with no Lua function, the fallback returns a fixed value for every
        // pair of arguments.
        if (func == null)
        {
            System.Comparison<LoginData.ServerListData> fn = delegate(LoginData.ServerListData param0, LoginData.ServerListData param1)
            {
                // default(int) is 0, which reports every pair as equal. For example, sorting [b,
                // a] with it gives no defined order, because List.Sort is not a stable sort.
                return default(int);
            };

            return fn;
        }

        // When fromLua is false, a self passed to this method is not used, since only func reaches
        // the wrapper.
        if (fromLua == false)
        {
            System_Comparison_LoginData_ServerListData_Event target = new System_Comparison_LoginData_ServerListData_Event(func);
            System.Comparison<LoginData.ServerListData> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Comparison_LoginData_ServerListData_Event target = new System_Comparison_LoginData_ServerListData_Event(func, self);
            System.Comparison<LoginData.ServerListData> result = target.CallWithSelf;
            // Sets the MethodInfo of CallWithSelf on the wrapper built with self, keeping the
            // stored method in step with the bound one.
            target.method = result.Method;
            return result;
        }
    }

    bool Check_System_Comparison_LoginData_ServerListData(IntPtr L, int pos)
    {
        // Checks against Comparison<LoginData.ServerListData>, which is a two-argument delegate
        // returning int.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<LoginData.ServerListData>), L, pos);
    }

    void Push_System_Comparison_LoginData_ServerListData(IntPtr L, System.Comparison<LoginData.ServerListData> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    //System_Predicate_WellaTra_Goods
    public System.Predicate<WellaTra.Goods> System_Predicate_WellaTra_Goods(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool fromLua)
    {
        // Predicate over WellaTra.Goods, built with the same null, Call and CallWithSelf rules as
        // the ServerListData predicate above.
        if (func == null)
        {
            System.Predicate<WellaTra.Goods> fn = delegate(WellaTra.Goods param0)
            {
                // Returns false for every Goods item when no function is given, so a filter using
                // this delegate matches nothing.
                return default(bool);
            };

            return fn;
        }

        if (fromLua == false)
        {
            System_Predicate_WellaTra_Goods_Event target = new System_Predicate_WellaTra_Goods_Event(func);
            System.Predicate<WellaTra.Goods> result = target.Call;
            // Assigned after binding, so the wrapper holds the MethodInfo of the Call method that
            // the returned delegate points to.
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Predicate_WellaTra_Goods_Event target = new System_Predicate_WellaTra_Goods_Event(func, self);
            System.Predicate<WellaTra.Goods> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_System_Predicate_WellaTra_Goods(IntPtr L, int pos)
    {
        // Tests stack index pos for Predicate<WellaTra.Goods>; it returns a bool and leaves any
        // conversion of the value to other code.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Predicate<WellaTra.Goods>), L, pos);
    }

    void Push_System_Predicate_WellaTra_Goods(IntPtr L, System.Predicate<WellaTra.Goods> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    //System_Action_WellaTra_Goods
    public System.Action<WellaTra.Goods> System_Action_WellaTra_Goods(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool fromLua)
    {
        // Action over WellaTra.Goods: the fallback accepts one item and does nothing with it.
        if (func == null)
        {
            System.Action<WellaTra.Goods> fn = delegate(WellaTra.Goods param0)
            {
            };

            return fn;
        }

        if (fromLua == false)
        {
            System_Action_WellaTra_Goods_Event target = new System_Action_WellaTra_Goods_Event(func);
            System.Action<WellaTra.Goods> result = target.Call;
            // Stores the bound method's MethodInfo; it depends on result already having been
            // assigned.
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_WellaTra_Goods_Event target = new System_Action_WellaTra_Goods_Event(func, self);
            // Self-carrying variant: the wrapper receives both func and self, and CallWithSelf is
            // exposed as the delegate.
            System.Action<WellaTra.Goods> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_System_Action_WellaTra_Goods(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<WellaTra.Goods>), L, pos);
    }

    void Push_System_Action_WellaTra_Goods(IntPtr L, System.Action<WellaTra.Goods> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    //System_Comparison_WellaTra_Goods
    public System.Comparison<WellaTra.Goods> System_Comparison_WellaTra_Goods(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool fromLua)
    {
        // Comparison over WellaTra.Goods; with no function, every comparison returns 0, as in the
        // ServerListData case.
        if (func == null)
        {
            System.Comparison<WellaTra.Goods> fn = delegate(WellaTra.Goods param0, WellaTra.Goods param1)
            {
                // Returning 0 for all pairs leaves a sort that uses this delegate with no defined
                // order among the items.
                return default(int);
            };

            return fn;
        }

        if (fromLua == false)
        {
            System_Comparison_WellaTra_Goods_Event target = new System_Comparison_WellaTra_Goods_Event(func);
            System.Comparison<WellaTra.Goods> result = target.Call;
            // Keeps target.method equal to the MethodInfo of the bound Call method.
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Comparison_WellaTra_Goods_Event target = new System_Comparison_WellaTra_Goods_Event(func, self);
            System.Comparison<WellaTra.Goods> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_System_Comparison_WellaTra_Goods(IntPtr L, int pos)
    {
        // Checks the stack value at pos against Comparison<WellaTra.Goods>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<WellaTra.Goods>), L, pos);
    }

    void Push_System_Comparison_WellaTra_Goods(IntPtr L, System.Comparison<WellaTra.Goods> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    //com_ixrinia_porndetect_Http_HttpCallback
    public com.ixrinia.porndetect.Http.HttpCallback com_ixrinia_porndetect_Http_HttpCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool fromLua)
    {
        // HttpCallback takes two System.Object arguments. With no function, both are accepted and
        // ignored.
        if (func == null)
        {
            com.ixrinia.porndetect.Http.HttpCallback fn = delegate(System.Object param0, System.Object param1)
            {
            };

            return fn;
        }

        // self is used only when fromLua is true; on this branch the wrapper is built from func
        // alone.
        if (fromLua == false)
        {
            com_ixrinia_porndetect_Http_HttpCallback_Event target = new com_ixrinia_porndetect_Http_HttpCallback_Event(func);
            com.ixrinia.porndetect.Http.HttpCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            com_ixrinia_porndetect_Http_HttpCallback_Event target = new com_ixrinia_porndetect_Http_HttpCallback_Event(func, self);
            com.ixrinia.porndetect.Http.HttpCallback result = target.CallWithSelf;
            // The MethodInfo of CallWithSelf is copied onto the wrapper after binding.
            target.method = result.Method;
            return result;
        }
    }

    bool Check_com_ixrinia_porndetect_Http_HttpCallback(IntPtr L, int pos)
    {
        // Checks the value at pos against the HttpCallback delegate type declared in the
        // com.ixrinia.porndetect.Http namespace.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(com.ixrinia.porndetect.Http.HttpCallback), L, pos);
    }

    void Push_com_ixrinia_porndetect_Http_HttpCallback(IntPtr L, com.ixrinia.porndetect.Http.HttpCallback o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    //System_Predicate_com_ixrinia_porndetect_Feedback
    public System.Predicate<com.ixrinia.porndetect.Feedback> System_Predicate_com_ixrinia_porndetect_Feedback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool fromLua)
    {
        // Predicate over Feedback; the fallback rejects every element because it returns
        // default(bool).
        if (func == null)
        {
            System.Predicate<com.ixrinia.porndetect.Feedback> fn = delegate(com.ixrinia.porndetect.Feedback param0)
            {
                return default(bool);
            };

            return fn;
        }

        if (fromLua == false)
        {
            System_Predicate_com_ixrinia_porndetect_Feedback_Event target = new System_Predicate_com_ixrinia_porndetect_Feedback_Event(func);
            // Call is bound when fromLua is false, and its MethodInfo is stored on the next line.
            System.Predicate<com.ixrinia.porndetect.Feedback> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Predicate_com_ixrinia_porndetect_Feedback_Event target = new System_Predicate_com_ixrinia_porndetect_Feedback_Event(func, self);
            System.Predicate<com.ixrinia.porndetect.Feedback> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_System_Predicate_com_ixrinia_porndetect_Feedback(IntPtr L, int pos)
    {
        // Checks the value at pos against Predicate<com.ixrinia.porndetect.Feedback>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Predicate<com.ixrinia.porndetect.Feedback>), L, pos);
    }

    void Push_System_Predicate_com_ixrinia_porndetect_Feedback(IntPtr L, System.Predicate<com.ixrinia.porndetect.Feedback> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    //System_Action_com_ixrinia_porndetect_Feedback
    public System.Action<com.ixrinia.porndetect.Feedback> System_Action_com_ixrinia_porndetect_Feedback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool fromLua)
    {
        // Action over Feedback: with no function, each invocation does nothing.
        if (func == null)
        {
            System.Action<com.ixrinia.porndetect.Feedback> fn = delegate(com.ixrinia.porndetect.Feedback param0)
            {
            };

            return fn;
        }

        if (fromLua == false)
        {
            System_Action_com_ixrinia_porndetect_Feedback_Event target = new System_Action_com_ixrinia_porndetect_Feedback_Event(func);
            System.Action<com.ixrinia.porndetect.Feedback> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_com_ixrinia_porndetect_Feedback_Event target = new System_Action_com_ixrinia_porndetect_Feedback_Event(func, self);
            System.Action<com.ixrinia.porndetect.Feedback> result = target.CallWithSelf;
            // Stores the MethodInfo only after result exists, so this line must stay after the
            // binding.
            target.method = result.Method;
            return result;
        }
    }

    bool Check_System_Action_com_ixrinia_porndetect_Feedback(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<com.ixrinia.porndetect.Feedback>), L, pos);
    }

    void Push_System_Action_com_ixrinia_porndetect_Feedback(IntPtr L, System.Action<com.ixrinia.porndetect.Feedback> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    //System_Comparison_com_ixrinia_porndetect_Feedback
    public System.Comparison<com.ixrinia.porndetect.Feedback> System_Comparison_com_ixrinia_porndetect_Feedback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool fromLua)
    {
        // Comparison over Feedback; the fallback ranks every pair as equal.
        if (func == null)
        {
            System.Comparison<com.ixrinia.porndetect.Feedback> fn = delegate(com.ixrinia.porndetect.Feedback param0, com.ixrinia.porndetect.Feedback param1)
            {
                // A result of 0 from every call means a sort using this delegate cannot order the
                // elements.
                return default(int);
            };

            return fn;
        }

        if (fromLua == false)
        {
            System_Comparison_com_ixrinia_porndetect_Feedback_Event target = new System_Comparison_com_ixrinia_porndetect_Feedback_Event(func);
            System.Comparison<com.ixrinia.porndetect.Feedback> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Comparison_com_ixrinia_porndetect_Feedback_Event target = new System_Comparison_com_ixrinia_porndetect_Feedback_Event(func, self);
            System.Comparison<com.ixrinia.porndetect.Feedback> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_System_Comparison_com_ixrinia_porndetect_Feedback(IntPtr L, int pos)
    {
        // Tests the value at pos against Comparison<com.ixrinia.porndetect.Feedback>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<com.ixrinia.porndetect.Feedback>), L, pos);
    }

    void Push_System_Comparison_com_ixrinia_porndetect_Feedback(IntPtr L, System.Comparison<com.ixrinia.porndetect.Feedback> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    //gcloud_voice_IGCloudVoice_JoinRoomCompleteHandler
    public gcloud_voice.IGCloudVoice.JoinRoomCompleteHandler gcloud_voice_IGCloudVoice_JoinRoomCompleteHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool fromLua)
    {
        // JoinRoomCompleteHandler takes a GCloudVoiceCompleteCode, a string and an int. With no
        // function, all three are accepted and ignored.
        if (func == null)
        {
            gcloud_voice.IGCloudVoice.JoinRoomCompleteHandler fn = delegate(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, System.String param1, System.Int32 param2)
            {
            };

            return fn;
        }

        // Chooses the wrapper shape: without self when fromLua is false, and with self bound
        // through CallWithSelf when it is true.
        if (fromLua == false)
        {
            gcloud_voice_IGCloudVoice_JoinRoomCompleteHandler_Event target = new gcloud_voice_IGCloudVoice_JoinRoomCompleteHandler_Event(func);
            gcloud_voice.IGCloudVoice.JoinRoomCompleteHandler result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            gcloud_voice_IGCloudVoice_JoinRoomCompleteHandler_Event target = new gcloud_voice_IGCloudVoice_JoinRoomCompleteHandler_Event(func, self);
            gcloud_voice.IGCloudVoice.JoinRoomCompleteHandler result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_gcloud_voice_IGCloudVoice_JoinRoomCompleteHandler(IntPtr L, int pos)
    {
        // Checks the value at pos against the nested delegate type
        // IGCloudVoice.JoinRoomCompleteHandler.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(gcloud_voice.IGCloudVoice.JoinRoomCompleteHandler), L, pos);
    }

    void Push_gcloud_voice_IGCloudVoice_JoinRoomCompleteHandler(IntPtr L, gcloud_voice.IGCloudVoice.JoinRoomCompleteHandler o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    //gcloud_voice_IGCloudVoice_QuitRoomCompleteHandler
    public gcloud_voice.IGCloudVoice.QuitRoomCompleteHandler gcloud_voice_IGCloudVoice_QuitRoomCompleteHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool fromLua)
    {
        // QuitRoomCompleteHandler has the same three-parameter signature as the join handler; with
        // no function, the empty fallback is returned.
        if (func == null)
        {
            gcloud_voice.IGCloudVoice.QuitRoomCompleteHandler fn = delegate(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, System.String param1, System.Int32 param2)
            {
            };

            return fn;
        }

        if (fromLua == false)
        {
            gcloud_voice_IGCloudVoice_QuitRoomCompleteHandler_Event target = new gcloud_voice_IGCloudVoice_QuitRoomCompleteHandler_Event(func);
            gcloud_voice.IGCloudVoice.QuitRoomCompleteHandler result = target.Call;
            // The MethodInfo of Call is stored after binding so that it matches the returned
            // delegate.
            target.method = result.Method;
            return result;
        }
        else
        {
            gcloud_voice_IGCloudVoice_QuitRoomCompleteHandler_Event target = new gcloud_voice_IGCloudVoice_QuitRoomCompleteHandler_Event(func, self);
            gcloud_voice.IGCloudVoice.QuitRoomCompleteHandler result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_gcloud_voice_IGCloudVoice_QuitRoomCompleteHandler(IntPtr L, int pos)
    {
        // Checks the value at pos against IGCloudVoice.QuitRoomCompleteHandler.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(gcloud_voice.IGCloudVoice.QuitRoomCompleteHandler), L, pos);
    }

    void Push_gcloud_voice_IGCloudVoice_QuitRoomCompleteHandler(IntPtr L, gcloud_voice.IGCloudVoice.QuitRoomCompleteHandler o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    //gcloud_voice_IGCloudVoice_MemberVoiceHandler
    public gcloud_voice.IGCloudVoice.MemberVoiceHandler gcloud_voice_IGCloudVoice_MemberVoiceHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool fromLua)
    {
        // MemberVoiceHandler takes an int array and an int; the fallback ignores both.
        if (func == null)
        {
            gcloud_voice.IGCloudVoice.MemberVoiceHandler fn = delegate(System.Int32[] param0, System.Int32 param1)
            {
            };

            return fn;
        }

        if (fromLua == false)
        {
            gcloud_voice_IGCloudVoice_MemberVoiceHandler_Event target = new gcloud_voice_IGCloudVoice_MemberVoiceHandler_Event(func);
            gcloud_voice.IGCloudVoice.MemberVoiceHandler result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            gcloud_voice_IGCloudVoice_MemberVoiceHandler_Event target = new gcloud_voice_IGCloudVoice_MemberVoiceHandler_Event(func, self);
            gcloud_voice.IGCloudVoice.MemberVoiceHandler result = target.CallWithSelf;
            // Stores the MethodInfo of CallWithSelf after the delegate is built from the wrapper
            // that holds self.
            target.method = result.Method;
            return result;
        }
    }

    bool Check_gcloud_voice_IGCloudVoice_MemberVoiceHandler(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(gcloud_voice.IGCloudVoice.MemberVoiceHandler), L, pos);
    }

    void Push_gcloud_voice_IGCloudVoice_MemberVoiceHandler(IntPtr L, gcloud_voice.IGCloudVoice.MemberVoiceHandler o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    //gcloud_voice_IGCloudVoice_ApplyMessageKeyCompleteHandler
    public gcloud_voice.IGCloudVoice.ApplyMessageKeyCompleteHandler gcloud_voice_IGCloudVoice_ApplyMessageKeyCompleteHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool fromLua)
    {
        // ApplyMessageKeyCompleteHandler takes only a GCloudVoiceCompleteCode; the fallback
        // discards it.
        if (func == null)
        {
            gcloud_voice.IGCloudVoice.ApplyMessageKeyCompleteHandler fn = delegate(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0)
            {
            };

            return fn;
        }

        if (fromLua == false)
        {
            gcloud_voice_IGCloudVoice_ApplyMessageKeyCompleteHandler_Event target = new gcloud_voice_IGCloudVoice_ApplyMessageKeyCompleteHandler_Event(func);
            gcloud_voice.IGCloudVoice.ApplyMessageKeyCompleteHandler result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            gcloud_voice_IGCloudVoice_ApplyMessageKeyCompleteHandler_Event target = new gcloud_voice_IGCloudVoice_ApplyMessageKeyCompleteHandler_Event(func, self);
            gcloud_voice.IGCloudVoice.ApplyMessageKeyCompleteHandler result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_gcloud_voice_IGCloudVoice_ApplyMessageKeyCompleteHandler(IntPtr L, int pos)
    {
        // Checks the value at pos against IGCloudVoice.ApplyMessageKeyCompleteHandler.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(gcloud_voice.IGCloudVoice.ApplyMessageKeyCompleteHandler), L, pos);
    }

    void Push_gcloud_voice_IGCloudVoice_ApplyMessageKeyCompleteHandler(IntPtr L, gcloud_voice.IGCloudVoice.ApplyMessageKeyCompleteHandler o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    //gcloud_voice_IGCloudVoice_UploadReccordFileCompleteHandler
    public gcloud_voice.IGCloudVoice.UploadReccordFileCompleteHandler gcloud_voice_IGCloudVoice_UploadReccordFileCompleteHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool fromLua)
    {
        // UploadReccordFileCompleteHandler takes a completion code and two strings; the type name
        // is spelled this way throughout the code.
        if (func == null)
        {
            gcloud_voice.IGCloudVoice.UploadReccordFileCompleteHandler fn = delegate(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, System.String param1, System.String param2)
            {
            };

            return fn;
        }

        if (fromLua == false)
        {
            gcloud_voice_IGCloudVoice_UploadReccordFileCompleteHandler_Event target = new gcloud_voice_IGCloudVoice_UploadReccordFileCompleteHandler_Event(func);
            gcloud_voice.IGCloudVoice.UploadReccordFileCompleteHandler result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            gcloud_voice_IGCloudVoice_UploadReccordFileCompleteHandler_Event target = new gcloud_voice_IGCloudVoice_UploadReccordFileCompleteHandler_Event(func, self);
            // With fromLua true, CallWithSelf is exposed, and the wrapper receives self exactly as
            // passed.
            gcloud_voice.IGCloudVoice.UploadReccordFileCompleteHandler result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }

    bool Check_gcloud_voice_IGCloudVoice_UploadReccordFileCompleteHandler(IntPtr L, int pos)
    {
        // Checks the value at pos against IGCloudVoice.UploadReccordFileCompleteHandler.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(gcloud_voice.IGCloudVoice.UploadReccordFileCompleteHandler), L, pos);
    }

    void Push_gcloud_voice_IGCloudVoice_UploadReccordFileCompleteHandler(IntPtr L, gcloud_voice.IGCloudVoice.UploadReccordFileCompleteHandler o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    //gcloud_voice_IGCloudVoice_DownloadRecordFileCompleteHandler
    public gcloud_voice.IGCloudVoice.DownloadRecordFileCompleteHandler gcloud_voice_IGCloudVoice_DownloadRecordFileCompleteHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool fromLua)
    {
        // DownloadRecordFileCompleteHandler has the same code-and-two-strings signature as the
        // upload handler; with no function, the empty fallback is returned.
        if (func == null)
        {
            gcloud_voice.IGCloudVoice.DownloadRecordFileCompleteHandler fn = delegate(gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode param0, System.String param1, System.String param2)
            {
            };

            return fn;
        }

        // fromLua false builds the wrapper without self and binds Call; true builds it with self
        // and binds CallWithSelf.
        if (fromLua == false)
        {
            gcloud_voice_IGCloudVoice_DownloadRecordFileCompleteHandler_Event target = new gcloud_voice_IGCloudVoice_DownloadRecordFileCompleteHandler_Event(func);
            gcloud_voice.IGCloudVoice.DownloadRecordFileCompleteHandler result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            gcloud_voice_IGCloudVoice_DownloadRecordFileCompleteHandler_Event target = new gcloud_voice_IGCloudVoice_DownloadRecordFileCompleteHandler_Event(func, self);
            gcloud_voice.IGCloudVoice.DownloadRecordFileCompleteHandler result = target.CallWithSelf;
            // The MethodInfo is read from result only after the binding, matching every other
            // factory in this class.
            target.method = result.Method;
            return result;
        }
    }
}
