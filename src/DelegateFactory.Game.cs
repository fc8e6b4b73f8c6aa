/*
 * Turns Lua functions into instances of game and library delegate types, and gives each of these
 * types a stack-check helper and a push helper. Every factory method chooses one of three shapes.
 * With no Lua function it returns an empty placeholder. With flag false it binds to an event
 * object's Call, and with flag true it binds to CallWithSelf, which carries a Lua table. After
 * binding, the delegate's own MethodInfo is stored back on the event object. The Check_ helpers
 * pass the delegate's Type to TypeChecker.CheckDelegateType for a Lua stack slot, and the Push_
 * helpers pass a delegate to ToLua.Push.
 */
using System;
using LuaInterface;
using UnityEngine;

public partial class DelegateFactory
{
    /// <summary>
    /// Returns an OnCancelDelegate, which takes one argument. When func is null, self and flag are
    /// never read. Only the flag-true branch reads self, so a table passed with flag false is
    /// dropped without any error.
    /// </summary>
    public UINumberCounter.OnCancelDelegate UINumberCounter_OnCancelDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Even the placeholder must match the one-parameter signature, so param0 is declared
            // and ignored. Callers get a non-null delegate that does nothing, so they can invoke
            // it without testing for null.
            UINumberCounter.OnCancelDelegate dg = (param0) =>
            {
            };
            return dg;
        }
        else if (flag == false)
        {
            // A new event object is made on every call. Two calls with the same LuaFunction
            // therefore give delegates with different targets, and C# delegate equality treats
            // them as unequal. Removing one from an event by using the other removes nothing.
            DelegateFactory.UINumberCounter_OnCancelDelegate_Event evt = new DelegateFactory.UINumberCounter_OnCancelDelegate_Event(func);
            UINumberCounter.OnCancelDelegate dg = new UINumberCounter.OnCancelDelegate(evt.Call);
            // dg.Method can only be read once the delegate exists. That fixes the order here:
            // build the event object, bind the delegate, then store the method.
            evt.method = dg.Method;
            return dg;
        }
        else
        {
            // Here the table travels with the function. For example, flag true with function f and
            // table t puts both f and t on the new event object, and the delegate is bound to
            // CallWithSelf rather than Call.
            DelegateFactory.UINumberCounter_OnCancelDelegate_Event evt = new DelegateFactory.UINumberCounter_OnCancelDelegate_Event(func, self);
            UINumberCounter.OnCancelDelegate dg = new UINumberCounter.OnCancelDelegate(evt.CallWithSelf);
            evt.method = dg.Method;
            return dg;
        }
    }

    /// <summary>
    /// L is the Lua state pointer, and pos is a slot index on that state's stack, not an argument
    /// count. The delegate's Type is passed so the check is made against exactly OnCancelDelegate.
    /// </summary>
    bool Check_UINumberCounter_OnCancelDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UINumberCounter.OnCancelDelegate), L, pos);
    }

    /// <summary>
    /// Passes the delegate to ToLua.Push as it is, with no null test or wrapping in this helper.
    /// </summary>
    void Push_UINumberCounter_OnCancelDelegate(IntPtr L, UINumberCounter.OnCancelDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Predicate over RewardItemInfo. The placeholder returns default(bool), which is
    /// false, so a filter built on it rejects every item. List.FindAll with it returns an empty
    /// list, and List.Exists returns false.
    /// </summary>
    public System.Predicate<Games.DJReward.RewardItemInfo> System_Predicate_Games_DJReward_RewardItemInfo(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Predicate<Games.DJReward.RewardItemInfo> dg = (param0) =>
            {
                // default(bool) is false. A missing Lua function therefore means "no match", never
                // "match".
                return default(bool);
            };
            return dg;
        }
        else if (flag == false)
        {
            // flag false: the Lua function alone backs the predicate, and its bool result comes
            // back through evt.Call.
            DelegateFactory.System_Predicate_Games_DJReward_RewardItemInfo_Event evt = new DelegateFactory.System_Predicate_Games_DJReward_RewardItemInfo_Event(func);
            System.Predicate<Games.DJReward.RewardItemInfo> dg = new System.Predicate<Games.DJReward.RewardItemInfo>(evt.Call);
            evt.method = dg.Method;
            return dg;
        }
        else
        {
            // flag true: self is kept alongside func, and the result comes back through
            // CallWithSelf.
            DelegateFactory.System_Predicate_Games_DJReward_RewardItemInfo_Event evt = new DelegateFactory.System_Predicate_Games_DJReward_RewardItemInfo_Event(func, self);
            System.Predicate<Games.DJReward.RewardItemInfo> dg = new System.Predicate<Games.DJReward.RewardItemInfo>(evt.CallWithSelf);
            evt.method = dg.Method;
            return dg;
        }
    }

    /// <summary>
    /// Checks against the closed generic type Predicate of RewardItemInfo. A Predicate over any
    /// other element type is a different Type and is not the one tested here.
    /// </summary>
    bool Check_System_Predicate_Games_DJReward_RewardItemInfo(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<Games.DJReward.RewardItemInfo>), L, pos);
    }

    /// <summary>
    /// Push helper for that same closed Predicate type.
    /// </summary>
    void Push_System_Predicate_Games_DJReward_RewardItemInfo(IntPtr L, System.Predicate<Games.DJReward.RewardItemInfo> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action over RewardItemInfo, which takes one item and returns nothing. With func
    /// null the item is simply discarded.
    /// </summary>
    public System.Action<Games.DJReward.RewardItemInfo> System_Action_Games_DJReward_RewardItemInfo(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<Games.DJReward.RewardItemInfo> dg = (param0) =>
            {
            };
            return dg;
        }
        else if (flag == false)
        {
            // The plain-call shape, where only func is captured and self is ignored even if it is
            // non-null.
            DelegateFactory.System_Action_Games_DJReward_RewardItemInfo_Event evt = new DelegateFactory.System_Action_Games_DJReward_RewardItemInfo_Event(func);
            System.Action<Games.DJReward.RewardItemInfo> dg = new System.Action<Games.DJReward.RewardItemInfo>(evt.Call);
            evt.method = dg.Method;
            return dg;
        }
        else
        {
            // The with-table shape: func and self are both captured before binding to
            // CallWithSelf.
            DelegateFactory.System_Action_Games_DJReward_RewardItemInfo_Event evt = new DelegateFactory.System_Action_Games_DJReward_RewardItemInfo_Event(func, self);
            System.Action<Games.DJReward.RewardItemInfo> dg = new System.Action<Games.DJReward.RewardItemInfo>(evt.CallWithSelf);
            evt.method = dg.Method;
            return dg;
        }
    }

    /// <summary>
    /// The Type tested is Action of RewardItemInfo exactly. An Action with another type argument is
    /// a distinct Type.
    /// </summary>
    bool Check_System_Action_Games_DJReward_RewardItemInfo(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<Games.DJReward.RewardItemInfo>), L, pos);
    }

    void Push_System_Action_Games_DJReward_RewardItemInfo(IntPtr L, System.Action<Games.DJReward.RewardItemInfo> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Comparison over RewardItemInfo, which takes two items and returns an int. The
    /// placeholder returns default(int), which is 0, so every pair compares as equal. List.Sort
    /// with it gives no meaningful order, and because that sort is not stable, equal items may
    /// still trade places.
    /// </summary>
    public System.Comparison<Games.DJReward.RewardItemInfo> System_Comparison_Games_DJReward_RewardItemInfo(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // param0 and param1 stand for the two items being compared, and both are ignored.
            System.Comparison<Games.DJReward.RewardItemInfo> dg = (param0, param1) =>
            {
                // 0 means "equal" under the Comparison contract. A negative or positive value
                // would put one item first.
                return default(int);
            };
            return dg;
        }
        else if (flag == false)
        {
            // Without a table, the Lua function alone decides the order through evt.Call.
            DelegateFactory.System_Comparison_Games_DJReward_RewardItemInfo_Event evt = new DelegateFactory.System_Comparison_Games_DJReward_RewardItemInfo_Event(func);
            System.Comparison<Games.DJReward.RewardItemInfo> dg = new System.Comparison<Games.DJReward.RewardItemInfo>(evt.Call);
            evt.method = dg.Method;
            return dg;
        }
        else
        {
            // With a table, CallWithSelf is bound and self goes with func into the event object.
            DelegateFactory.System_Comparison_Games_DJReward_RewardItemInfo_Event evt = new DelegateFactory.System_Comparison_Games_DJReward_RewardItemInfo_Event(func, self);
            System.Comparison<Games.DJReward.RewardItemInfo> dg = new System.Comparison<Games.DJReward.RewardItemInfo>(evt.CallWithSelf);
            evt.method = dg.Method;
            return dg;
        }
    }

    /// <summary>
    /// The check is against the closed Comparison of RewardItemInfo type.
    /// </summary>
    bool Check_System_Comparison_Games_DJReward_RewardItemInfo(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<Games.DJReward.RewardItemInfo>), L, pos);
    }

    /// <summary>
    /// Push helper for the Comparison of RewardItemInfo type.
    /// </summary>
    void Push_System_Comparison_Games_DJReward_RewardItemInfo(IntPtr L, System.Comparison<Games.DJReward.RewardItemInfo> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an OnItemCellClicked, which takes one argument and returns no value. A null func
    /// gives a handler that ignores the click argument.
    /// </summary>
    public ItemCellBase.OnItemCellClicked ItemCellBase_OnItemCellClicked(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            ItemCellBase.OnItemCellClicked dg = (param0) =>
            {
            };
            return dg;
        }
        else if (flag == false)
        {
            // flag false path, bound to Call.
            DelegateFactory.ItemCellBase_OnItemCellClicked_Event evt = new DelegateFactory.ItemCellBase_OnItemCellClicked_Event(func);
            ItemCellBase.OnItemCellClicked dg = new ItemCellBase.OnItemCellClicked(evt.Call);
            evt.method = dg.Method;
            return dg;
        }
        else
        {
            // flag true path, bound to CallWithSelf and keeping self.
            DelegateFactory.ItemCellBase_OnItemCellClicked_Event evt = new DelegateFactory.ItemCellBase_OnItemCellClicked_Event(func, self);
            ItemCellBase.OnItemCellClicked dg = new ItemCellBase.OnItemCellClicked(evt.CallWithSelf);
            evt.method = dg.Method;
            return dg;
        }
    }

    /// <summary>
    /// The check is against ItemCellBase.OnItemCellClicked.
    /// </summary>
    bool Check_ItemCellBase_OnItemCellClicked(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ItemCellBase.OnItemCellClicked), L, pos);
    }

    void Push_ItemCellBase_OnItemCellClicked(IntPtr L, ItemCellBase.OnItemCellClicked o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an IsItemFunc, which takes one argument and returns a bool. With func null the
    /// placeholder answers false for any input.
    /// </summary>
    public SItemUnitClient.IsItemFunc SItemUnitClient_IsItemFunc(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            SItemUnitClient.IsItemFunc dg = (param0) =>
            {
                // A missing Lua function makes this test fail for every argument.
                return default(bool);
            };
            return dg;
        }
        else if (flag == false)
        {
            // Only func is captured, and self is not passed to the event object.
            DelegateFactory.SItemUnitClient_IsItemFunc_Event evt = new DelegateFactory.SItemUnitClient_IsItemFunc_Event(func);
            SItemUnitClient.IsItemFunc dg = new SItemUnitClient.IsItemFunc(evt.Call);
            evt.method = dg.Method;
            return dg;
        }
        else
        {
            // func and self are both captured, bound to CallWithSelf.
            DelegateFactory.SItemUnitClient_IsItemFunc_Event evt = new DelegateFactory.SItemUnitClient_IsItemFunc_Event(func, self);
            SItemUnitClient.IsItemFunc dg = new SItemUnitClient.IsItemFunc(evt.CallWithSelf);
            evt.method = dg.Method;
            return dg;
        }
    }

    /// <summary>
    /// Tests the slot at pos against SItemUnitClient.IsItemFunc.
    /// </summary>
    bool Check_SItemUnitClient_IsItemFunc(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SItemUnitClient.IsItemFunc), L, pos);
    }

    void Push_SItemUnitClient_IsItemFunc(IntPtr L, SItemUnitClient.IsItemFunc o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// IsItemFuncEx has the same shape as IsItemFunc: one argument and a bool result. They are
    /// still distinct delegate types in C#, so neither converts to the other, and each has its own
    /// factory, check and push.
    /// </summary>
    public SItemUnitClient.IsItemFuncEx SItemUnitClient_IsItemFuncEx(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            SItemUnitClient.IsItemFuncEx dg = (param0) =>
            {
                // As with IsItemFunc, the placeholder returns false.
                return default(bool);
            };
            return dg;
        }
        else if (flag == false)
        {
            // Plain-call shape for IsItemFuncEx.
            DelegateFactory.SItemUnitClient_IsItemFuncEx_Event evt = new DelegateFactory.SItemUnitClient_IsItemFuncEx_Event(func);
            SItemUnitClient.IsItemFuncEx dg = new SItemUnitClient.IsItemFuncEx(evt.Call);
            evt.method = dg.Method;
            return dg;
        }
        else
        {
            // With-table shape for IsItemFuncEx.
            DelegateFactory.SItemUnitClient_IsItemFuncEx_Event evt = new DelegateFactory.SItemUnitClient_IsItemFuncEx_Event(func, self);
            SItemUnitClient.IsItemFuncEx dg = new SItemUnitClient.IsItemFuncEx(evt.CallWithSelf);
            evt.method = dg.Method;
            return dg;
        }
    }

    /// <summary>
    /// Checks against IsItemFuncEx specifically. A value that fits IsItemFunc is tested here as a
    /// different Type.
    /// </summary>
    bool Check_SItemUnitClient_IsItemFuncEx(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SItemUnitClient.IsItemFuncEx), L, pos);
    }

    void Push_SItemUnitClient_IsItemFuncEx(IntPtr L, SItemUnitClient.IsItemFuncEx o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a LoadMainBoneFinish, which takes four arguments and returns no value. The
    /// placeholder declares param0 to param3 only to match that arity.
    /// </summary>
    public ModelVisualManager.LoadMainBoneFinish ModelVisualManager_LoadMainBoneFinish(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            ModelVisualManager.LoadMainBoneFinish dg = (param0, param1, param2, param3) =>
            {
            };
            return dg;
        }
        else if (flag == false)
        {
            // flag false: the event object holds only func.
            DelegateFactory.ModelVisualManager_LoadMainBoneFinish_Event evt = new DelegateFactory.ModelVisualManager_LoadMainBoneFinish_Event(func);
            ModelVisualManager.LoadMainBoneFinish dg = new ModelVisualManager.LoadMainBoneFinish(evt.Call);
            evt.method = dg.Method;
            return dg;
        }
        else
        {
            // flag true: the event object holds func and self.
            DelegateFactory.ModelVisualManager_LoadMainBoneFinish_Event evt = new DelegateFactory.ModelVisualManager_LoadMainBoneFinish_Event(func, self);
            ModelVisualManager.LoadMainBoneFinish dg = new ModelVisualManager.LoadMainBoneFinish(evt.CallWithSelf);
            evt.method = dg.Method;
            return dg;
        }
    }

    /// <summary>
    /// The check is against ModelVisualManager.LoadMainBoneFinish.
    /// </summary>
    bool Check_ModelVisualManager_LoadMainBoneFinish(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ModelVisualManager.LoadMainBoneFinish), L, pos);
    }

    void Push_ModelVisualManager_LoadMainBoneFinish(IntPtr L, ModelVisualManager.LoadMainBoneFinish o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an OnArrowButtonClicked, which takes one argument. With no function the click is
    /// ignored.
    /// </summary>
    public ItemTipsCmpManager.OnArrowButtonClicked ItemTipsCmpManager_OnArrowButtonClicked(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            ItemTipsCmpManager.OnArrowButtonClicked dg = (param0) =>
            {
            };
            return dg;
        }
        else if (flag == false)
        {
            // Bound to Call with no table.
            DelegateFactory.ItemTipsCmpManager_OnArrowButtonClicked_Event evt = new DelegateFactory.ItemTipsCmpManager_OnArrowButtonClicked_Event(func);
            ItemTipsCmpManager.OnArrowButtonClicked dg = new ItemTipsCmpManager.OnArrowButtonClicked(evt.Call);
            evt.method = dg.Method;
            return dg;
        }
        else
        {
            // Bound to CallWithSelf with self.
            DelegateFactory.ItemTipsCmpManager_OnArrowButtonClicked_Event evt = new DelegateFactory.ItemTipsCmpManager_OnArrowButtonClicked_Event(func, self);
            ItemTipsCmpManager.OnArrowButtonClicked dg = new ItemTipsCmpManager.OnArrowButtonClicked(evt.CallWithSelf);
            evt.method = dg.Method;
            return dg;
        }
    }

    /// <summary>
    /// The check is against ItemTipsCmpManager.OnArrowButtonClicked.
    /// </summary>
    bool Check_ItemTipsCmpManager_OnArrowButtonClicked(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ItemTipsCmpManager.OnArrowButtonClicked), L, pos);
    }

    void Push_ItemTipsCmpManager_OnArrowButtonClicked(IntPtr L, ItemTipsCmpManager.OnArrowButtonClicked o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a BatchFuncDelegate, which takes one argument and returns nothing. The placeholder
    /// drops that argument.
    /// </summary>
    public ItemBatchFunc.BatchFuncDelegate ItemBatchFunc_BatchFuncDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            ItemBatchFunc.BatchFuncDelegate dg = (param0) =>
            {
            };
            return dg;
        }
        else if (flag == false)
        {
            // Plain-call shape, with func only.
            DelegateFactory.ItemBatchFunc_BatchFuncDelegate_Event evt = new DelegateFactory.ItemBatchFunc_BatchFuncDelegate_Event(func);
            ItemBatchFunc.BatchFuncDelegate dg = new ItemBatchFunc.BatchFuncDelegate(evt.Call);
            evt.method = dg.Method;
            return dg;
        }
        else
        {
            // With-table shape, with func and self.
            DelegateFactory.ItemBatchFunc_BatchFuncDelegate_Event evt = new DelegateFactory.ItemBatchFunc_BatchFuncDelegate_Event(func, self);
            ItemBatchFunc.BatchFuncDelegate dg = new ItemBatchFunc.BatchFuncDelegate(evt.CallWithSelf);
            evt.method = dg.Method;
            return dg;
        }
    }

    /// <summary>
    /// Tests the slot at pos against ItemBatchFunc.BatchFuncDelegate.
    /// </summary>
    bool Check_ItemBatchFunc_BatchFuncDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ItemBatchFunc.BatchFuncDelegate), L, pos);
    }

    void Push_ItemBatchFunc_BatchFuncDelegate(IntPtr L, ItemBatchFunc.BatchFuncDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an OnInputFinish, which takes no arguments, so the placeholder lambda has an empty
    /// parameter list.
    /// </summary>
    public NumPadManager.OnInputFinish NumPadManager_OnInputFinish(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            NumPadManager.OnInputFinish dg = () =>
            {
            };
            return dg;
        }
        else if (flag == false)
        {
            // With no arguments to forward, evt.Call is simply the parameterless target.
            DelegateFactory.NumPadManager_OnInputFinish_Event evt = new DelegateFactory.NumPadManager_OnInputFinish_Event(func);
            NumPadManager.OnInputFinish dg = new NumPadManager.OnInputFinish(evt.Call);
            evt.method = dg.Method;
            return dg;
        }
        else
        {
            // Even with no arguments, flag true still keeps self for CallWithSelf.
            DelegateFactory.NumPadManager_OnInputFinish_Event evt = new DelegateFactory.NumPadManager_OnInputFinish_Event(func, self);
            NumPadManager.OnInputFinish dg = new NumPadManager.OnInputFinish(evt.CallWithSelf);
            evt.method = dg.Method;
            return dg;
        }
    }

    /// <summary>
    /// The check is against NumPadManager.OnInputFinish.
    /// </summary>
    bool Check_NumPadManager_OnInputFinish(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(NumPadManager.OnInputFinish), L, pos);
    }

    void Push_NumPadManager_OnInputFinish(IntPtr L, NumPadManager.OnInputFinish o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an OnDeadDelegate, which takes one argument. A null func yields a handler that does
    /// nothing.
    /// </summary>
    public ClientCha.OnDeadDelegate ClientCha_OnDeadDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            ClientCha.OnDeadDelegate dg = (param0) =>
            {
            };
            return dg;
        }
        else if (flag == false)
        {
            // flag false: func only, bound to Call.
            DelegateFactory.ClientCha_OnDeadDelegate_Event evt = new DelegateFactory.ClientCha_OnDeadDelegate_Event(func);
            ClientCha.OnDeadDelegate dg = new ClientCha.OnDeadDelegate(evt.Call);
            evt.method = dg.Method;
            return dg;
        }
        else
        {
            // flag true: func plus self, bound to CallWithSelf.
            DelegateFactory.ClientCha_OnDeadDelegate_Event evt = new DelegateFactory.ClientCha_OnDeadDelegate_Event(func, self);
            ClientCha.OnDeadDelegate dg = new ClientCha.OnDeadDelegate(evt.CallWithSelf);
            evt.method = dg.Method;
            return dg;
        }
    }

    /// <summary>
    /// The check is against ClientCha.OnDeadDelegate.
    /// </summary>
    bool Check_ClientCha_OnDeadDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ClientCha.OnDeadDelegate), L, pos);
    }

    void Push_ClientCha_OnDeadDelegate(IntPtr L, ClientCha.OnDeadDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an OnShowStateChanged, which takes two arguments. The placeholder ignores both.
    /// </summary>
    public ClientCha.OnShowStateChanged ClientCha_OnShowStateChanged(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            ClientCha.OnShowStateChanged dg = (param0, param1) =>
            {
            };
            return dg;
        }
        else if (flag == false)
        {
            // Plain-call shape.
            DelegateFactory.ClientCha_OnShowStateChanged_Event evt = new DelegateFactory.ClientCha_OnShowStateChanged_Event(func);
            ClientCha.OnShowStateChanged dg = new ClientCha.OnShowStateChanged(evt.Call);
            evt.method = dg.Method;
            return dg;
        }
        else
        {
            // With-table shape.
            DelegateFactory.ClientCha_OnShowStateChanged_Event evt = new DelegateFactory.ClientCha_OnShowStateChanged_Event(func, self);
            ClientCha.OnShowStateChanged dg = new ClientCha.OnShowStateChanged(evt.CallWithSelf);
            evt.method = dg.Method;
            return dg;
        }
    }

    /// <summary>
    /// The check is against ClientCha.OnShowStateChanged.
    /// </summary>
    bool Check_ClientCha_OnShowStateChanged(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ClientCha.OnShowStateChanged), L, pos);
    }

    void Push_ClientCha_OnShowStateChanged(IntPtr L, ClientCha.OnShowStateChanged o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an OnOpenUIDelegate, which takes two arguments and returns no value. The placeholder
    /// ignores both.
    /// </summary>
    public UIManager.OnOpenUIDelegate UIManager_OnOpenUIDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            UIManager.OnOpenUIDelegate dg = (param0, param1) =>
            {
            };
            return dg;
        }
        else if (flag == false)
        {
            // func only, bound to Call.
            DelegateFactory.UIManager_OnOpenUIDelegate_Event evt = new DelegateFactory.UIManager_OnOpenUIDelegate_Event(func);
            UIManager.OnOpenUIDelegate dg = new UIManager.OnOpenUIDelegate(evt.Call);
            evt.method = dg.Method;
            return dg;
        }
        else
        {
            // func and self, bound to CallWithSelf.
            DelegateFactory.UIManager_OnOpenUIDelegate_Event evt = new DelegateFactory.UIManager_OnOpenUIDelegate_Event(func, self);
            UIManager.OnOpenUIDelegate dg = new UIManager.OnOpenUIDelegate(evt.CallWithSelf);
            evt.method = dg.Method;
            return dg;
        }
    }

    /// <summary>
    /// The check is against UIManager.OnOpenUIDelegate.
    /// </summary>
    bool Check_UIManager_OnOpenUIDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIManager.OnOpenUIDelegate), L, pos);
    }

    void Push_UIManager_OnOpenUIDelegate(IntPtr L, UIManager.OnOpenUIDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an OnLoadUIItemDelegate, which takes two arguments. It follows the same three-way
    /// choice as OnOpenUIDelegate but is a separate delegate type with its own event object.
    /// </summary>
    public UIManager.OnLoadUIItemDelegate UIManager_OnLoadUIItemDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            UIManager.OnLoadUIItemDelegate dg = (param0, param1) =>
            {
            };
            return dg;
        }
        else if (flag == false)
        {
            // Plain-call shape for OnLoadUIItemDelegate.
            DelegateFactory.UIManager_OnLoadUIItemDelegate_Event evt = new DelegateFactory.UIManager_OnLoadUIItemDelegate_Event(func);
            UIManager.OnLoadUIItemDelegate dg = new UIManager.OnLoadUIItemDelegate(evt.Call);
            evt.method = dg.Method;
            return dg;
        }
        else
        {
            // With-table shape for OnLoadUIItemDelegate.
            DelegateFactory.UIManager_OnLoadUIItemDelegate_Event evt = new DelegateFactory.UIManager_OnLoadUIItemDelegate_Event(func, self);
            UIManager.OnLoadUIItemDelegate dg = new UIManager.OnLoadUIItemDelegate(evt.CallWithSelf);
            evt.method = dg.Method;
            return dg;
        }
    }

    /// <summary>
    /// The check is against UIManager.OnLoadUIItemDelegate, not OnOpenUIDelegate, even though both
    /// take two arguments.
    /// </summary>
    bool Check_UIManager_OnLoadUIItemDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIManager.OnLoadUIItemDelegate), L, pos);
    }

    void Push_UIManager_OnLoadUIItemDelegate(IntPtr L, UIManager.OnLoadUIItemDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a CustomAction, which takes no arguments. The placeholder is an empty parameterless
    /// lambda.
    /// </summary>
    public CinemaDirector.Cutscene.CustomAction CinemaDirector_Cutscene_CustomAction(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            CinemaDirector.Cutscene.CustomAction dg = () =>
            {
            };
            return dg;
        }
        else if (flag == false)
        {
            // Only func is captured.
            DelegateFactory.CinemaDirector_Cutscene_CustomAction_Event evt = new DelegateFactory.CinemaDirector_Cutscene_CustomAction_Event(func);
            CinemaDirector.Cutscene.CustomAction dg = new CinemaDirector.Cutscene.CustomAction(evt.Call);
            evt.method = dg.Method;
            return dg;
        }
        else
        {
            // func and self are captured.
            DelegateFactory.CinemaDirector_Cutscene_CustomAction_Event evt = new DelegateFactory.CinemaDirector_Cutscene_CustomAction_Event(func, self);
            CinemaDirector.Cutscene.CustomAction dg = new CinemaDirector.Cutscene.CustomAction(evt.CallWithSelf);
            evt.method = dg.Method;
            return dg;
        }
    }

    /// <summary>
    /// The check is against CinemaDirector.Cutscene.CustomAction.
    /// </summary>
    bool Check_CinemaDirector_Cutscene_CustomAction(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(CinemaDirector.Cutscene.CustomAction), L, pos);
    }

    void Push_CinemaDirector_Cutscene_CustomAction(IntPtr L, CinemaDirector.Cutscene.CustomAction o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a CustomAction2, which takes one argument, unlike the parameterless CustomAction
    /// above. The two are separate types, so each has its own factory, check and push.
    /// </summary>
    public CinemaDirector.Cutscene.CustomAction2 CinemaDirector_Cutscene_CustomAction2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            CinemaDirector.Cutscene.CustomAction2 dg = (param0) =>
            {
            };
            return dg;
        }
        else if (flag == false)
        {
            // Plain-call shape for CustomAction2.
            DelegateFactory.CinemaDirector_Cutscene_CustomAction2_Event evt = new DelegateFactory.CinemaDirector_Cutscene_CustomAction2_Event(func);
            CinemaDirector.Cutscene.CustomAction2 dg = new CinemaDirector.Cutscene.CustomAction2(evt.Call);
            evt.method = dg.Method;
            return dg;
        }
        else
        {
            // With-table shape for CustomAction2.
            DelegateFactory.CinemaDirector_Cutscene_CustomAction2_Event evt = new DelegateFactory.CinemaDirector_Cutscene_CustomAction2_Event(func, self);
            CinemaDirector.Cutscene.CustomAction2 dg = new CinemaDirector.Cutscene.CustomAction2(evt.CallWithSelf);
            evt.method = dg.Method;
            return dg;
        }
    }

    /// <summary>
    /// The check is against CinemaDirector.Cutscene.CustomAction2.
    /// </summary>
    bool Check_CinemaDirector_Cutscene_CustomAction2(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(CinemaDirector.Cutscene.CustomAction2), L, pos);
    }

    void Push_CinemaDirector_Cutscene_CustomAction2(IntPtr L, CinemaDirector.Cutscene.CustomAction2 o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a CutsceneHandler, which takes two arguments and returns no value. The placeholder
    /// ignores both.
    /// </summary>
    public CinemaDirector.CutsceneHandler CinemaDirector_CutsceneHandler(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            CinemaDirector.CutsceneHandler dg = (param0, param1) =>
            {
            };
            return dg;
        }
        else if (flag == false)
        {
            // func only, bound to Call.
            DelegateFactory.CinemaDirector_CutsceneHandler_Event evt = new DelegateFactory.CinemaDirector_CutsceneHandler_Event(func);
            CinemaDirector.CutsceneHandler dg = new CinemaDirector.CutsceneHandler(evt.Call);
            evt.method = dg.Method;
            return dg;
        }
        else
        {
            // func and self, bound to CallWithSelf.
            DelegateFactory.CinemaDirector_CutsceneHandler_Event evt = new DelegateFactory.CinemaDirector_CutsceneHandler_Event(func, self);
            CinemaDirector.CutsceneHandler dg = new CinemaDirector.CutsceneHandler(evt.CallWithSelf);
            evt.method = dg.Method;
            return dg;
        }
    }

    /// <summary>
    /// The check is against CinemaDirector.CutsceneHandler.
    /// </summary>
    bool Check_CinemaDirector_CutsceneHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(CinemaDirector.CutsceneHandler), L, pos);
    }

    void Push_CinemaDirector_CutsceneHandler(IntPtr L, CinemaDirector.CutsceneHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an AutoSearchFinish, which takes three arguments. A null func yields a handler that
    /// ignores all three.
    /// </summary>
    public AutoSearchManager.AutoSearchFinish AutoSearchManager_AutoSearchFinish(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            AutoSearchManager.AutoSearchFinish dg = (param0, param1, param2) =>
            {
            };
            return dg;
        }
        else if (flag == false)
        {
            // Plain-call shape for AutoSearchFinish.
            DelegateFactory.AutoSearchManager_AutoSearchFinish_Event evt = new DelegateFactory.AutoSearchManager_AutoSearchFinish_Event(func);
            AutoSearchManager.AutoSearchFinish dg = new AutoSearchManager.AutoSearchFinish(evt.Call);
            evt.method = dg.Method;
            return dg;
        }
        else
        {
            // With-table shape for AutoSearchFinish.
            DelegateFactory.AutoSearchManager_AutoSearchFinish_Event evt = new DelegateFactory.AutoSearchManager_AutoSearchFinish_Event(func, self);
            AutoSearchManager.AutoSearchFinish dg = new AutoSearchManager.AutoSearchFinish(evt.CallWithSelf);
            evt.method = dg.Method;
            return dg;
        }
    }

    /// <summary>
    /// The check is against AutoSearchManager.AutoSearchFinish.
    /// </summary>
    bool Check_AutoSearchManager_AutoSearchFinish(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(AutoSearchManager.AutoSearchFinish), L, pos);
    }

    /// <summary>
    /// Push helper for AutoSearchFinish, forwarding to ToLua.Push like every other Push_ helper
    /// here.
    /// </summary>
    void Push_AutoSearchManager_AutoSearchFinish(IntPtr L, AutoSearchManager.AutoSearchFinish o)
    {
        ToLua.Push(L, o);
    }
}
