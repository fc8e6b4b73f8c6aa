public partial class DelegateFactory
{
    /// <summary>
    /// Puts the callback onto the Lua stack of state L through ToLua.Push. The overload is chosen
    /// at compile time from the declared type of o, so this parameter's type decides how the value
    /// is marshalled.
    /// </summary>
    void Push_UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a FontTextureRebuildCallback that runs a Lua function, in one of three ways. A null
    /// func yields a do-nothing lambda, so the result is never null. With flag false, the wrapper
    /// gets func alone and the delegate is bound to its Call. With flag true, the wrapper also gets
    /// the self table and the delegate is bound to CallWithSelf. self is ignored whenever flag is
    /// false. Every factory below follows this same three-way shape.
    /// </summary>
    public UnityEngine.Font.FontTextureRebuildCallback UnityEngine_Font_FontTextureRebuildCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The fallback has the delegate's exact signature and simply returns, so invoking it has
		// no effect.
		if (func == null) { UnityEngine.Font.FontTextureRebuildCallback fn = () => {}; return fn; }
		// The delegate is created from the wrapper's method group, then its MethodInfo is stored
		// on the wrapper's method field. That order is required, because d.Method can only be read
		// once d exists.
		if (!flag) { UnityEngine_Font_FontTextureRebuildCallback_Event target = new UnityEngine_Font_FontTextureRebuildCallback_Event(func); UnityEngine.Font.FontTextureRebuildCallback d = target.Call; target.method = d.Method; return d; }
		else { UnityEngine_Font_FontTextureRebuildCallback_Event target = new UnityEngine_Font_FontTextureRebuildCallback_Event(func, self); UnityEngine.Font.FontTextureRebuildCallback d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    /// <summary>
    /// Reports whether the Lua value at stack index pos can be used as a
    /// FontTextureRebuildCallback. No delegate is built here; building one is the factory's job.
    /// </summary>
    bool Check_UnityEngine_Font_FontTextureRebuildCallback(System.IntPtr L, int pos)
	{ 
		// typeof supplies the exact delegate type to test against, and ToLua's answer is returned
		// unchanged.
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Font.FontTextureRebuildCallback),  L, pos);
	}

    /// <summary>
    /// Counterpart of the check above: hands the C# delegate to ToLua so Lua code receives it on
    /// L's stack.
    /// </summary>
    void Push_UnityEngine_Font_FontTextureRebuildCallback(System.IntPtr L, UnityEngine.Font.FontTextureRebuildCallback o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Action&lt;Font&gt;: a null func gives a lambda that accepts the Font and ignores
    /// it. Otherwise flag picks a plain wrapper bound to Call or a wrapper carrying self bound to
    /// CallWithSelf.
    /// </summary>
    public System.Action<UnityEngine.Font> System_Action_UnityEngine_Font(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// param0 stands for the Font argument and is discarded, so a null func turns every
		// notification into a no-op.
		if (func == null) { System.Action<UnityEngine.Font> fn = (param0) => {}; return fn; }
		// Both wrapper constructors take the same func; only the two-argument one also keeps self
		// for CallWithSelf.
		if (!flag) { System_Action_UnityEngine_Font_Event target = new System_Action_UnityEngine_Font_Event(func); System.Action<UnityEngine.Font> d = target.Call; target.method = d.Method; return d; }
		else { System_Action_UnityEngine_Font_Event target = new System_Action_UnityEngine_Font_Event(func, self); System.Action<UnityEngine.Font> d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    /// <summary>
    /// Keyed on the closed generic type, so this matches Action&lt;Font&gt; specifically, not just
    /// any Action.
    /// </summary>
    bool Check_System_Action_UnityEngine_Font(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Font>),  L, pos);
	}

    /// <summary>
    /// Passes the Action&lt;Font&gt; to ToLua as-is, without wrapping it.
    /// </summary>
    void Push_System_Action_UnityEngine_Font(System.IntPtr L, System.Action<UnityEngine.Font> o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for GetKeyStateFunc. Because this delegate returns bool, the null fallback has to
    /// produce a value. It answers false for any param0, so with no Lua function every query
    /// reports false.
    /// </summary>
    public UICamera.GetKeyStateFunc UICamera_GetKeyStateFunc(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// For example, calling the fallback with any argument returns false, and no Lua call is
		// made.
		if (func == null) { UICamera.GetKeyStateFunc fn = (param0) => {return false;}; return fn; }
		// flag false: the Lua function will be called without a self table.
		if (!flag) { UICamera_GetKeyStateFunc_Event target = new UICamera_GetKeyStateFunc_Event(func); UICamera.GetKeyStateFunc d = target.Call; target.method = d.Method; return d; }
		else { UICamera_GetKeyStateFunc_Event target = new UICamera_GetKeyStateFunc_Event(func, self); UICamera.GetKeyStateFunc d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    /// <summary>
    /// Stack check for GetKeyStateFunc at index pos.
    /// </summary>
    bool Check_UICamera_GetKeyStateFunc(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetKeyStateFunc),  L, pos);
	}

    /// <summary>
    /// Pushes a GetKeyStateFunc onto L for use from Lua.
    /// </summary>
    void Push_UICamera_GetKeyStateFunc(System.IntPtr L, UICamera.GetKeyStateFunc o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for GetAxisFunc, which returns float. The null fallback returns 0f whatever param0
    /// is. Otherwise the flag chooses between Call and CallWithSelf as above.
    /// </summary>
    public UICamera.GetAxisFunc UICamera_GetAxisFunc(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The fallback yields 0f for every input, so a missing Lua function reads as a constant
		// zero.
		if (func == null) { UICamera.GetAxisFunc fn = (param0) => {return 0f;}; return fn; }
		// The wrapper's method field ends up holding the MethodInfo of Call, since d was created
		// from target.Call.
		if (!flag) { UICamera_GetAxisFunc_Event target = new UICamera_GetAxisFunc_Event(func); UICamera.GetAxisFunc d = target.Call; target.method = d.Method; return d; }
		else { UICamera_GetAxisFunc_Event target = new UICamera_GetAxisFunc_Event(func, self); UICamera.GetAxisFunc d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    /// <summary>
    /// Stack check for GetAxisFunc at index pos.
    /// </summary>
    bool Check_UICamera_GetAxisFunc(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetAxisFunc),  L, pos);
	}

    /// <summary>
    /// Pushes a GetAxisFunc onto L for use from Lua.
    /// </summary>
    void Push_UICamera_GetAxisFunc(System.IntPtr L, UICamera.GetAxisFunc o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for GetAnyKeyFunc, which takes no arguments. A null func yields a delegate that
    /// returns false on every call.
    /// </summary>
    public UICamera.GetAnyKeyFunc UICamera_GetAnyKeyFunc(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// No parameters, so the fallback is a bare lambda returning false.
		if (func == null) { UICamera.GetAnyKeyFunc fn = () => {return false;}; return fn; }
		if (!flag) { UICamera_GetAnyKeyFunc_Event target = new UICamera_GetAnyKeyFunc_Event(func); UICamera.GetAnyKeyFunc d = target.Call; target.method = d.Method; return d; }
		else { UICamera_GetAnyKeyFunc_Event target = new UICamera_GetAnyKeyFunc_Event(func, self); UICamera.GetAnyKeyFunc d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    /// <summary>
    /// Stack check for GetAnyKeyFunc; like every check here, it only returns the bool from ToLua.
    /// </summary>
    bool Check_UICamera_GetAnyKeyFunc(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetAnyKeyFunc),  L, pos);
	}

    void Push_UICamera_GetAnyKeyFunc(System.IntPtr L, UICamera.GetAnyKeyFunc o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for GetMouseDelegate. The null fallback returns null for any param0, so code
    /// invoking the result must cope with a null return.
    /// </summary>
    public UICamera.GetMouseDelegate UICamera_GetMouseDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// Returning null is the only reference-typed default the fallback offers.
		if (func == null) { UICamera.GetMouseDelegate fn = (param0) => {return null;}; return fn; }
		if (!flag) { UICamera_GetMouseDelegate_Event target = new UICamera_GetMouseDelegate_Event(func); UICamera.GetMouseDelegate d = target.Call; target.method = d.Method; return d; }
		else { UICamera_GetMouseDelegate_Event target = new UICamera_GetMouseDelegate_Event(func, self); UICamera.GetMouseDelegate d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    /// <summary>
    /// Stack check for GetMouseDelegate at index pos.
    /// </summary>
    bool Check_UICamera_GetMouseDelegate(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetMouseDelegate),  L, pos);
	}

    void Push_UICamera_GetMouseDelegate(System.IntPtr L, UICamera.GetMouseDelegate o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for GetTouchDelegate, which takes two arguments. Its null fallback returns null
    /// regardless of both.
    /// </summary>
    public UICamera.GetTouchDelegate UICamera_GetTouchDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// param0 and param1 are both ignored; for example, any pair of inputs gives null.
		if (func == null) { UICamera.GetTouchDelegate fn = (param0, param1) => {return null;}; return fn; }
		if (!flag) { UICamera_GetTouchDelegate_Event target = new UICamera_GetTouchDelegate_Event(func); UICamera.GetTouchDelegate d = target.Call; target.method = d.Method; return d; }
		else { UICamera_GetTouchDelegate_Event target = new UICamera_GetTouchDelegate_Event(func, self); UICamera.GetTouchDelegate d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    /// <summary>
    /// Stack check for GetTouchDelegate at index pos.
    /// </summary>
    bool Check_UICamera_GetTouchDelegate(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchDelegate),  L, pos);
	}

    void Push_UICamera_GetTouchDelegate(System.IntPtr L, UICamera.GetTouchDelegate o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for RemoveTouchDelegate, a void delegate with one argument. The null fallback drops
    /// param0 and does nothing.
    /// </summary>
    public UICamera.RemoveTouchDelegate UICamera_RemoveTouchDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// No return value is needed, so the lambda body is empty.
		if (func == null) { UICamera.RemoveTouchDelegate fn = (param0) => {}; return fn; }
		if (!flag) { UICamera_RemoveTouchDelegate_Event target = new UICamera_RemoveTouchDelegate_Event(func); UICamera.RemoveTouchDelegate d = target.Call; target.method = d.Method; return d; }
		else { UICamera_RemoveTouchDelegate_Event target = new UICamera_RemoveTouchDelegate_Event(func, self); UICamera.RemoveTouchDelegate d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    bool Check_UICamera_RemoveTouchDelegate(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.RemoveTouchDelegate),  L, pos);
	}

    void Push_UICamera_RemoveTouchDelegate(System.IntPtr L, UICamera.RemoveTouchDelegate o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for OnScreenResize, a parameterless void delegate. A null func gives an empty
    /// handler that can still be invoked.
    /// </summary>
    public UICamera.OnScreenResize UICamera_OnScreenResize(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// The fallback does nothing, so a resize notification without a Lua function has no
		// effect.
		if (func == null) { UICamera.OnScreenResize fn = () => {}; return fn; }
		if (!flag) { UICamera_OnScreenResize_Event target = new UICamera_OnScreenResize_Event(func); UICamera.OnScreenResize d = target.Call; target.method = d.Method; return d; }
		else { UICamera_OnScreenResize_Event target = new UICamera_OnScreenResize_Event(func, self); UICamera.OnScreenResize d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    bool Check_UICamera_OnScreenResize(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.OnScreenResize),  L, pos);
	}

    void Push_UICamera_OnScreenResize(System.IntPtr L, UICamera.OnScreenResize o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for OnCustomInput: same parameterless pattern, with an empty fallback when func is
    /// null.
    /// </summary>
    public UICamera.OnCustomInput UICamera_OnCustomInput(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UICamera.OnCustomInput fn = () => {}; return fn; }
		if (!flag) { UICamera_OnCustomInput_Event target = new UICamera_OnCustomInput_Event(func); UICamera.OnCustomInput d = target.Call; target.method = d.Method; return d; }
		else { UICamera_OnCustomInput_Event target = new UICamera_OnCustomInput_Event(func, self); UICamera.OnCustomInput d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    bool Check_UICamera_OnCustomInput(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.OnCustomInput),  L, pos);
	}

    void Push_UICamera_OnCustomInput(System.IntPtr L, UICamera.OnCustomInput o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for OnSchemeChange: parameterless void. The null fallback ignores the notification.
    /// </summary>
    public UICamera.OnSchemeChange UICamera_OnSchemeChange(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UICamera.OnSchemeChange fn = () => {}; return fn; }
		if (!flag) { UICamera_OnSchemeChange_Event target = new UICamera_OnSchemeChange_Event(func); UICamera.OnSchemeChange d = target.Call; target.method = d.Method; return d; }
		else { UICamera_OnSchemeChange_Event target = new UICamera_OnSchemeChange_Event(func, self); UICamera.OnSchemeChange d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    bool Check_UICamera_OnSchemeChange(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.OnSchemeChange),  L, pos);
	}

    void Push_UICamera_OnSchemeChange(System.IntPtr L, UICamera.OnSchemeChange o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for VoidDelegate: one argument, no result. The null fallback ignores its argument.
    /// </summary>
    public UICamera.VoidDelegate UICamera_VoidDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UICamera.VoidDelegate fn = (param0) => {}; return fn; }
		if (!flag) { UICamera_VoidDelegate_Event target = new UICamera_VoidDelegate_Event(func); UICamera.VoidDelegate d = target.Call; target.method = d.Method; return d; }
		else { UICamera_VoidDelegate_Event target = new UICamera_VoidDelegate_Event(func, self); UICamera.VoidDelegate d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    bool Check_UICamera_VoidDelegate(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.VoidDelegate),  L, pos);
	}

    void Push_UICamera_VoidDelegate(System.IntPtr L, UICamera.VoidDelegate o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for BoolDelegate: two arguments, no result. The fallback discards both. Here bool
    /// names a parameter, not a return value, so there is no false to return.
    /// </summary>
    public UICamera.BoolDelegate UICamera_BoolDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// Void return, so the two-parameter fallback body stays empty.
		if (func == null) { UICamera.BoolDelegate fn = (param0, param1) => {}; return fn; }
		if (!flag) { UICamera_BoolDelegate_Event target = new UICamera_BoolDelegate_Event(func); UICamera.BoolDelegate d = target.Call; target.method = d.Method; return d; }
		else { UICamera_BoolDelegate_Event target = new UICamera_BoolDelegate_Event(func, self); UICamera.BoolDelegate d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    bool Check_UICamera_BoolDelegate(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.BoolDelegate),  L, pos);
	}

    void Push_UICamera_BoolDelegate(System.IntPtr L, UICamera.BoolDelegate o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for FloatDelegate: same two-argument void shape as BoolDelegate, with an empty
    /// fallback.
    /// </summary>
    public UICamera.FloatDelegate UICamera_FloatDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UICamera.FloatDelegate fn = (param0, param1) => {}; return fn; }
		if (!flag) { UICamera_FloatDelegate_Event target = new UICamera_FloatDelegate_Event(func); UICamera.FloatDelegate d = target.Call; target.method = d.Method; return d; }
		else { UICamera_FloatDelegate_Event target = new UICamera_FloatDelegate_Event(func, self); UICamera.FloatDelegate d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    bool Check_UICamera_FloatDelegate(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.FloatDelegate),  L, pos);
	}

    void Push_UICamera_FloatDelegate(System.IntPtr L, UICamera.FloatDelegate o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for VectorDelegate: two arguments, void. The null fallback ignores both.
    /// </summary>
    public UICamera.VectorDelegate UICamera_VectorDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UICamera.VectorDelegate fn = (param0, param1) => {}; return fn; }
		if (!flag) { UICamera_VectorDelegate_Event target = new UICamera_VectorDelegate_Event(func); UICamera.VectorDelegate d = target.Call; target.method = d.Method; return d; }
		else { UICamera_VectorDelegate_Event target = new UICamera_VectorDelegate_Event(func, self); UICamera.VectorDelegate d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    bool Check_UICamera_VectorDelegate(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.VectorDelegate),  L, pos);
	}

    void Push_UICamera_VectorDelegate(System.IntPtr L, UICamera.VectorDelegate o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for ObjectDelegate: two arguments, void. The null fallback ignores both.
    /// </summary>
    public UICamera.ObjectDelegate UICamera_ObjectDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UICamera.ObjectDelegate fn = (param0, param1) => {}; return fn; }
		if (!flag) { UICamera_ObjectDelegate_Event target = new UICamera_ObjectDelegate_Event(func); UICamera.ObjectDelegate d = target.Call; target.method = d.Method; return d; }
		else { UICamera_ObjectDelegate_Event target = new UICamera_ObjectDelegate_Event(func, self); UICamera.ObjectDelegate d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    bool Check_UICamera_ObjectDelegate(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.ObjectDelegate),  L, pos);
	}

    void Push_UICamera_ObjectDelegate(System.IntPtr L, UICamera.ObjectDelegate o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for KeyCodeDelegate: two arguments, void. The null fallback ignores both.
    /// </summary>
    public UICamera.KeyCodeDelegate UICamera_KeyCodeDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UICamera.KeyCodeDelegate fn = (param0, param1) => {}; return fn; }
		if (!flag) { UICamera_KeyCodeDelegate_Event target = new UICamera_KeyCodeDelegate_Event(func); UICamera.KeyCodeDelegate d = target.Call; target.method = d.Method; return d; }
		else { UICamera_KeyCodeDelegate_Event target = new UICamera_KeyCodeDelegate_Event(func, self); UICamera.KeyCodeDelegate d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    /// <summary>
    /// Stack check for KeyCodeDelegate at index pos.
    /// </summary>
    bool Check_UICamera_KeyCodeDelegate(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.KeyCodeDelegate),  L, pos);
	}

    void Push_UICamera_KeyCodeDelegate(System.IntPtr L, UICamera.KeyCodeDelegate o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for MoveDelegate: a single argument, void. The null fallback ignores param0.
    /// </summary>
    public UICamera.MoveDelegate UICamera_MoveDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		if (func == null) { UICamera.MoveDelegate fn = (param0) => {}; return fn; }
		if (!flag) { UICamera_MoveDelegate_Event target = new UICamera_MoveDelegate_Event(func); UICamera.MoveDelegate d = target.Call; target.method = d.Method; return d; }
		else { UICamera_MoveDelegate_Event target = new UICamera_MoveDelegate_Event(func, self); UICamera.MoveDelegate d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    bool Check_UICamera_MoveDelegate(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.MoveDelegate),  L, pos);
	}

    void Push_UICamera_MoveDelegate(System.IntPtr L, UICamera.MoveDelegate o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for GetTouchCountCallback: no arguments, returns an int. A null func gives a
    /// delegate that always returns 0.
    /// </summary>
    public UICamera.GetTouchCountCallback UICamera_GetTouchCountCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// With this fallback, every call reports a count of 0.
		if (func == null) { UICamera.GetTouchCountCallback fn = () => {return 0;}; return fn; }
		if (!flag) { UICamera_GetTouchCountCallback_Event target = new UICamera_GetTouchCountCallback_Event(func); UICamera.GetTouchCountCallback d = target.Call; target.method = d.Method; return d; }
		else { UICamera_GetTouchCountCallback_Event target = new UICamera_GetTouchCountCallback_Event(func, self); UICamera.GetTouchCountCallback d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    /// <summary>
    /// Stack check for GetTouchCountCallback at index pos.
    /// </summary>
    bool Check_UICamera_GetTouchCountCallback(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchCountCallback),  L, pos);
	}

    void Push_UICamera_GetTouchCountCallback(System.IntPtr L, UICamera.GetTouchCountCallback o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for GetTouchCallback. The null fallback returns null for any param0, so callers of
    /// the result must handle null.
    /// </summary>
    public UICamera.GetTouchCallback UICamera_GetTouchCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// Like the GetMouseDelegate fallback, it yields null without calling into Lua.
		if (func == null) { UICamera.GetTouchCallback fn = (param0) => {return null;}; return fn; }
		if (!flag) { UICamera_GetTouchCallback_Event target = new UICamera_GetTouchCallback_Event(func); UICamera.GetTouchCallback d = target.Call; target.method = d.Method; return d; }
		else { UICamera_GetTouchCallback_Event target = new UICamera_GetTouchCallback_Event(func, self); UICamera.GetTouchCallback d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    bool Check_UICamera_GetTouchCallback(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchCallback),  L, pos);
	}

    void Push_UICamera_GetTouchCallback(System.IntPtr L, UICamera.GetTouchCallback o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Localization.LoadFunction. The null fallback returns null for any param0, so
    /// loading through it produces nothing.
    /// </summary>
    public Localization.LoadFunction Localization_LoadFunction(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// Whatever param0 holds, the fallback result is null.
		if (func == null) { Localization.LoadFunction fn = (param0) => {return null;}; return fn; }
		if (!flag) { Localization_LoadFunction_Event target = new Localization_LoadFunction_Event(func); Localization.LoadFunction d = target.Call; target.method = d.Method; return d; }
		else { Localization_LoadFunction_Event target = new Localization_LoadFunction_Event(func, self); Localization.LoadFunction d = target.CallWithSelf; target.method = d.Method; return d; }
	}

    /// <summary>
    /// Stack check for Localization.LoadFunction at index pos.
    /// </summary>
    bool Check_Localization_LoadFunction(System.IntPtr L, int pos)
	{ 
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(Localization.LoadFunction),  L, pos);
	}

    /// <summary>
    /// Pushes a Localization.LoadFunction onto L for use from Lua.
    /// </summary>
    void Push_Localization_LoadFunction(System.IntPtr L, Localization.LoadFunction o)
	{
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Localization.OnLocalizeNotification, a parameterless void delegate. It follows
    /// the same null, Call and CallWithSelf cases as the factories above.
    /// </summary>
    public Localization.OnLocalizeNotification Localization_OnLocalizeNotification(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
	{
		// An empty lambda stands in when no Lua function is supplied.
		if (func == null) { Localization.OnLocalizeNotification fn = () => {}; return fn; }
		// flag false binds Call and never passes self into the wrapper.
		if (!flag) { Localization_OnLocalizeNotification_Event target = new Localization_OnLocalizeNotification_Event(func); Localization.OnLocalizeNotification d = target.Call; target.method = d.Method; return d; }
		else { Localization_OnLocalizeNotification_Event target = new Localization_OnLocalizeNotification_Event(func, self); Localization.OnLocalizeNotification d = target.CallWithSelf; target.method = d.Method; return d; }
	}
}
