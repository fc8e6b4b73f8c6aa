/*
 * Turns Lua functions into typed .NET delegates for UI panel, draw-call, wrap-content,
 * event-listener, EventDelegate and Transform collection, game-manager, effect-loading and
 * number-counter callbacks, so script code can be handed to C# APIs that expect these delegate
 * types. Every factory follows one shape: with no function it returns an inert delegate, otherwise
 * it wraps the function (and, when the flag is set, a self table) in a per-type _Event object and
 * binds either Call or CallWithSelf. The bound delegate's MethodInfo is then written back onto
 * that wrapper. Beside each factory sit a Check_ method that asks ToLua's TypeChecker about a
 * stack slot and a Push_ method that pushes an existing delegate back onto the Lua stack.
 */
using System;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;

public partial class DelegateFactory
{
    /// <summary>
    /// Picks one of three results from the inputs: a null func yields an empty delegate, a func
    /// with flag false yields a delegate bound to the wrapper's Call, and a func with flag true
    /// yields one bound to CallWithSelf on a wrapper that also holds self. For example, (f, t,
    /// false) gives a Call-bound delegate even though t is non-null, because self is only read on
    /// the flag branch.
    /// </summary>
    public UIPanel.OnGeometryUpdated UIPanel_OnGeometryUpdated(LuaFunction func, LuaTable self, bool flag)
    {
        // The null case is tested before flag, so a null func produces the empty delegate whatever
        // self and flag are.
        if (func == null)
        {
            // The fallback is a real delegate rather than null, so the caller can invoke it and
            // nothing happens.
            UIPanel.OnGeometryUpdated fn = delegate()
            {                     
            };

            return fn;
        }
        else if (!flag)
        {
            // Only func reaches the wrapper here; self is not passed on this branch.
            UIPanel_OnGeometryUpdated_Event target = new UIPanel_OnGeometryUpdated_Event(func);
            // Taking target.Call as a method group creates a delegate whose target is this wrapper
            // instance, so the wrapper lives as long as the delegate does.
            UIPanel.OnGeometryUpdated d = target.Call;
            // d.Method is the MethodInfo of the method just bound, here Call, and it can only be
            // read after d exists, which is why this assignment follows the binding.
            target.method = d.Method;
            return d;
        }
        else
        {
            // Both the function and the self table go into the wrapper, and the delegate is bound
            // to CallWithSelf instead of Call.
            UIPanel_OnGeometryUpdated_Event target = new UIPanel_OnGeometryUpdated_Event(func,self);
            UIPanel.OnGeometryUpdated d = target.CallWithSelf;
            // On this branch the recorded MethodInfo is CallWithSelf's, so target.method tells
            // which of the two entry points the delegate uses.
            target.method = d.Method;
            return d;
        }

    }
    /// <summary>
    /// Passes the exact delegate type, the Lua state pointer and the stack index pos to
    /// TypeChecker.CheckDelegateType and returns its answer unchanged.
    /// </summary>
    private Boolean Check_UIPanel_OnGeometryUpdated(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIPanel.OnGeometryUpdated), L, pos);
    }
    private void Push_UIPanel_OnGeometryUpdated(IntPtr L, UIPanel.OnGeometryUpdated o)
    {
        // The as-cast widens the specific delegate to System.Delegate so the delegate overload of
        // ToLua.Push is chosen. The cast cannot fail for a non-null value of this type, and a null
        // o stays null.
        ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Same three-way layout as above, for a callback that receives the UIPanel whose clipping
    /// moved.
    /// </summary>
    public UIPanel.OnClippingMoved UIPanel_OnClippingMoved(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The inert fallback takes the panel argument and ignores it.
            UIPanel.OnClippingMoved fn = delegate(UIPanel param0)
            {                     
            };

            return fn;
        }
        else if (!flag)
        {
            UIPanel_OnClippingMoved_Event target = new UIPanel_OnClippingMoved_Event(func);
            UIPanel.OnClippingMoved d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UIPanel_OnClippingMoved_Event target = new UIPanel_OnClippingMoved_Event(func,self);
            UIPanel.OnClippingMoved d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }

    }
    private Boolean Check_UIPanel_OnClippingMoved(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIPanel.OnClippingMoved), L, pos);
    }
    private void Push_UIPanel_OnClippingMoved(IntPtr L, UIPanel.OnClippingMoved o)
    {
        ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Unlike the void callbacks above, this delegate returns a Material, so the fallback has to
    /// supply a return value.
    /// </summary>
    public UIPanel.OnCreateMaterial UIPanel_OnCreateMaterial(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UIPanel.OnCreateMaterial fn = delegate(UIWidget param0, UnityEngine.Material param1)
            {           
                // With no Lua function supplied, every call returns a null Material for any widget
                // and input material.
                return null;        
            };

            return fn;
        }
        else if (!flag)
        {
            // The wrapper's Call must match OnCreateMaterial's signature, including its Material
            // result, for this method-group binding to compile.
            UIPanel_OnCreateMaterial_Event target = new UIPanel_OnCreateMaterial_Event(func);
            UIPanel.OnCreateMaterial d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UIPanel_OnCreateMaterial_Event target = new UIPanel_OnCreateMaterial_Event(func,self);
            UIPanel.OnCreateMaterial d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }

    }
    /// <summary>
    /// Checks the stack slot against OnCreateMaterial specifically; a delegate with a different
    /// signature is a different type here.
    /// </summary>
    private Boolean Check_UIPanel_OnCreateMaterial(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIPanel.OnCreateMaterial), L, pos);
    }
    private void Push_UIPanel_OnCreateMaterial(IntPtr L, UIPanel.OnCreateMaterial o)
    {
        ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Builds the draw-call callback, which takes the UIDrawCall plus its MeshFilter and
    /// MeshRenderer.
    /// </summary>
    public UIDrawCall.OnCreateDrawCall UIDrawCall_OnCreateDrawCall(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UIDrawCall.OnCreateDrawCall fn = delegate(UIDrawCall param0, UnityEngine.MeshFilter param1, UnityEngine.MeshRenderer param2)
            {           
                // A bare return in a void anonymous method behaves exactly like an empty body.
                return;        
            };

            return fn;
        }
        else if (!flag)
        {
            // Mirrors the other factories; the Lua function is the only state held by the wrapper
            // on this branch.
            UIDrawCall_OnCreateDrawCall_Event target = new UIDrawCall_OnCreateDrawCall_Event(func);
            UIDrawCall.OnCreateDrawCall d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UIDrawCall_OnCreateDrawCall_Event target = new UIDrawCall_OnCreateDrawCall_Event(func,self);
            UIDrawCall.OnCreateDrawCall d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }

    }
    private Boolean Check_UIDrawCall_OnCreateDrawCall(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIDrawCall.OnCreateDrawCall), L, pos);
    }
    private void Push_UIDrawCall_OnCreateDrawCall(IntPtr L, UIDrawCall.OnCreateDrawCall o)
    {
        ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Builds the item-initialisation callback, which receives a GameObject and two ints.
    /// </summary>
    public UIWrapContent.OnInitializeItem UIWrapContent_OnInitializeItem(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback accepts the GameObject and both integers and leaves the item untouched.
            UIWrapContent.OnInitializeItem fn = delegate(UnityEngine.GameObject param0, int param1, int param2)
            {           
                                
            };

            return fn;
        }
        else if (!flag)
        {
            // Each invocation of the returned delegate goes through this one wrapper instance, so
            // repeated callbacks share it.
            UIWrapContent_OnInitializeItem_Event target = new UIWrapContent_OnInitializeItem_Event(func);
            UIWrapContent.OnInitializeItem d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UIWrapContent_OnInitializeItem_Event target = new UIWrapContent_OnInitializeItem_Event(func,self);
            UIWrapContent.OnInitializeItem d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }

    }
    private Boolean Check_UIWrapContent_OnInitializeItem(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIWrapContent.OnInitializeItem), L, pos);
    }
    private void Push_UIWrapContent_OnInitializeItem(IntPtr L, UIWrapContent.OnInitializeItem o)
    {
        ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Builds a parameterless callback; its three branches match the OnGeometryUpdated factory at
    /// the top of the file.
    /// </summary>
    public UIWrapContent.AfterStart UIWrapContent_AfterStart(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UIWrapContent.AfterStart fn = delegate()
            {                     
            };

            return fn;
        }
        else if (!flag)
        {
            // A new wrapper is created on every factory call, so two calls with the same func
            // produce two distinct delegates.
            UIWrapContent_AfterStart_Event target = new UIWrapContent_AfterStart_Event(func);
            UIWrapContent.AfterStart d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UIWrapContent_AfterStart_Event target = new UIWrapContent_AfterStart_Event(func,self);
            UIWrapContent.AfterStart d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }

    }
    private Boolean Check_UIWrapContent_AfterStart(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIWrapContent.AfterStart), L, pos);
    }
    private void Push_UIWrapContent_AfterStart(IntPtr L, UIWrapContent.AfterStart o)
    {
        ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Starts the listener delegate group: this one and the Bool, Float, Vector, Object and KeyCode
    /// variants below all take a GameObject first and differ only in the second argument.
    /// </summary>
    public UIEventListener.VoidDelegate UIEventListener_VoidDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The single-argument fallback ignores the GameObject.
            UIEventListener.VoidDelegate fn = delegate(UnityEngine.GameObject param0)
            {                     
            };

            return fn;
        }
        else if (!flag)
        {
            UIEventListener_VoidDelegate_Event target = new UIEventListener_VoidDelegate_Event(func);
            UIEventListener.VoidDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UIEventListener_VoidDelegate_Event target = new UIEventListener_VoidDelegate_Event(func,self);
            UIEventListener.VoidDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }

    }
    private Boolean Check_UIEventListener_VoidDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.VoidDelegate), L, pos);
    }
    private void Push_UIEventListener_VoidDelegate(IntPtr L, UIEventListener.VoidDelegate o)
    {
        ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Second argument is a bool, for example a state that has just turned on or off.
    /// </summary>
    public UIEventListener.BoolDelegate UIEventListener_BoolDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The empty body discards both the object and the bool.
            UIEventListener.BoolDelegate fn = delegate(UnityEngine.GameObject param0, bool param1)
            {
                                     
            };

            return fn;
        }
        else if (!flag)
        {
            UIEventListener_BoolDelegate_Event target = new UIEventListener_BoolDelegate_Event(func);
            UIEventListener.BoolDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UIEventListener_BoolDelegate_Event target = new UIEventListener_BoolDelegate_Event(func,self);
            UIEventListener.BoolDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }

    }
    private Boolean Check_UIEventListener_BoolDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.BoolDelegate), L, pos);
    }
    private void Push_UIEventListener_BoolDelegate(IntPtr L, UIEventListener.BoolDelegate o)
    {
        ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Second argument is a float.
    /// </summary>
    public UIEventListener.FloatDelegate UIEventListener_FloatDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UIEventListener.FloatDelegate fn = delegate(UnityEngine.GameObject param0, float param1)
            {
                                     
            };

            return fn;
        }
        else if (!flag)
        {
            UIEventListener_FloatDelegate_Event target = new UIEventListener_FloatDelegate_Event(func);
            UIEventListener.FloatDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UIEventListener_FloatDelegate_Event target = new UIEventListener_FloatDelegate_Event(func,self);
            UIEventListener.FloatDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }

    }
    private Boolean Check_UIEventListener_FloatDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.FloatDelegate), L, pos);
    }
    private void Push_UIEventListener_FloatDelegate(IntPtr L, UIEventListener.FloatDelegate o)
    {
        ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Second argument is a Vector2, so the wrapper's Call has to accept a UnityEngine.Vector2.
    /// </summary>
    public UIEventListener.VectorDelegate UIEventListener_VectorDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UIEventListener.VectorDelegate fn = delegate(UnityEngine.GameObject param0, UnityEngine.Vector2 param1)
            {
                                     
            };

            return fn;
        }
        else if (!flag)
        {
            UIEventListener_VectorDelegate_Event target = new UIEventListener_VectorDelegate_Event(func);
            UIEventListener.VectorDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UIEventListener_VectorDelegate_Event target = new UIEventListener_VectorDelegate_Event(func,self);
            UIEventListener.VectorDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }

    }
    private Boolean Check_UIEventListener_VectorDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.VectorDelegate), L, pos);
    }
    private void Push_UIEventListener_VectorDelegate(IntPtr L, UIEventListener.VectorDelegate o)
    {
        ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Both arguments are GameObjects.
    /// </summary>
    public UIEventListener.ObjectDelegate UIEventListener_ObjectDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UIEventListener.ObjectDelegate fn = delegate(UnityEngine.GameObject param0, UnityEngine.GameObject param1)
            {
                                     
            };

            return fn;
        }
        else if (!flag)
        {
            UIEventListener_ObjectDelegate_Event target = new UIEventListener_ObjectDelegate_Event(func);
            UIEventListener.ObjectDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UIEventListener_ObjectDelegate_Event target = new UIEventListener_ObjectDelegate_Event(func,self);
            UIEventListener.ObjectDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }

    }
    private Boolean Check_UIEventListener_ObjectDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.ObjectDelegate), L, pos);
    }
    private void Push_UIEventListener_ObjectDelegate(IntPtr L, UIEventListener.ObjectDelegate o)
    {
        ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Second argument is a UnityEngine.KeyCode enum value.
    /// </summary>
    public UIEventListener.KeyCodeDelegate UIEventListener_KeyCodeDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UIEventListener.KeyCodeDelegate fn = delegate(UnityEngine.GameObject param0, UnityEngine.KeyCode param1)
            {                     
            };

            return fn;
        }
        else if (!flag)
        {
            UIEventListener_KeyCodeDelegate_Event target = new UIEventListener_KeyCodeDelegate_Event(func);
            UIEventListener.KeyCodeDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UIEventListener_KeyCodeDelegate_Event target = new UIEventListener_KeyCodeDelegate_Event(func,self);
            UIEventListener.KeyCodeDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }

    }
    /// <summary>
    /// Matches only the KeyCodeDelegate type; the sibling listener delegates each have their own
    /// checker above.
    /// </summary>
    private Boolean Check_UIEventListener_KeyCodeDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.KeyCodeDelegate), L, pos);
    }
    private void Push_UIEventListener_KeyCodeDelegate(IntPtr L, UIEventListener.KeyCodeDelegate o)
    {
        ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Builds a Predicate over EventDelegate, a bool-returning test such as List.Find or
    /// List.RemoveAll expects.
    /// </summary>
    public System.Predicate<EventDelegate> System_Predicate_EventDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Predicate<EventDelegate> fn = delegate(EventDelegate param0)
            {             
                // The fallback rejects every element, so for example RemoveAll with it removes
                // zero items and Find returns null.
                return false;        
            };

            return fn;
        }
        else if (!flag)
        {
            // The wrapper's Call must return bool to be bindable as a Predicate<EventDelegate>.
            System_Predicate_EventDelegate_Event target = new System_Predicate_EventDelegate_Event(func);
            System.Predicate<EventDelegate> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Predicate_EventDelegate_Event target = new System_Predicate_EventDelegate_Event(func,self);
            System.Predicate<EventDelegate> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }

    }
    private Boolean Check_System_Predicate_EventDelegate(IntPtr L, int pos)
    {
        // The closed generic type is passed exactly, so this checker serves
        // Predicate<EventDelegate> only; the Transform predicate further down has a separate one.
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<EventDelegate>), L, pos);
    }
    private void Push_System_Predicate_EventDelegate(IntPtr L, System.Predicate<EventDelegate> o)
    {
        ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Builds an Action&lt;EventDelegate&gt;, a per-element callback with no result.
    /// </summary>
    public System.Action<EventDelegate> System_Action_EventDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no function, each element is simply ignored.
            System.Action<EventDelegate> fn = delegate(EventDelegate param0)
            {                     
            };

            return fn;
        }
        else if (!flag)
        {
            System_Action_EventDelegate_Event target = new System_Action_EventDelegate_Event(func);
            System.Action<EventDelegate> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_EventDelegate_Event target = new System_Action_EventDelegate_Event(func,self);
            System.Action<EventDelegate> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }

    }
    private Boolean Check_System_Action_EventDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<EventDelegate>), L, pos);
    }
    private void Push_System_Action_EventDelegate(IntPtr L, System.Action<EventDelegate> o)
    {
        ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Builds a Comparison over EventDelegate, whose int result is negative, zero or positive to
    /// order two items.
    /// </summary>
    public System.Comparison<EventDelegate> System_Comparison_EventDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Comparison<EventDelegate> fn = delegate(EventDelegate param0, EventDelegate param1)
            {             
                // Returning 0 reports every pair as equal, so sorting with the fallback expresses
                // no ordering preference between any two EventDelegates.
                return 0;        
            };

            return fn;
        }
        else if (!flag)
        {
            // The wrapper's Call has to produce an int for this binding to match
            // Comparison<EventDelegate>.
            System_Comparison_EventDelegate_Event target = new System_Comparison_EventDelegate_Event(func);
            System.Comparison<EventDelegate> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Comparison_EventDelegate_Event target = new System_Comparison_EventDelegate_Event(func,self);
            System.Comparison<EventDelegate> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }

    }
    private Boolean Check_System_Comparison_EventDelegate(IntPtr L, int pos)
    {
        // Checks against Comparison<EventDelegate>; the Predicate and Action types over the same
        // element type are distinct delegate types.
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<EventDelegate>), L, pos);
    }
    private void Push_System_Comparison_EventDelegate(IntPtr L, System.Comparison<EventDelegate> o)
    {
        ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Same predicate pattern as the EventDelegate one, here over UnityEngine.Transform.
    /// </summary>
    public System.Predicate<UnityEngine.Transform> System_Predicate_UnityEngine_Transform(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Predicate<UnityEngine.Transform> fn = delegate(UnityEngine.Transform param0)
            {          
                // Like the other predicate fallback, it answers false for every Transform, null
                // included.
                return false;        
            };

            return fn;
        }
        else if (!flag)
        {
            System_Predicate_UnityEngine_Transform_Event target = new System_Predicate_UnityEngine_Transform_Event(func);
            System.Predicate<UnityEngine.Transform> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Predicate_UnityEngine_Transform_Event target = new System_Predicate_UnityEngine_Transform_Event(func,self);
            System.Predicate<UnityEngine.Transform> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }

    }
    private Boolean Check_System_Predicate_UnityEngine_Transform(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<UnityEngine.Transform>), L, pos);
    }
    private void Push_System_Predicate_UnityEngine_Transform(IntPtr L, System.Predicate<UnityEngine.Transform> o)
    {
        ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Builds an Action&lt;Transform&gt;, a per-Transform callback with no result.
    /// </summary>
    public System.Action<UnityEngine.Transform> System_Action_UnityEngine_Transform(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Each Transform passed to the fallback is ignored.
            System.Action<UnityEngine.Transform> fn = delegate(UnityEngine.Transform param0)
            {                     
            };

            return fn;
        }
        else if (!flag)
        {
            System_Action_UnityEngine_Transform_Event target = new System_Action_UnityEngine_Transform_Event(func);
            System.Action<UnityEngine.Transform> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_UnityEngine_Transform_Event target = new System_Action_UnityEngine_Transform_Event(func,self);
            System.Action<UnityEngine.Transform> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }

    }
    /// <summary>
    /// Checks against the Transform action type, kept apart from the predicate over the same
    /// element.
    /// </summary>
    private Boolean Check_System_Action_UnityEngine_Transform(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Transform>), L, pos);
    }
    private void Push_System_Action_UnityEngine_Transform(IntPtr L, System.Action<UnityEngine.Transform> o)
    {
        ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Builds the raw-data completion callback, which receives a byte array.
    /// </summary>
    public GameManager.LoadRawDataFinishDelegate GameManager_LoadRawDataFinishDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback discards the byte array, including when it is null or empty.
            GameManager.LoadRawDataFinishDelegate fn = delegate(System.Byte[] param0)
            {                     
            };

            return fn;
        }
        else if (!flag)
        {
            // Only the Lua function is stored; the bytes arrive later as the argument to Call.
            GameManager_LoadRawDataFinishDelegate_Event target = new GameManager_LoadRawDataFinishDelegate_Event(func);
            GameManager.LoadRawDataFinishDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            GameManager_LoadRawDataFinishDelegate_Event target = new GameManager_LoadRawDataFinishDelegate_Event(func,self);
            GameManager.LoadRawDataFinishDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }

    }
    /// <summary>
    /// Checks the slot against the raw-data completion delegate type.
    /// </summary>
    private Boolean Check_GameManager_LoadRawDataFinishDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(GameManager.LoadRawDataFinishDelegate), L, pos);
    }
    private void Push_GameManager_LoadRawDataFinishDelegate(IntPtr L, GameManager.LoadRawDataFinishDelegate o)
    {
        ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Builds the parameterless init-data completion callback.
    /// </summary>
    public GameManager.InitDataFinishDelegate GameManager_InitDataFinishDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // An empty body means completion is signalled to no one when no function is supplied.
            GameManager.InitDataFinishDelegate fn = delegate()
            {                     
            };

            return fn;
        }
        else if (!flag)
        {
            GameManager_InitDataFinishDelegate_Event target = new GameManager_InitDataFinishDelegate_Event(func);
            GameManager.InitDataFinishDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            GameManager_InitDataFinishDelegate_Event target = new GameManager_InitDataFinishDelegate_Event(func,self);
            GameManager.InitDataFinishDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }

    }
    private Boolean Check_GameManager_InitDataFinishDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(GameManager.InitDataFinishDelegate), L, pos);
    }
    private void Push_GameManager_InitDataFinishDelegate(IntPtr L, GameManager.InitDataFinishDelegate o)
    {
        ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// The method shares its name with the delegate type it returns. In the type positions inside
    /// the body, C# resolves the name to the type, because member lookup there considers only
    /// nested types and not methods.
    /// </summary>
    public LoadEffectCallBack LoadEffectCallBack(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback takes a GameObject and an untyped System.Object argument and ignores
            // both.
            LoadEffectCallBack fn = delegate(UnityEngine.GameObject param0, System.Object param1)
            {
                         
                                
            };

            return fn;
        }
        else if (!flag)
        {
            // The wrapper type here is LoadEffectCallBack_Event, following the pattern of the
            // delegate name plus an _Event suffix.
            LoadEffectCallBack_Event target = new LoadEffectCallBack_Event(func);
            LoadEffectCallBack d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // With flag set, the self table is stored next to the function and CallWithSelf is
            // bound.
            LoadEffectCallBack_Event target = new LoadEffectCallBack_Event(func,self);
            LoadEffectCallBack d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }

    }
    private Boolean Check_LoadEffectCallBack(IntPtr L, int pos)
    {
        // Checks the slot against the top-level LoadEffectCallBack delegate type.
        return TypeChecker.CheckDelegateType(typeof(LoadEffectCallBack), L, pos);
    }
    private void Push_LoadEffectCallBack(IntPtr L, LoadEffectCallBack o)
    {
        // Pushes the effect callback through the same Delegate overload as every other Push_
        // helper here.
        ToLua.Push(L, o as Delegate);
    }
    /// <summary>
    /// Builds the confirm callback, whose single argument is an untyped System.Object.
    /// </summary>
    public UINumberCounter.OnSureDelegate UINumberCounter_OnSureDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback accepts any object, null included, and does nothing.
            UINumberCounter.OnSureDelegate fn = delegate(System.Object param0)
            {             
                                
            };

            return fn;
        }
        else if (!flag)
        {
            // Same binding as the other factories; the MethodInfo is recorded on the next line
            // once the delegate exists.
            UINumberCounter_OnSureDelegate_Event target = new UINumberCounter_OnSureDelegate_Event(func);
            UINumberCounter.OnSureDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UINumberCounter_OnSureDelegate_Event target = new UINumberCounter_OnSureDelegate_Event(func,self);
            UINumberCounter.OnSureDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }

    }
    /// <summary>
    /// Checks the stack slot against the confirm delegate type.
    /// </summary>
    private Boolean Check_UINumberCounter_OnSureDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UINumberCounter.OnSureDelegate), L, pos);
    }
    private void Push_UINumberCounter_OnSureDelegate(IntPtr L, UINumberCounter.OnSureDelegate o)
    {
        // Widens the confirm delegate to Delegate before handing it to ToLua.Push.
        ToLua.Push(L, o as Delegate);
    }
}
