/*
 * Registers one fixed list of delegate types with four lookup structures, so that each part of the
 * scripting bridge that creates, checks or pushes a delegate can find a handler for that exact
 * type. The keyed table dict is emptied and refilled with one creator per Type. DelegateTraits<T>,
 * TypeTraits<T> and StackTraits<T> then receive entries for the same types, in the same order.
 * Every handler is a delegate bound to the shared DelegateFactory.factory instance. For one type,
 * the four handlers share a method-name suffix, with Check_ and Push_ prefixes in the last two
 * blocks.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using LuaInterface;
using gcloud_voice;

public partial class DelegateFactory
{
    /// <summary>
    /// Static and parameterless. Each new DelegateCreate, new Func and new Action below reads
    /// DelegateFactory.factory at that moment and binds to the object it holds then. Assigning a
    /// different object to factory later changes none of these entries until Register runs again. A
    /// delegate type is handled on every path only when it has a row in all four blocks: an Add to
    /// dict, an Init on DelegateTraits&lt;T&gt;, an Init on TypeTraits&lt;T&gt; and an assignment
    /// to StackTraits&lt;T&gt;.Push. Adding or removing a type means editing all four blocks in
    /// step.
    /// </summary>
    public static void Register()
    {
        // Clearing first lets a repeated call to Register add every key into an empty table
        // instead of on top of keys from an earlier call. With Dictionary semantics, Add throws on
        // a key already present, so skipping this step would make a second Register fail at the
        // very first Add. Only dict is reset here. The three traits blocks below are not cleared;
        // they just receive new Init calls and new Push assignments.
        DelegateFactory.dict.Clear();
        // Each Add pairs the exact runtime Type from typeof with a creator built from a factory
        // method group. A lookup with typeof(Action) returns this creator; a lookup with
        // typeof(Action<int>) does not, because every closed generic type is its own key. The
        // method group is converted here, so the compiler rejects a factory method whose signature
        // does not match DelegateCreate before the program ever runs.
        DelegateFactory.dict.Add(typeof(Action), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action));
        // The factory method names follow one pattern throughout: the delegate's namespace and
        // type path with dots turned into underscores. UnityEngine.Events.UnityAction therefore
        // maps to UnityEngine_Events_UnityAction. The method names are chosen by this code, not
        // looked up by reflection, so a renamed factory method has to be renamed here as well.
        DelegateFactory.dict.Add(typeof(UnityAction), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Events_UnityAction));
        // Predicate, Action and Comparison over int, then Func<int, int>, give four separate keys
        // for one element type. Func's type arguments are appended in order, so Func<int, int>
        // maps to System_Func_int_int. A Func<int, bool> or Func<string, int> has no row in this
        // table.
        DelegateFactory.dict.Add(typeof(Predicate<int>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_int));
        DelegateFactory.dict.Add(typeof(Action<int>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_int));
        DelegateFactory.dict.Add(typeof(Comparison<int>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_int));
        DelegateFactory.dict.Add(typeof(Func<int, int>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Func_int_int));
        // The ushort rows repeat the Predicate, Action and Comparison trio. Predicate<ushort> and
        // Predicate<int> are unrelated runtime types, so neither row serves the other. A caller
        // holding typeof(Comparison<ushort>) reaches System_Comparison_ushort and no other
        // creator.
        DelegateFactory.dict.Add(typeof(Predicate<ushort>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_ushort));
        DelegateFactory.dict.Add(typeof(Action<ushort>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_ushort));
        DelegateFactory.dict.Add(typeof(Comparison<ushort>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_ushort));
        // ClientCha and SItemUnitClient are written without a namespace in typeof, and their
        // factory names carry none either, e.g. System_Action_ClientCha. The same trio of
        // Predicate, Action and Comparison appears later for EventDelegate,
        // Games.DJReward.RewardItemInfo, LoginData.ServerListData, WellaTra.Goods and the Feedback
        // type.
        DelegateFactory.dict.Add(typeof(Predicate<ClientCha>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_ClientCha));
        DelegateFactory.dict.Add(typeof(Action<ClientCha>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_ClientCha));
        DelegateFactory.dict.Add(typeof(Comparison<ClientCha>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_ClientCha));
        // SItemUnitClient is used here as a type argument. Further down it is also the outer class
        // of IsItemFunc and IsItemFuncEx. Those nested delegate types are unrelated to
        // Predicate<SItemUnitClient> and need their own keys.
        DelegateFactory.dict.Add(typeof(Predicate<SItemUnitClient>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_SItemUnitClient));
        DelegateFactory.dict.Add(typeof(Action<SItemUnitClient>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_SItemUnitClient));
        DelegateFactory.dict.Add(typeof(Comparison<SItemUnitClient>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_SItemUnitClient));
        // The next six keys are delegate types nested inside UnityEngine classes, written
        // Outer.Inner. Their factory names begin with UnityEngine_, so Application.LogCallback
        // maps to UnityEngine_Application_LogCallback. The nested type's full path is the key, so
        // a Camera.CameraCallback creator does not answer for any other camera-related delegate.
        DelegateFactory.dict.Add(typeof(Application.AdvertisingIdentifierCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        DelegateFactory.dict.Add(typeof(Application.LogCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Application_LogCallback));
        DelegateFactory.dict.Add(typeof(Camera.CameraCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Camera_CameraCallback));
        // AudioClip contributes two nested types, the reader callback and the set-position
        // callback. Each has its own key and creator, and a row for one does not cover the other.
        DelegateFactory.dict.Add(typeof(AudioClip.PCMReaderCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_AudioClip_PCMReaderCallback));
        DelegateFactory.dict.Add(typeof(AudioClip.PCMSetPositionCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        DelegateFactory.dict.Add(typeof(Font.FontTextureRebuildCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Font_FontTextureRebuildCallback));
        // Action<Font> is the generic Action closed over UnityEngine.Font. It is separate from
        // Font.FontTextureRebuildCallback just above, even though both involve fonts. Its creator
        // name puts the whole argument path after System_Action_, giving
        // System_Action_UnityEngine_Font.
        DelegateFactory.dict.Add(typeof(Action<Font>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_Font));
        // The UICamera run registers eighteen nested delegate types, from the key-state, axis and
        // any-key getters through mouse and touch access to the screen-resize, custom-input and
        // scheme-change notifications. Each is keyed by its nested type, so the outer class is
        // part of the identity. UICamera_GetKeyStateFunc is the creator for
        // UICamera.GetKeyStateFunc only.
        DelegateFactory.dict.Add(typeof(UICamera.GetKeyStateFunc), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetKeyStateFunc));
        DelegateFactory.dict.Add(typeof(UICamera.GetAxisFunc), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetAxisFunc));
        DelegateFactory.dict.Add(typeof(UICamera.GetAnyKeyFunc), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetAnyKeyFunc));
        DelegateFactory.dict.Add(typeof(UICamera.GetMouseDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetMouseDelegate));
        DelegateFactory.dict.Add(typeof(UICamera.GetTouchDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetTouchDelegate));
        DelegateFactory.dict.Add(typeof(UICamera.RemoveTouchDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_RemoveTouchDelegate));
        DelegateFactory.dict.Add(typeof(UICamera.OnScreenResize), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_OnScreenResize));
        DelegateFactory.dict.Add(typeof(UICamera.OnCustomInput), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_OnCustomInput));
        DelegateFactory.dict.Add(typeof(UICamera.OnSchemeChange), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_OnSchemeChange));
        // VoidDelegate, BoolDelegate, FloatDelegate, VectorDelegate, ObjectDelegate and
        // KeyCodeDelegate under UICamera have the same inner names as the UIEventListener run
        // further down. They are still different types. The outer-class prefix in the factory
        // name, UICamera_ versus UIEventListener_, keeps the two sets of six apart.
        DelegateFactory.dict.Add(typeof(UICamera.VoidDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_VoidDelegate));
        DelegateFactory.dict.Add(typeof(UICamera.BoolDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_BoolDelegate));
        DelegateFactory.dict.Add(typeof(UICamera.FloatDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_FloatDelegate));
        DelegateFactory.dict.Add(typeof(UICamera.VectorDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_VectorDelegate));
        DelegateFactory.dict.Add(typeof(UICamera.ObjectDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_ObjectDelegate));
        DelegateFactory.dict.Add(typeof(UICamera.KeyCodeDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_KeyCodeDelegate));
        // MoveDelegate and the two touch callbacks close the UICamera run. GetTouchCountCallback
        // and GetTouchCallback are separate types with separate creators, just as GetTouchDelegate
        // and RemoveTouchDelegate are above.
        DelegateFactory.dict.Add(typeof(UICamera.MoveDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_MoveDelegate));
        DelegateFactory.dict.Add(typeof(UICamera.GetTouchCountCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetTouchCountCallback));
        DelegateFactory.dict.Add(typeof(UICamera.GetTouchCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetTouchCallback));
        // Localization contributes a load function and a localize notification. Each maps to a
        // factory method named Localization_ followed by the inner name.
        DelegateFactory.dict.Add(typeof(Localization.LoadFunction), new DelegateFactory.DelegateCreate(DelegateFactory.factory.Localization_LoadFunction));
        DelegateFactory.dict.Add(typeof(Localization.OnLocalizeNotification), new DelegateFactory.DelegateCreate(DelegateFactory.factory.Localization_OnLocalizeNotification));
        // UIDrawCall and UIWidget rows are interleaved rather than grouped by class: three
        // UIDrawCall change notifications, two UIWidget callbacks, UIDrawCall.OnRenderCallback,
        // then UIWidget.HitCheck. The same interleaving repeats in every block below, which keeps
        // the four lists aligned row for row and easy to compare.
        DelegateFactory.dict.Add(typeof(UIDrawCall.OnRenderQueueChanged), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIDrawCall_OnRenderQueueChanged));
        DelegateFactory.dict.Add(typeof(UIDrawCall.OnSortingOrderChanged), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIDrawCall_OnSortingOrderChanged));
        DelegateFactory.dict.Add(typeof(UIDrawCall.OnSortingLayerNameChanged), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIDrawCall_OnSortingLayerNameChanged));
        DelegateFactory.dict.Add(typeof(UIWidget.OnDimensionsChanged), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIWidget_OnDimensionsChanged));
        DelegateFactory.dict.Add(typeof(UIWidget.OnPostFillCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIWidget_OnPostFillCallback));
        DelegateFactory.dict.Add(typeof(UIDrawCall.OnRenderCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIDrawCall_OnRenderCallback));
        DelegateFactory.dict.Add(typeof(UIWidget.HitCheck), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIWidget_HitCheck));
        // UILabel.ModifierFunc, UIToggle.Validate and UIButtonEx's two delegates follow.
        // UIButtonEx has separate press and drag delegate types, so each gets its own key; a press
        // handler cannot be looked up under the drag type.
        DelegateFactory.dict.Add(typeof(UILabel.ModifierFunc), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UILabel_ModifierFunc));
        DelegateFactory.dict.Add(typeof(UIToggle.Validate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIToggle_Validate));
        DelegateFactory.dict.Add(typeof(UIButtonEx.OnPressDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIButtonEx_OnPressDelegate));
        DelegateFactory.dict.Add(typeof(UIButtonEx.OnDragDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIButtonEx_OnDragDelegate));
        // UIProgressBar.OnDragFinished and UIGrid.OnReposition are keyed by their outer class.
        // UITable.OnReposition, a few rows down, is a different type despite the same inner name.
        DelegateFactory.dict.Add(typeof(UIProgressBar.OnDragFinished), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIProgressBar_OnDragFinished));
        DelegateFactory.dict.Add(typeof(UIGrid.OnReposition), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIGrid_OnReposition));
        // Comparison<Transform> sits among the widget rows. Predicate<Transform> and
        // Action<Transform> come much later in each block. Anyone checking which Transform
        // delegates are registered has to look in both places in each of the four blocks.
        DelegateFactory.dict.Add(typeof(Comparison<Transform>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_UnityEngine_Transform));
        // UIInput.OnValidate is distinct from UIToggle.Validate above. Both validate something,
        // but they are different nested types in different classes, so each has its own key and
        // creator.
        DelegateFactory.dict.Add(typeof(UIInput.OnValidate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIInput_OnValidate));
        DelegateFactory.dict.Add(typeof(UIScrollView.OnDragNotification), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIScrollView_OnDragNotification));
        // UIPopupList.LegacyEvent maps to UIPopupList_LegacyEvent. It is followed by
        // UITable.OnReposition, whose creator UITable_OnReposition is separate from
        // UIGrid_OnReposition.
        DelegateFactory.dict.Add(typeof(UIPopupList.LegacyEvent), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIPopupList_LegacyEvent));
        DelegateFactory.dict.Add(typeof(UITable.OnReposition), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UITable_OnReposition));
        // EventDelegate.Callback is a nested delegate type. EventDelegate itself reappears below
        // as the type argument of Predicate, Action and Comparison. These are four unrelated keys,
        // and one does not stand in for another.
        DelegateFactory.dict.Add(typeof(EventDelegate.Callback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.EventDelegate_Callback));
        // SpringPanel, UICenterOnChild, three UIPanel delegates, UIDrawCall.OnCreateDrawCall and
        // the two UIWrapContent delegates each map to a factory method named Outer_Inner.
        // OnCreateDrawCall is a further UIDrawCall type, registered apart from the four UIDrawCall
        // rows earlier.
        DelegateFactory.dict.Add(typeof(SpringPanel.OnFinished), new DelegateFactory.DelegateCreate(DelegateFactory.factory.SpringPanel_OnFinished));
        DelegateFactory.dict.Add(typeof(UICenterOnChild.OnCenterCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICenterOnChild_OnCenterCallback));
        DelegateFactory.dict.Add(typeof(UIPanel.OnGeometryUpdated), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIPanel_OnGeometryUpdated));
        DelegateFactory.dict.Add(typeof(UIPanel.OnClippingMoved), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIPanel_OnClippingMoved));
        DelegateFactory.dict.Add(typeof(UIPanel.OnCreateMaterial), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIPanel_OnCreateMaterial));
        DelegateFactory.dict.Add(typeof(UIDrawCall.OnCreateDrawCall), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIDrawCall_OnCreateDrawCall));
        // UIWrapContent has two nested types, OnInitializeItem and AfterStart, with one row each.
        // Dropping one of them leaves that type without a creator in dict even though the other is
        // still present.
        DelegateFactory.dict.Add(typeof(UIWrapContent.OnInitializeItem), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIWrapContent_OnInitializeItem));
        DelegateFactory.dict.Add(typeof(UIWrapContent.AfterStart), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIWrapContent_AfterStart));
        // UIEventListener's six delegates mirror the UICamera run by inner name but are distinct
        // types. A lookup with typeof(UIEventListener.VoidDelegate) reaches
        // UIEventListener_VoidDelegate only; the UICamera row with the same inner name is never a
        // fallback.
        DelegateFactory.dict.Add(typeof(UIEventListener.VoidDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_VoidDelegate));
        DelegateFactory.dict.Add(typeof(UIEventListener.BoolDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_BoolDelegate));
        DelegateFactory.dict.Add(typeof(UIEventListener.FloatDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_FloatDelegate));
        DelegateFactory.dict.Add(typeof(UIEventListener.VectorDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_VectorDelegate));
        DelegateFactory.dict.Add(typeof(UIEventListener.ObjectDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_ObjectDelegate));
        DelegateFactory.dict.Add(typeof(UIEventListener.KeyCodeDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_KeyCodeDelegate));
        // The EventDelegate trio and then Predicate<Transform> and Action<Transform> follow.
        // Together with the earlier Comparison<Transform>, Transform has the full trio, though
        // split across two places in the list.
        DelegateFactory.dict.Add(typeof(Predicate<EventDelegate>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_EventDelegate));
        DelegateFactory.dict.Add(typeof(Action<EventDelegate>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_EventDelegate));
        DelegateFactory.dict.Add(typeof(Comparison<EventDelegate>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_EventDelegate));
        DelegateFactory.dict.Add(typeof(Predicate<Transform>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_UnityEngine_Transform));
        DelegateFactory.dict.Add(typeof(Action<Transform>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_Transform));
        // GameManager contributes two completion delegates. LoadEffectCallBack is the one type in
        // the list written with no outer class, namespace or generic wrapper, so its factory
        // method name is the bare type name with no prefix at all.
        DelegateFactory.dict.Add(typeof(GameManager.LoadRawDataFinishDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.GameManager_LoadRawDataFinishDelegate));
        DelegateFactory.dict.Add(typeof(GameManager.InitDataFinishDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.GameManager_InitDataFinishDelegate));
        DelegateFactory.dict.Add(typeof(LoadEffectCallBack), new DelegateFactory.DelegateCreate(DelegateFactory.factory.LoadEffectCallBack));
        // UINumberCounter has separate sure and cancel delegate types, each with its own creator,
        // UINumberCounter_OnSureDelegate and UINumberCounter_OnCancelDelegate.
        DelegateFactory.dict.Add(typeof(UINumberCounter.OnSureDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UINumberCounter_OnSureDelegate));
        DelegateFactory.dict.Add(typeof(UINumberCounter.OnCancelDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UINumberCounter_OnCancelDelegate));
        // The type argument is namespace-qualified, and its whole path becomes part of the method
        // name. Tracing the pattern: Predicate<Games.DJReward.RewardItemInfo> gives
        // System_Predicate, then Games_DJReward_RewardItemInfo, joined as
        // System_Predicate_Games_DJReward_RewardItemInfo. Action and Comparison follow the same
        // way.
        DelegateFactory.dict.Add(typeof(Predicate<Games.DJReward.RewardItemInfo>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_Games_DJReward_RewardItemInfo));
        DelegateFactory.dict.Add(typeof(Action<Games.DJReward.RewardItemInfo>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_Games_DJReward_RewardItemInfo));
        DelegateFactory.dict.Add(typeof(Comparison<Games.DJReward.RewardItemInfo>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_Games_DJReward_RewardItemInfo));
        // ItemCellBase, SItemUnitClient's two IsItem delegates, ModelVisualManager,
        // ItemTipsCmpManager, ItemBatchFunc and NumPadManager each add one or two nested delegate
        // types. Here SItemUnitClient is the outer class, so SItemUnitClient_IsItemFunc and
        // SItemUnitClient_IsItemFuncEx are separate from System_Predicate_SItemUnitClient above.
        DelegateFactory.dict.Add(typeof(ItemCellBase.OnItemCellClicked), new DelegateFactory.DelegateCreate(DelegateFactory.factory.ItemCellBase_OnItemCellClicked));
        DelegateFactory.dict.Add(typeof(SItemUnitClient.IsItemFunc), new DelegateFactory.DelegateCreate(DelegateFactory.factory.SItemUnitClient_IsItemFunc));
        DelegateFactory.dict.Add(typeof(SItemUnitClient.IsItemFuncEx), new DelegateFactory.DelegateCreate(DelegateFactory.factory.SItemUnitClient_IsItemFuncEx));
        DelegateFactory.dict.Add(typeof(ModelVisualManager.LoadMainBoneFinish), new DelegateFactory.DelegateCreate(DelegateFactory.factory.ModelVisualManager_LoadMainBoneFinish));
        DelegateFactory.dict.Add(typeof(ItemTipsCmpManager.OnArrowButtonClicked), new DelegateFactory.DelegateCreate(DelegateFactory.factory.ItemTipsCmpManager_OnArrowButtonClicked));
        DelegateFactory.dict.Add(typeof(ItemBatchFunc.BatchFuncDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.ItemBatchFunc_BatchFuncDelegate));
        DelegateFactory.dict.Add(typeof(NumPadManager.OnInputFinish), new DelegateFactory.DelegateCreate(DelegateFactory.factory.NumPadManager_OnInputFinish));
        // ClientCha is now the outer class of two nested delegate types. They are unrelated to the
        // Predicate, Action and Comparison rows that use ClientCha as a type argument, and each
        // has its own creator.
        DelegateFactory.dict.Add(typeof(ClientCha.OnDeadDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.ClientCha_OnDeadDelegate));
        DelegateFactory.dict.Add(typeof(ClientCha.OnShowStateChanged), new DelegateFactory.DelegateCreate(DelegateFactory.factory.ClientCha_OnShowStateChanged));
        // UIManager contributes an open-UI delegate and a load-UI-item delegate, mapped to
        // UIManager_OnOpenUIDelegate and UIManager_OnLoadUIItemDelegate.
        DelegateFactory.dict.Add(typeof(UIManager.OnOpenUIDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIManager_OnOpenUIDelegate));
        DelegateFactory.dict.Add(typeof(UIManager.OnLoadUIItemDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIManager_OnLoadUIItemDelegate));
        // These keys have a three-part path, CinemaDirector.Cutscene.CustomAction, and every dot
        // becomes an underscore: CinemaDirector_Cutscene_CustomAction. CustomAction2 is a separate
        // type with its own row. CutsceneHandler sits one level higher, so its name has one part
        // fewer.
        DelegateFactory.dict.Add(typeof(CinemaDirector.Cutscene.CustomAction), new DelegateFactory.DelegateCreate(DelegateFactory.factory.CinemaDirector_Cutscene_CustomAction));
        DelegateFactory.dict.Add(typeof(CinemaDirector.Cutscene.CustomAction2), new DelegateFactory.DelegateCreate(DelegateFactory.factory.CinemaDirector_Cutscene_CustomAction2));
        DelegateFactory.dict.Add(typeof(CinemaDirector.CutsceneHandler), new DelegateFactory.DelegateCreate(DelegateFactory.factory.CinemaDirector_CutsceneHandler));
        // AutoSearchManager.AutoSearchFinish is followed by Action<UIHeadInfo>. For UIHeadInfo
        // only Action is registered, with no Predicate or Comparison, so a lookup with
        // typeof(Predicate<UIHeadInfo>) finds no row in this table.
        DelegateFactory.dict.Add(typeof(AutoSearchManager.AutoSearchFinish), new DelegateFactory.DelegateCreate(DelegateFactory.factory.AutoSearchManager_AutoSearchFinish));
        DelegateFactory.dict.Add(typeof(Action<UIHeadInfo>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UIHeadInfo));
        // LoginMessage.LoginDelegate is a nested type. It is distinct from the
        // LoginData.ServerListData rows that follow, which use a nested class of LoginData as a
        // type argument.
        DelegateFactory.dict.Add(typeof(LoginMessage.LoginDelegate), new DelegateFactory.DelegateCreate(DelegateFactory.factory.LoginMessage_LoginDelegate));
        // LoginData.ServerListData and WellaTra.Goods each get the full Predicate, Action and
        // Comparison trio. As with RewardItemInfo, the outer class lands in the name:
        // System_Comparison_LoginData_ServerListData.
        DelegateFactory.dict.Add(typeof(Predicate<LoginData.ServerListData>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_LoginData_ServerListData));
        DelegateFactory.dict.Add(typeof(Action<LoginData.ServerListData>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_LoginData_ServerListData));
        DelegateFactory.dict.Add(typeof(Comparison<LoginData.ServerListData>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_LoginData_ServerListData));
        DelegateFactory.dict.Add(typeof(Predicate<WellaTra.Goods>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_WellaTra_Goods));
        DelegateFactory.dict.Add(typeof(Action<WellaTra.Goods>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_WellaTra_Goods));
        DelegateFactory.dict.Add(typeof(Comparison<WellaTra.Goods>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_WellaTra_Goods));
        // HttpCallback is nested inside Http within a multi-part namespace. The entire dotted
        // path, converted to underscores, forms its factory name. The Feedback type from the same
        // namespace then gets the usual trio, with that same long prefix after System_Predicate_,
        // System_Action_ and System_Comparison_.
        DelegateFactory.dict.Add(typeof(com.ixrinia.porndetect.Http.HttpCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.com_ixrinia_porndetect_Http_HttpCallback));
        DelegateFactory.dict.Add(typeof(Predicate<com.ixrinia.porndetect.Feedback>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_com_ixrinia_porndetect_Feedback));
        DelegateFactory.dict.Add(typeof(Action<com.ixrinia.porndetect.Feedback>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_com_ixrinia_porndetect_Feedback));
        DelegateFactory.dict.Add(typeof(Comparison<com.ixrinia.porndetect.Feedback>), new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_com_ixrinia_porndetect_Feedback));
        // Eleven IGCloudVoice handler types cover joining and quitting rooms, member voice,
        // message keys, uploading, downloading and playing record files, speech to text, status
        // updates and role changes. Each factory name is gcloud_voice_IGCloudVoice_ plus the
        // handler's name exactly as spelled in its type, so these names must match the library's
        // spelling letter for letter.
        DelegateFactory.dict.Add(typeof(IGCloudVoice.JoinRoomCompleteHandler), new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_JoinRoomCompleteHandler));
        DelegateFactory.dict.Add(typeof(IGCloudVoice.QuitRoomCompleteHandler), new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_QuitRoomCompleteHandler));
        DelegateFactory.dict.Add(typeof(IGCloudVoice.MemberVoiceHandler), new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_MemberVoiceHandler));
        DelegateFactory.dict.Add(typeof(IGCloudVoice.ApplyMessageKeyCompleteHandler), new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_ApplyMessageKeyCompleteHandler));
        DelegateFactory.dict.Add(typeof(IGCloudVoice.UploadReccordFileCompleteHandler), new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_UploadReccordFileCompleteHandler));
        DelegateFactory.dict.Add(typeof(IGCloudVoice.DownloadRecordFileCompleteHandler), new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_DownloadRecordFileCompleteHandler));
        DelegateFactory.dict.Add(typeof(IGCloudVoice.PlayRecordFilCompleteHandler), new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_PlayRecordFilCompleteHandler));
        DelegateFactory.dict.Add(typeof(IGCloudVoice.SpeechToTextHandler), new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_SpeechToTextHandler));
        DelegateFactory.dict.Add(typeof(IGCloudVoice.StreamSpeechToTextHandler), new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_StreamSpeechToTextHandler));
        DelegateFactory.dict.Add(typeof(IGCloudVoice.StatusUpdateHandler), new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_StatusUpdateHandler));
        DelegateFactory.dict.Add(typeof(IGCloudVoice.ChangeRoleCompleteHandler), new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_ChangeRoleCompleteHandler));
        // BundleManager.LoadSingleFinish and WellaTra.OnResultCallback end the dict list. WellaTra
        // is the outer class both of OnResultCallback and of Goods used above, and those are
        // different types with different creators.
        DelegateFactory.dict.Add(typeof(BundleManager.LoadSingleFinish), new DelegateFactory.DelegateCreate(DelegateFactory.factory.BundleManager_LoadSingleFinish));
        DelegateFactory.dict.Add(typeof(WellaTra.OnResultCallback), new DelegateFactory.DelegateCreate(DelegateFactory.factory.WellaTra_OnResultCallback));
        // The second block hands the same creators to DelegateTraits<T>. Init is a static method
        // on each closed type, DelegateTraits<Action>, DelegateTraits<UnityAction> and so on, and
        // a generic class keeps its static state separately for each closed type. Whatever Init
        // records for one T is therefore not visible for another. Each line builds a new
        // DelegateCreate, an object separate from the one stored in dict, though both call the
        // same method on the same factory instance.
        DelegateTraits<Action>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action));
        DelegateTraits<UnityAction>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Events_UnityAction));
        // The int and Func<int, int> rows mirror the dict block. Code that names
        // DelegateTraits<Func<int, int>> in its source reaches System_Func_int_int through this
        // per-type path, with no Type key involved.
        DelegateTraits<Predicate<int>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_int));
        DelegateTraits<Action<int>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_int));
        DelegateTraits<Comparison<int>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_int));
        DelegateTraits<Func<int, int>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Func_int_int));
        // If one of these ushort rows were dropped while dict kept its row, code going through
        // DelegateTraits<Action<ushort>> would not get the creator that a dict lookup with
        // typeof(Action<ushort>) still returns. The two registrations have to be kept together.
        DelegateTraits<Predicate<ushort>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_ushort));
        DelegateTraits<Action<ushort>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_ushort));
        DelegateTraits<Comparison<ushort>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_ushort));
        // The ClientCha and SItemUnitClient trios are initialised in the same order as their dict
        // rows. That ordering is not required by the calls, but it lets each block be checked line
        // for line against the first.
        DelegateTraits<Predicate<ClientCha>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_ClientCha));
        DelegateTraits<Action<ClientCha>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_ClientCha));
        DelegateTraits<Comparison<ClientCha>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_ClientCha));
        DelegateTraits<Predicate<SItemUnitClient>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_SItemUnitClient));
        DelegateTraits<Action<SItemUnitClient>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_SItemUnitClient));
        DelegateTraits<Comparison<SItemUnitClient>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_SItemUnitClient));
        // The six UnityEngine nested callbacks and Action<Font> receive the same factory methods
        // as in dict. Because DelegateCreate is built anew here, comparing the delegate held by
        // DelegateTraits<Application.LogCallback> with the one in dict by reference shows two
        // different objects.
        DelegateTraits<Application.AdvertisingIdentifierCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        DelegateTraits<Application.LogCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Application_LogCallback));
        DelegateTraits<Camera.CameraCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Camera_CameraCallback));
        DelegateTraits<AudioClip.PCMReaderCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_AudioClip_PCMReaderCallback));
        DelegateTraits<AudioClip.PCMSetPositionCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        DelegateTraits<Font.FontTextureRebuildCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UnityEngine_Font_FontTextureRebuildCallback));
        DelegateTraits<Action<Font>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_Font));
        // The eighteen UICamera types follow in dict order. Each Init targets a distinct closed
        // generic class, so DelegateTraits<UICamera.VoidDelegate> and
        // DelegateTraits<UIEventListener.VoidDelegate> below keep separate state.
        DelegateTraits<UICamera.GetKeyStateFunc>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetKeyStateFunc));
        DelegateTraits<UICamera.GetAxisFunc>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetAxisFunc));
        DelegateTraits<UICamera.GetAnyKeyFunc>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetAnyKeyFunc));
        DelegateTraits<UICamera.GetMouseDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetMouseDelegate));
        DelegateTraits<UICamera.GetTouchDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetTouchDelegate));
        DelegateTraits<UICamera.RemoveTouchDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_RemoveTouchDelegate));
        DelegateTraits<UICamera.OnScreenResize>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_OnScreenResize));
        DelegateTraits<UICamera.OnCustomInput>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_OnCustomInput));
        DelegateTraits<UICamera.OnSchemeChange>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_OnSchemeChange));
        DelegateTraits<UICamera.VoidDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_VoidDelegate));
        DelegateTraits<UICamera.BoolDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_BoolDelegate));
        DelegateTraits<UICamera.FloatDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_FloatDelegate));
        DelegateTraits<UICamera.VectorDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_VectorDelegate));
        DelegateTraits<UICamera.ObjectDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_ObjectDelegate));
        DelegateTraits<UICamera.KeyCodeDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_KeyCodeDelegate));
        DelegateTraits<UICamera.MoveDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_MoveDelegate));
        DelegateTraits<UICamera.GetTouchCountCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetTouchCountCallback));
        DelegateTraits<UICamera.GetTouchCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICamera_GetTouchCallback));
        // Localization, then the interleaved UIDrawCall and UIWidget rows, appear in exactly the
        // dict order, which keeps the second block aligned with the first.
        DelegateTraits<Localization.LoadFunction>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.Localization_LoadFunction));
        DelegateTraits<Localization.OnLocalizeNotification>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.Localization_OnLocalizeNotification));
        DelegateTraits<UIDrawCall.OnRenderQueueChanged>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIDrawCall_OnRenderQueueChanged));
        DelegateTraits<UIDrawCall.OnSortingOrderChanged>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIDrawCall_OnSortingOrderChanged));
        DelegateTraits<UIDrawCall.OnSortingLayerNameChanged>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIDrawCall_OnSortingLayerNameChanged));
        DelegateTraits<UIWidget.OnDimensionsChanged>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIWidget_OnDimensionsChanged));
        DelegateTraits<UIWidget.OnPostFillCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIWidget_OnPostFillCallback));
        DelegateTraits<UIDrawCall.OnRenderCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIDrawCall_OnRenderCallback));
        DelegateTraits<UIWidget.HitCheck>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIWidget_HitCheck));
        // UILabel through UIGrid, with Comparison<Transform> in the middle, keep the same
        // positions as in dict, so a type added in the middle of one block belongs at the matching
        // point in the other three.
        DelegateTraits<UILabel.ModifierFunc>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UILabel_ModifierFunc));
        DelegateTraits<UIToggle.Validate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIToggle_Validate));
        DelegateTraits<UIButtonEx.OnPressDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIButtonEx_OnPressDelegate));
        DelegateTraits<UIButtonEx.OnDragDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIButtonEx_OnDragDelegate));
        DelegateTraits<UIProgressBar.OnDragFinished>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIProgressBar_OnDragFinished));
        DelegateTraits<UIGrid.OnReposition>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIGrid_OnReposition));
        DelegateTraits<Comparison<Transform>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_UnityEngine_Transform));
        DelegateTraits<UIInput.OnValidate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIInput_OnValidate));
        DelegateTraits<UIScrollView.OnDragNotification>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIScrollView_OnDragNotification));
        DelegateTraits<UIPopupList.LegacyEvent>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIPopupList_LegacyEvent));
        DelegateTraits<UITable.OnReposition>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UITable_OnReposition));
        // EventDelegate.Callback, SpringPanel, UICenterOnChild, the three UIPanel delegates,
        // UIDrawCall.OnCreateDrawCall and UIWrapContent's two types are each initialised once. No
        // type appears twice in this block, so no Init call overrides an earlier one during a
        // single Register.
        DelegateTraits<EventDelegate.Callback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.EventDelegate_Callback));
        DelegateTraits<SpringPanel.OnFinished>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.SpringPanel_OnFinished));
        DelegateTraits<UICenterOnChild.OnCenterCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UICenterOnChild_OnCenterCallback));
        DelegateTraits<UIPanel.OnGeometryUpdated>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIPanel_OnGeometryUpdated));
        DelegateTraits<UIPanel.OnClippingMoved>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIPanel_OnClippingMoved));
        DelegateTraits<UIPanel.OnCreateMaterial>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIPanel_OnCreateMaterial));
        DelegateTraits<UIDrawCall.OnCreateDrawCall>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIDrawCall_OnCreateDrawCall));
        DelegateTraits<UIWrapContent.OnInitializeItem>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIWrapContent_OnInitializeItem));
        DelegateTraits<UIWrapContent.AfterStart>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIWrapContent_AfterStart));
        // UIEventListener's six types, the EventDelegate trio and Predicate and Action over
        // Transform follow. Each closed type gets exactly one Init in this call.
        DelegateTraits<UIEventListener.VoidDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_VoidDelegate));
        DelegateTraits<UIEventListener.BoolDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_BoolDelegate));
        DelegateTraits<UIEventListener.FloatDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_FloatDelegate));
        DelegateTraits<UIEventListener.VectorDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_VectorDelegate));
        DelegateTraits<UIEventListener.ObjectDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_ObjectDelegate));
        DelegateTraits<UIEventListener.KeyCodeDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIEventListener_KeyCodeDelegate));
        DelegateTraits<Predicate<EventDelegate>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_EventDelegate));
        DelegateTraits<Action<EventDelegate>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_EventDelegate));
        DelegateTraits<Comparison<EventDelegate>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_EventDelegate));
        DelegateTraits<Predicate<Transform>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_UnityEngine_Transform));
        DelegateTraits<Action<Transform>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UnityEngine_Transform));
        // The GameManager pair, LoadEffectCallBack and UINumberCounter's pair are initialised
        // next. LoadEffectCallBack is again the only row whose factory method has no prefix.
        DelegateTraits<GameManager.LoadRawDataFinishDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.GameManager_LoadRawDataFinishDelegate));
        DelegateTraits<GameManager.InitDataFinishDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.GameManager_InitDataFinishDelegate));
        DelegateTraits<LoadEffectCallBack>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.LoadEffectCallBack));
        DelegateTraits<UINumberCounter.OnSureDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UINumberCounter_OnSureDelegate));
        DelegateTraits<UINumberCounter.OnCancelDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UINumberCounter_OnCancelDelegate));
        // The RewardItemInfo trio uses the same long method names as in dict. Tracing one:
        // DelegateTraits<Comparison<Games.DJReward.RewardItemInfo>> receives
        // System_Comparison_Games_DJReward_RewardItemInfo.
        DelegateTraits<Predicate<Games.DJReward.RewardItemInfo>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_Games_DJReward_RewardItemInfo));
        DelegateTraits<Action<Games.DJReward.RewardItemInfo>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_Games_DJReward_RewardItemInfo));
        DelegateTraits<Comparison<Games.DJReward.RewardItemInfo>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_Games_DJReward_RewardItemInfo));
        // Item, model, tips, batch, numpad, ClientCha and UIManager delegates follow in dict
        // order. The nested SItemUnitClient and ClientCha types are initialised separately from
        // the generic rows over those classes.
        DelegateTraits<ItemCellBase.OnItemCellClicked>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.ItemCellBase_OnItemCellClicked));
        DelegateTraits<SItemUnitClient.IsItemFunc>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.SItemUnitClient_IsItemFunc));
        DelegateTraits<SItemUnitClient.IsItemFuncEx>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.SItemUnitClient_IsItemFuncEx));
        DelegateTraits<ModelVisualManager.LoadMainBoneFinish>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.ModelVisualManager_LoadMainBoneFinish));
        DelegateTraits<ItemTipsCmpManager.OnArrowButtonClicked>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.ItemTipsCmpManager_OnArrowButtonClicked));
        DelegateTraits<ItemBatchFunc.BatchFuncDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.ItemBatchFunc_BatchFuncDelegate));
        DelegateTraits<NumPadManager.OnInputFinish>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.NumPadManager_OnInputFinish));
        DelegateTraits<ClientCha.OnDeadDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.ClientCha_OnDeadDelegate));
        DelegateTraits<ClientCha.OnShowStateChanged>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.ClientCha_OnShowStateChanged));
        DelegateTraits<UIManager.OnOpenUIDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIManager_OnOpenUIDelegate));
        DelegateTraits<UIManager.OnLoadUIItemDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.UIManager_OnLoadUIItemDelegate));
        // The three CinemaDirector types and AutoSearchManager.AutoSearchFinish are next.
        // Action<UIHeadInfo> again has no Predicate or Comparison companion in this block.
        DelegateTraits<CinemaDirector.Cutscene.CustomAction>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.CinemaDirector_Cutscene_CustomAction));
        DelegateTraits<CinemaDirector.Cutscene.CustomAction2>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.CinemaDirector_Cutscene_CustomAction2));
        DelegateTraits<CinemaDirector.CutsceneHandler>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.CinemaDirector_CutsceneHandler));
        DelegateTraits<AutoSearchManager.AutoSearchFinish>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.AutoSearchManager_AutoSearchFinish));
        DelegateTraits<Action<UIHeadInfo>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_UIHeadInfo));
        // LoginMessage, the ServerListData trio and the WellaTra.Goods trio mirror their dict rows
        // one to one.
        DelegateTraits<LoginMessage.LoginDelegate>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.LoginMessage_LoginDelegate));
        DelegateTraits<Predicate<LoginData.ServerListData>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_LoginData_ServerListData));
        DelegateTraits<Action<LoginData.ServerListData>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_LoginData_ServerListData));
        DelegateTraits<Comparison<LoginData.ServerListData>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_LoginData_ServerListData));
        DelegateTraits<Predicate<WellaTra.Goods>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_WellaTra_Goods));
        DelegateTraits<Action<WellaTra.Goods>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_WellaTra_Goods));
        DelegateTraits<Comparison<WellaTra.Goods>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_WellaTra_Goods));
        // HttpCallback and the Feedback trio keep their full namespace path in the method names,
        // exactly as in dict.
        DelegateTraits<com.ixrinia.porndetect.Http.HttpCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.com_ixrinia_porndetect_Http_HttpCallback));
        DelegateTraits<Predicate<com.ixrinia.porndetect.Feedback>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Predicate_com_ixrinia_porndetect_Feedback));
        DelegateTraits<Action<com.ixrinia.porndetect.Feedback>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Action_com_ixrinia_porndetect_Feedback));
        DelegateTraits<Comparison<com.ixrinia.porndetect.Feedback>>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.System_Comparison_com_ixrinia_porndetect_Feedback));
        // The eleven IGCloudVoice handlers, then BundleManager.LoadSingleFinish and
        // WellaTra.OnResultCallback, close the second block. This makes the same number of types
        // here as in dict.
        DelegateTraits<IGCloudVoice.JoinRoomCompleteHandler>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_JoinRoomCompleteHandler));
        DelegateTraits<IGCloudVoice.QuitRoomCompleteHandler>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_QuitRoomCompleteHandler));
        DelegateTraits<IGCloudVoice.MemberVoiceHandler>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_MemberVoiceHandler));
        DelegateTraits<IGCloudVoice.ApplyMessageKeyCompleteHandler>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_ApplyMessageKeyCompleteHandler));
        DelegateTraits<IGCloudVoice.UploadReccordFileCompleteHandler>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_UploadReccordFileCompleteHandler));
        DelegateTraits<IGCloudVoice.DownloadRecordFileCompleteHandler>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_DownloadRecordFileCompleteHandler));
        DelegateTraits<IGCloudVoice.PlayRecordFilCompleteHandler>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_PlayRecordFilCompleteHandler));
        DelegateTraits<IGCloudVoice.SpeechToTextHandler>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_SpeechToTextHandler));
        DelegateTraits<IGCloudVoice.StreamSpeechToTextHandler>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_StreamSpeechToTextHandler));
        DelegateTraits<IGCloudVoice.StatusUpdateHandler>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_StatusUpdateHandler));
        DelegateTraits<IGCloudVoice.ChangeRoleCompleteHandler>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.gcloud_voice_IGCloudVoice_ChangeRoleCompleteHandler));
        DelegateTraits<BundleManager.LoadSingleFinish>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.BundleManager_LoadSingleFinish));
        DelegateTraits<WellaTra.OnResultCallback>.Init(new DelegateFactory.DelegateCreate(DelegateFactory.factory.WellaTra_OnResultCallback));
        // The third block gives TypeTraits<T> a Func<IntPtr, int, bool> per type: a method taking
        // a native pointer and an int and answering true or false, bound to the current factory
        // instance like the creators. Each Check_ method shares its suffix with that type's
        // creator, so System_Action pairs with Check_System_Action. The Func signature is the same
        // for every type, so the compiler checks only that each Check_ method fits it, not that it
        // belongs to the T it is given to.
        TypeTraits<Action>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Action));
        TypeTraits<UnityAction>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UnityEngine_Events_UnityAction));
        // Tracing one row: TypeTraits<Func<int, int>> receives Check_System_Func_int_int, a few
        // lines below. Its suffix matches System_Func_int_int given to dict and DelegateTraits
        // above. A mismatched suffix would still compile, so pairing here is kept only by naming.
        TypeTraits<Predicate<int>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Predicate_int));
        TypeTraits<Action<int>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Action_int));
        TypeTraits<Comparison<int>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Comparison_int));
        TypeTraits<Func<int, int>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Func_int_int));
        // The ushort, ClientCha and SItemUnitClient trios are each checked by their own method.
        // Every closed generic class, such as TypeTraits<Predicate<ushort>>, holds its checker
        // apart from all others.
        TypeTraits<Predicate<ushort>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Predicate_ushort));
        TypeTraits<Action<ushort>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Action_ushort));
        TypeTraits<Comparison<ushort>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Comparison_ushort));
        TypeTraits<Predicate<ClientCha>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Predicate_ClientCha));
        TypeTraits<Action<ClientCha>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Action_ClientCha));
        TypeTraits<Comparison<ClientCha>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Comparison_ClientCha));
        TypeTraits<Predicate<SItemUnitClient>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Predicate_SItemUnitClient));
        TypeTraits<Action<SItemUnitClient>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Action_SItemUnitClient));
        TypeTraits<Comparison<SItemUnitClient>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Comparison_SItemUnitClient));
        // The UnityEngine nested callbacks and Action<Font> get Check_UnityEngine_ methods, named
        // with the same path as their creators.
        TypeTraits<Application.AdvertisingIdentifierCallback>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback));
        TypeTraits<Application.LogCallback>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UnityEngine_Application_LogCallback));
        TypeTraits<Camera.CameraCallback>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UnityEngine_Camera_CameraCallback));
        TypeTraits<AudioClip.PCMReaderCallback>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UnityEngine_AudioClip_PCMReaderCallback));
        TypeTraits<AudioClip.PCMSetPositionCallback>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback));
        TypeTraits<Font.FontTextureRebuildCallback>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UnityEngine_Font_FontTextureRebuildCallback));
        TypeTraits<Action<Font>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Action_UnityEngine_Font));
        // The eighteen UICamera checkers follow. Because TypeTraits<UICamera.VoidDelegate> and
        // TypeTraits<UIEventListener.VoidDelegate> are different closed types, each gets its own
        // checker, Check_UICamera_VoidDelegate and Check_UIEventListener_VoidDelegate.
        TypeTraits<UICamera.GetKeyStateFunc>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UICamera_GetKeyStateFunc));
        TypeTraits<UICamera.GetAxisFunc>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UICamera_GetAxisFunc));
        TypeTraits<UICamera.GetAnyKeyFunc>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UICamera_GetAnyKeyFunc));
        TypeTraits<UICamera.GetMouseDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UICamera_GetMouseDelegate));
        TypeTraits<UICamera.GetTouchDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UICamera_GetTouchDelegate));
        TypeTraits<UICamera.RemoveTouchDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UICamera_RemoveTouchDelegate));
        TypeTraits<UICamera.OnScreenResize>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UICamera_OnScreenResize));
        TypeTraits<UICamera.OnCustomInput>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UICamera_OnCustomInput));
        TypeTraits<UICamera.OnSchemeChange>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UICamera_OnSchemeChange));
        TypeTraits<UICamera.VoidDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UICamera_VoidDelegate));
        TypeTraits<UICamera.BoolDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UICamera_BoolDelegate));
        TypeTraits<UICamera.FloatDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UICamera_FloatDelegate));
        TypeTraits<UICamera.VectorDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UICamera_VectorDelegate));
        TypeTraits<UICamera.ObjectDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UICamera_ObjectDelegate));
        TypeTraits<UICamera.KeyCodeDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UICamera_KeyCodeDelegate));
        TypeTraits<UICamera.MoveDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UICamera_MoveDelegate));
        TypeTraits<UICamera.GetTouchCountCallback>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UICamera_GetTouchCountCallback));
        TypeTraits<UICamera.GetTouchCallback>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UICamera_GetTouchCallback));
        // Localization, UIDrawCall, UIWidget, UILabel, UIToggle and UIButtonEx checkers follow the
        // same interleaved order as the first two blocks.
        TypeTraits<Localization.LoadFunction>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_Localization_LoadFunction));
        TypeTraits<Localization.OnLocalizeNotification>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_Localization_OnLocalizeNotification));
        TypeTraits<UIDrawCall.OnRenderQueueChanged>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIDrawCall_OnRenderQueueChanged));
        TypeTraits<UIDrawCall.OnSortingOrderChanged>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIDrawCall_OnSortingOrderChanged));
        TypeTraits<UIDrawCall.OnSortingLayerNameChanged>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIDrawCall_OnSortingLayerNameChanged));
        TypeTraits<UIWidget.OnDimensionsChanged>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIWidget_OnDimensionsChanged));
        TypeTraits<UIWidget.OnPostFillCallback>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIWidget_OnPostFillCallback));
        TypeTraits<UIDrawCall.OnRenderCallback>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIDrawCall_OnRenderCallback));
        TypeTraits<UIWidget.HitCheck>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIWidget_HitCheck));
        TypeTraits<UILabel.ModifierFunc>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UILabel_ModifierFunc));
        TypeTraits<UIToggle.Validate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIToggle_Validate));
        TypeTraits<UIButtonEx.OnPressDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIButtonEx_OnPressDelegate));
        TypeTraits<UIButtonEx.OnDragDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIButtonEx_OnDragDelegate));
        // UIProgressBar, UIGrid, Comparison<Transform>, UIInput, UIScrollView, UIPopupList and
        // UITable keep their places. Check_System_Comparison_UnityEngine_Transform shows the type
        // argument's namespace included in a checker name.
        TypeTraits<UIProgressBar.OnDragFinished>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIProgressBar_OnDragFinished));
        TypeTraits<UIGrid.OnReposition>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIGrid_OnReposition));
        TypeTraits<Comparison<Transform>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Comparison_UnityEngine_Transform));
        TypeTraits<UIInput.OnValidate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIInput_OnValidate));
        TypeTraits<UIScrollView.OnDragNotification>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIScrollView_OnDragNotification));
        TypeTraits<UIPopupList.LegacyEvent>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIPopupList_LegacyEvent));
        TypeTraits<UITable.OnReposition>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UITable_OnReposition));
        // EventDelegate.Callback through UIWrapContent.AfterStart are checked one per type. A type
        // given a creator above but no checker here would leave TypeTraits for that T without a
        // value from Register.
        TypeTraits<EventDelegate.Callback>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_EventDelegate_Callback));
        TypeTraits<SpringPanel.OnFinished>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_SpringPanel_OnFinished));
        TypeTraits<UICenterOnChild.OnCenterCallback>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UICenterOnChild_OnCenterCallback));
        TypeTraits<UIPanel.OnGeometryUpdated>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIPanel_OnGeometryUpdated));
        TypeTraits<UIPanel.OnClippingMoved>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIPanel_OnClippingMoved));
        TypeTraits<UIPanel.OnCreateMaterial>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIPanel_OnCreateMaterial));
        TypeTraits<UIDrawCall.OnCreateDrawCall>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIDrawCall_OnCreateDrawCall));
        TypeTraits<UIWrapContent.OnInitializeItem>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIWrapContent_OnInitializeItem));
        TypeTraits<UIWrapContent.AfterStart>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIWrapContent_AfterStart));
        // UIEventListener's six checkers, the EventDelegate trio and the two later Transform
        // delegates follow, in dict order.
        TypeTraits<UIEventListener.VoidDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIEventListener_VoidDelegate));
        TypeTraits<UIEventListener.BoolDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIEventListener_BoolDelegate));
        TypeTraits<UIEventListener.FloatDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIEventListener_FloatDelegate));
        TypeTraits<UIEventListener.VectorDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIEventListener_VectorDelegate));
        TypeTraits<UIEventListener.ObjectDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIEventListener_ObjectDelegate));
        TypeTraits<UIEventListener.KeyCodeDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIEventListener_KeyCodeDelegate));
        TypeTraits<Predicate<EventDelegate>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Predicate_EventDelegate));
        TypeTraits<Action<EventDelegate>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Action_EventDelegate));
        TypeTraits<Comparison<EventDelegate>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Comparison_EventDelegate));
        TypeTraits<Predicate<Transform>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Predicate_UnityEngine_Transform));
        TypeTraits<Action<Transform>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Action_UnityEngine_Transform));
        // The GameManager, LoadEffectCallBack, UINumberCounter and RewardItemInfo checkers are
        // next. Check_LoadEffectCallBack is the shortest name, the bare type name after Check_.
        TypeTraits<GameManager.LoadRawDataFinishDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_GameManager_LoadRawDataFinishDelegate));
        TypeTraits<GameManager.InitDataFinishDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_GameManager_InitDataFinishDelegate));
        TypeTraits<LoadEffectCallBack>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_LoadEffectCallBack));
        TypeTraits<UINumberCounter.OnSureDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UINumberCounter_OnSureDelegate));
        TypeTraits<UINumberCounter.OnCancelDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UINumberCounter_OnCancelDelegate));
        TypeTraits<Predicate<Games.DJReward.RewardItemInfo>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Predicate_Games_DJReward_RewardItemInfo));
        TypeTraits<Action<Games.DJReward.RewardItemInfo>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Action_Games_DJReward_RewardItemInfo));
        TypeTraits<Comparison<Games.DJReward.RewardItemInfo>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Comparison_Games_DJReward_RewardItemInfo));
        // Item, model, tips, batch, numpad, ClientCha, UIManager and CinemaDirector checkers
        // follow. Check_CinemaDirector_Cutscene_CustomAction keeps all three path parts.
        TypeTraits<ItemCellBase.OnItemCellClicked>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_ItemCellBase_OnItemCellClicked));
        TypeTraits<SItemUnitClient.IsItemFunc>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_SItemUnitClient_IsItemFunc));
        TypeTraits<SItemUnitClient.IsItemFuncEx>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_SItemUnitClient_IsItemFuncEx));
        TypeTraits<ModelVisualManager.LoadMainBoneFinish>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_ModelVisualManager_LoadMainBoneFinish));
        TypeTraits<ItemTipsCmpManager.OnArrowButtonClicked>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_ItemTipsCmpManager_OnArrowButtonClicked));
        TypeTraits<ItemBatchFunc.BatchFuncDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_ItemBatchFunc_BatchFuncDelegate));
        TypeTraits<NumPadManager.OnInputFinish>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_NumPadManager_OnInputFinish));
        TypeTraits<ClientCha.OnDeadDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_ClientCha_OnDeadDelegate));
        TypeTraits<ClientCha.OnShowStateChanged>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_ClientCha_OnShowStateChanged));
        TypeTraits<UIManager.OnOpenUIDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIManager_OnOpenUIDelegate));
        TypeTraits<UIManager.OnLoadUIItemDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_UIManager_OnLoadUIItemDelegate));
        TypeTraits<CinemaDirector.Cutscene.CustomAction>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_CinemaDirector_Cutscene_CustomAction));
        TypeTraits<CinemaDirector.Cutscene.CustomAction2>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_CinemaDirector_Cutscene_CustomAction2));
        TypeTraits<CinemaDirector.CutsceneHandler>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_CinemaDirector_CutsceneHandler));
        // AutoSearchManager, Action<UIHeadInfo>, LoginMessage and the ServerListData and
        // WellaTra.Goods trios get their checkers. For UIHeadInfo, as before, only Action has one.
        TypeTraits<AutoSearchManager.AutoSearchFinish>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_AutoSearchManager_AutoSearchFinish));
        TypeTraits<Action<UIHeadInfo>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Action_UIHeadInfo));
        TypeTraits<LoginMessage.LoginDelegate>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_LoginMessage_LoginDelegate));
        TypeTraits<Predicate<LoginData.ServerListData>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Predicate_LoginData_ServerListData));
        TypeTraits<Action<LoginData.ServerListData>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Action_LoginData_ServerListData));
        TypeTraits<Comparison<LoginData.ServerListData>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Comparison_LoginData_ServerListData));
        TypeTraits<Predicate<WellaTra.Goods>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Predicate_WellaTra_Goods));
        TypeTraits<Action<WellaTra.Goods>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Action_WellaTra_Goods));
        TypeTraits<Comparison<WellaTra.Goods>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Comparison_WellaTra_Goods));
        // HttpCallback and the Feedback trio are checked by methods with the long namespace prefix
        // after Check_.
        TypeTraits<com.ixrinia.porndetect.Http.HttpCallback>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_com_ixrinia_porndetect_Http_HttpCallback));
        TypeTraits<Predicate<com.ixrinia.porndetect.Feedback>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Predicate_com_ixrinia_porndetect_Feedback));
        TypeTraits<Action<com.ixrinia.porndetect.Feedback>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Action_com_ixrinia_porndetect_Feedback));
        TypeTraits<Comparison<com.ixrinia.porndetect.Feedback>>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_System_Comparison_com_ixrinia_porndetect_Feedback));
        // The eleven IGCloudVoice checkers, then BundleManager and WellaTra.OnResultCallback,
        // finish the third block with the same types as the first two.
        TypeTraits<IGCloudVoice.JoinRoomCompleteHandler>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_gcloud_voice_IGCloudVoice_JoinRoomCompleteHandler));
        TypeTraits<IGCloudVoice.QuitRoomCompleteHandler>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_gcloud_voice_IGCloudVoice_QuitRoomCompleteHandler));
        TypeTraits<IGCloudVoice.MemberVoiceHandler>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_gcloud_voice_IGCloudVoice_MemberVoiceHandler));
        TypeTraits<IGCloudVoice.ApplyMessageKeyCompleteHandler>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_gcloud_voice_IGCloudVoice_ApplyMessageKeyCompleteHandler));
        TypeTraits<IGCloudVoice.UploadReccordFileCompleteHandler>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_gcloud_voice_IGCloudVoice_UploadReccordFileCompleteHandler));
        TypeTraits<IGCloudVoice.DownloadRecordFileCompleteHandler>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_gcloud_voice_IGCloudVoice_DownloadRecordFileCompleteHandler));
        TypeTraits<IGCloudVoice.PlayRecordFilCompleteHandler>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_gcloud_voice_IGCloudVoice_PlayRecordFilCompleteHandler));
        TypeTraits<IGCloudVoice.SpeechToTextHandler>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_gcloud_voice_IGCloudVoice_SpeechToTextHandler));
        TypeTraits<IGCloudVoice.StreamSpeechToTextHandler>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_gcloud_voice_IGCloudVoice_StreamSpeechToTextHandler));
        TypeTraits<IGCloudVoice.StatusUpdateHandler>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_gcloud_voice_IGCloudVoice_StatusUpdateHandler));
        TypeTraits<IGCloudVoice.ChangeRoleCompleteHandler>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_gcloud_voice_IGCloudVoice_ChangeRoleCompleteHandler));
        TypeTraits<BundleManager.LoadSingleFinish>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_BundleManager_LoadSingleFinish));
        TypeTraits<WellaTra.OnResultCallback>.Init(new Func<IntPtr, int, bool>(DelegateFactory.factory.Check_WellaTra_OnResultCallback));
        // StackTraits<T>.Push is assigned rather than set through a method. Plain assignment
        // replaces whatever delegate the member held, so after a second Register only these
        // handlers remain. Its type is Action<IntPtr, T>, which takes the native pointer and a
        // value of T itself and returns nothing. Unlike the checkers, each Push is typed per T, so
        // the compiler rejects Push_System_Action_int for any StackTraits other than Action<int>.
        StackTraits<Action>.Push = new Action<IntPtr, Action>(DelegateFactory.factory.Push_System_Action);
        StackTraits<UnityAction>.Push = new Action<IntPtr, UnityAction>(DelegateFactory.factory.Push_UnityEngine_Events_UnityAction);
        // Tracing one row: StackTraits<Predicate<int>>.Push becomes a delegate to
        // Push_System_Predicate_int on the current factory. Calling it with a pointer and a
        // Predicate<int> value runs that factory method.
        StackTraits<Predicate<int>>.Push = new Action<IntPtr, Predicate<int>>(DelegateFactory.factory.Push_System_Predicate_int);
        StackTraits<Action<int>>.Push = new Action<IntPtr, Action<int>>(DelegateFactory.factory.Push_System_Action_int);
        StackTraits<Comparison<int>>.Push = new Action<IntPtr, Comparison<int>>(DelegateFactory.factory.Push_System_Comparison_int);
        StackTraits<Func<int, int>>.Push = new Action<IntPtr, Func<int, int>>(DelegateFactory.factory.Push_System_Func_int_int);
        // The ushort, ClientCha and SItemUnitClient trios each get a Push typed to their own
        // delegate. Push_System_Comparison_ushort only accepts a Comparison<ushort>, so handing it
        // a Comparison<int> is a compile error, not a runtime one.
        StackTraits<Predicate<ushort>>.Push = new Action<IntPtr, Predicate<ushort>>(DelegateFactory.factory.Push_System_Predicate_ushort);
        StackTraits<Action<ushort>>.Push = new Action<IntPtr, Action<ushort>>(DelegateFactory.factory.Push_System_Action_ushort);
        StackTraits<Comparison<ushort>>.Push = new Action<IntPtr, Comparison<ushort>>(DelegateFactory.factory.Push_System_Comparison_ushort);
        StackTraits<Predicate<ClientCha>>.Push = new Action<IntPtr, Predicate<ClientCha>>(DelegateFactory.factory.Push_System_Predicate_ClientCha);
        StackTraits<Action<ClientCha>>.Push = new Action<IntPtr, Action<ClientCha>>(DelegateFactory.factory.Push_System_Action_ClientCha);
        StackTraits<Comparison<ClientCha>>.Push = new Action<IntPtr, Comparison<ClientCha>>(DelegateFactory.factory.Push_System_Comparison_ClientCha);
        StackTraits<Predicate<SItemUnitClient>>.Push = new Action<IntPtr, Predicate<SItemUnitClient>>(DelegateFactory.factory.Push_System_Predicate_SItemUnitClient);
        StackTraits<Action<SItemUnitClient>>.Push = new Action<IntPtr, Action<SItemUnitClient>>(DelegateFactory.factory.Push_System_Action_SItemUnitClient);
        StackTraits<Comparison<SItemUnitClient>>.Push = new Action<IntPtr, Comparison<SItemUnitClient>>(DelegateFactory.factory.Push_System_Comparison_SItemUnitClient);
        // The UnityEngine nested callbacks and Action<Font> get pushers with the same name path as
        // their creators and checkers, prefixed with Push_.
        StackTraits<Application.AdvertisingIdentifierCallback>.Push = new Action<IntPtr, Application.AdvertisingIdentifierCallback>(DelegateFactory.factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback);
        StackTraits<Application.LogCallback>.Push = new Action<IntPtr, Application.LogCallback>(DelegateFactory.factory.Push_UnityEngine_Application_LogCallback);
        StackTraits<Camera.CameraCallback>.Push = new Action<IntPtr, Camera.CameraCallback>(DelegateFactory.factory.Push_UnityEngine_Camera_CameraCallback);
        StackTraits<AudioClip.PCMReaderCallback>.Push = new Action<IntPtr, AudioClip.PCMReaderCallback>(DelegateFactory.factory.Push_UnityEngine_AudioClip_PCMReaderCallback);
        StackTraits<AudioClip.PCMSetPositionCallback>.Push = new Action<IntPtr, AudioClip.PCMSetPositionCallback>(DelegateFactory.factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback);
        StackTraits<Font.FontTextureRebuildCallback>.Push = new Action<IntPtr, Font.FontTextureRebuildCallback>(DelegateFactory.factory.Push_UnityEngine_Font_FontTextureRebuildCallback);
        StackTraits<Action<Font>>.Push = new Action<IntPtr, Action<Font>>(DelegateFactory.factory.Push_System_Action_UnityEngine_Font);
        // The eighteen UICamera pushers follow. Each generic argument in the new Action<IntPtr, …>
        // repeats the StackTraits type argument, because the delegate type must match the member's
        // declared type exactly.
        StackTraits<UICamera.GetKeyStateFunc>.Push = new Action<IntPtr, UICamera.GetKeyStateFunc>(DelegateFactory.factory.Push_UICamera_GetKeyStateFunc);
        StackTraits<UICamera.GetAxisFunc>.Push = new Action<IntPtr, UICamera.GetAxisFunc>(DelegateFactory.factory.Push_UICamera_GetAxisFunc);
        StackTraits<UICamera.GetAnyKeyFunc>.Push = new Action<IntPtr, UICamera.GetAnyKeyFunc>(DelegateFactory.factory.Push_UICamera_GetAnyKeyFunc);
        StackTraits<UICamera.GetMouseDelegate>.Push = new Action<IntPtr, UICamera.GetMouseDelegate>(DelegateFactory.factory.Push_UICamera_GetMouseDelegate);
        StackTraits<UICamera.GetTouchDelegate>.Push = new Action<IntPtr, UICamera.GetTouchDelegate>(DelegateFactory.factory.Push_UICamera_GetTouchDelegate);
        StackTraits<UICamera.RemoveTouchDelegate>.Push = new Action<IntPtr, UICamera.RemoveTouchDelegate>(DelegateFactory.factory.Push_UICamera_RemoveTouchDelegate);
        StackTraits<UICamera.OnScreenResize>.Push = new Action<IntPtr, UICamera.OnScreenResize>(DelegateFactory.factory.Push_UICamera_OnScreenResize);
        StackTraits<UICamera.OnCustomInput>.Push = new Action<IntPtr, UICamera.OnCustomInput>(DelegateFactory.factory.Push_UICamera_OnCustomInput);
        StackTraits<UICamera.OnSchemeChange>.Push = new Action<IntPtr, UICamera.OnSchemeChange>(DelegateFactory.factory.Push_UICamera_OnSchemeChange);
        StackTraits<UICamera.VoidDelegate>.Push = new Action<IntPtr, UICamera.VoidDelegate>(DelegateFactory.factory.Push_UICamera_VoidDelegate);
        StackTraits<UICamera.BoolDelegate>.Push = new Action<IntPtr, UICamera.BoolDelegate>(DelegateFactory.factory.Push_UICamera_BoolDelegate);
        StackTraits<UICamera.FloatDelegate>.Push = new Action<IntPtr, UICamera.FloatDelegate>(DelegateFactory.factory.Push_UICamera_FloatDelegate);
        StackTraits<UICamera.VectorDelegate>.Push = new Action<IntPtr, UICamera.VectorDelegate>(DelegateFactory.factory.Push_UICamera_VectorDelegate);
        StackTraits<UICamera.ObjectDelegate>.Push = new Action<IntPtr, UICamera.ObjectDelegate>(DelegateFactory.factory.Push_UICamera_ObjectDelegate);
        StackTraits<UICamera.KeyCodeDelegate>.Push = new Action<IntPtr, UICamera.KeyCodeDelegate>(DelegateFactory.factory.Push_UICamera_KeyCodeDelegate);
        StackTraits<UICamera.MoveDelegate>.Push = new Action<IntPtr, UICamera.MoveDelegate>(DelegateFactory.factory.Push_UICamera_MoveDelegate);
        StackTraits<UICamera.GetTouchCountCallback>.Push = new Action<IntPtr, UICamera.GetTouchCountCallback>(DelegateFactory.factory.Push_UICamera_GetTouchCountCallback);
        StackTraits<UICamera.GetTouchCallback>.Push = new Action<IntPtr, UICamera.GetTouchCallback>(DelegateFactory.factory.Push_UICamera_GetTouchCallback);
        // Localization, the interleaved UIDrawCall and UIWidget types, UILabel, UIToggle and
        // UIButtonEx follow, in the same order as the other three blocks.
        StackTraits<Localization.LoadFunction>.Push = new Action<IntPtr, Localization.LoadFunction>(DelegateFactory.factory.Push_Localization_LoadFunction);
        StackTraits<Localization.OnLocalizeNotification>.Push = new Action<IntPtr, Localization.OnLocalizeNotification>(DelegateFactory.factory.Push_Localization_OnLocalizeNotification);
        StackTraits<UIDrawCall.OnRenderQueueChanged>.Push = new Action<IntPtr, UIDrawCall.OnRenderQueueChanged>(DelegateFactory.factory.Push_UIDrawCall_OnRenderQueueChanged);
        StackTraits<UIDrawCall.OnSortingOrderChanged>.Push = new Action<IntPtr, UIDrawCall.OnSortingOrderChanged>(DelegateFactory.factory.Push_UIDrawCall_OnSortingOrderChanged);
        StackTraits<UIDrawCall.OnSortingLayerNameChanged>.Push = new Action<IntPtr, UIDrawCall.OnSortingLayerNameChanged>(DelegateFactory.factory.Push_UIDrawCall_OnSortingLayerNameChanged);
        StackTraits<UIWidget.OnDimensionsChanged>.Push = new Action<IntPtr, UIWidget.OnDimensionsChanged>(DelegateFactory.factory.Push_UIWidget_OnDimensionsChanged);
        StackTraits<UIWidget.OnPostFillCallback>.Push = new Action<IntPtr, UIWidget.OnPostFillCallback>(DelegateFactory.factory.Push_UIWidget_OnPostFillCallback);
        StackTraits<UIDrawCall.OnRenderCallback>.Push = new Action<IntPtr, UIDrawCall.OnRenderCallback>(DelegateFactory.factory.Push_UIDrawCall_OnRenderCallback);
        StackTraits<UIWidget.HitCheck>.Push = new Action<IntPtr, UIWidget.HitCheck>(DelegateFactory.factory.Push_UIWidget_HitCheck);
        StackTraits<UILabel.ModifierFunc>.Push = new Action<IntPtr, UILabel.ModifierFunc>(DelegateFactory.factory.Push_UILabel_ModifierFunc);
        StackTraits<UIToggle.Validate>.Push = new Action<IntPtr, UIToggle.Validate>(DelegateFactory.factory.Push_UIToggle_Validate);
        StackTraits<UIButtonEx.OnPressDelegate>.Push = new Action<IntPtr, UIButtonEx.OnPressDelegate>(DelegateFactory.factory.Push_UIButtonEx_OnPressDelegate);
        StackTraits<UIButtonEx.OnDragDelegate>.Push = new Action<IntPtr, UIButtonEx.OnDragDelegate>(DelegateFactory.factory.Push_UIButtonEx_OnDragDelegate);
        // UIProgressBar, UIGrid, Comparison<Transform>, UIInput, UIScrollView, UIPopupList and
        // UITable pushers keep their positions. Push_System_Comparison_UnityEngine_Transform is
        // typed to Comparison<Transform>.
        StackTraits<UIProgressBar.OnDragFinished>.Push = new Action<IntPtr, UIProgressBar.OnDragFinished>(DelegateFactory.factory.Push_UIProgressBar_OnDragFinished);
        StackTraits<UIGrid.OnReposition>.Push = new Action<IntPtr, UIGrid.OnReposition>(DelegateFactory.factory.Push_UIGrid_OnReposition);
        StackTraits<Comparison<Transform>>.Push = new Action<IntPtr, Comparison<Transform>>(DelegateFactory.factory.Push_System_Comparison_UnityEngine_Transform);
        StackTraits<UIInput.OnValidate>.Push = new Action<IntPtr, UIInput.OnValidate>(DelegateFactory.factory.Push_UIInput_OnValidate);
        StackTraits<UIScrollView.OnDragNotification>.Push = new Action<IntPtr, UIScrollView.OnDragNotification>(DelegateFactory.factory.Push_UIScrollView_OnDragNotification);
        StackTraits<UIPopupList.LegacyEvent>.Push = new Action<IntPtr, UIPopupList.LegacyEvent>(DelegateFactory.factory.Push_UIPopupList_LegacyEvent);
        StackTraits<UITable.OnReposition>.Push = new Action<IntPtr, UITable.OnReposition>(DelegateFactory.factory.Push_UITable_OnReposition);
        // EventDelegate.Callback through UIWrapContent.AfterStart each get one Push assignment.
        // None of these types is assigned twice within one Register, so each member ends with
        // exactly this delegate.
        StackTraits<EventDelegate.Callback>.Push = new Action<IntPtr, EventDelegate.Callback>(DelegateFactory.factory.Push_EventDelegate_Callback);
        StackTraits<SpringPanel.OnFinished>.Push = new Action<IntPtr, SpringPanel.OnFinished>(DelegateFactory.factory.Push_SpringPanel_OnFinished);
        StackTraits<UICenterOnChild.OnCenterCallback>.Push = new Action<IntPtr, UICenterOnChild.OnCenterCallback>(DelegateFactory.factory.Push_UICenterOnChild_OnCenterCallback);
        StackTraits<UIPanel.OnGeometryUpdated>.Push = new Action<IntPtr, UIPanel.OnGeometryUpdated>(DelegateFactory.factory.Push_UIPanel_OnGeometryUpdated);
        StackTraits<UIPanel.OnClippingMoved>.Push = new Action<IntPtr, UIPanel.OnClippingMoved>(DelegateFactory.factory.Push_UIPanel_OnClippingMoved);
        StackTraits<UIPanel.OnCreateMaterial>.Push = new Action<IntPtr, UIPanel.OnCreateMaterial>(DelegateFactory.factory.Push_UIPanel_OnCreateMaterial);
        StackTraits<UIDrawCall.OnCreateDrawCall>.Push = new Action<IntPtr, UIDrawCall.OnCreateDrawCall>(DelegateFactory.factory.Push_UIDrawCall_OnCreateDrawCall);
        StackTraits<UIWrapContent.OnInitializeItem>.Push = new Action<IntPtr, UIWrapContent.OnInitializeItem>(DelegateFactory.factory.Push_UIWrapContent_OnInitializeItem);
        StackTraits<UIWrapContent.AfterStart>.Push = new Action<IntPtr, UIWrapContent.AfterStart>(DelegateFactory.factory.Push_UIWrapContent_AfterStart);
        // UIEventListener's six pushers, the EventDelegate trio and the later Transform Predicate
        // and Action follow.
        StackTraits<UIEventListener.VoidDelegate>.Push = new Action<IntPtr, UIEventListener.VoidDelegate>(DelegateFactory.factory.Push_UIEventListener_VoidDelegate);
        StackTraits<UIEventListener.BoolDelegate>.Push = new Action<IntPtr, UIEventListener.BoolDelegate>(DelegateFactory.factory.Push_UIEventListener_BoolDelegate);
        StackTraits<UIEventListener.FloatDelegate>.Push = new Action<IntPtr, UIEventListener.FloatDelegate>(DelegateFactory.factory.Push_UIEventListener_FloatDelegate);
        StackTraits<UIEventListener.VectorDelegate>.Push = new Action<IntPtr, UIEventListener.VectorDelegate>(DelegateFactory.factory.Push_UIEventListener_VectorDelegate);
        StackTraits<UIEventListener.ObjectDelegate>.Push = new Action<IntPtr, UIEventListener.ObjectDelegate>(DelegateFactory.factory.Push_UIEventListener_ObjectDelegate);
        StackTraits<UIEventListener.KeyCodeDelegate>.Push = new Action<IntPtr, UIEventListener.KeyCodeDelegate>(DelegateFactory.factory.Push_UIEventListener_KeyCodeDelegate);
        StackTraits<Predicate<EventDelegate>>.Push = new Action<IntPtr, Predicate<EventDelegate>>(DelegateFactory.factory.Push_System_Predicate_EventDelegate);
        StackTraits<Action<EventDelegate>>.Push = new Action<IntPtr, Action<EventDelegate>>(DelegateFactory.factory.Push_System_Action_EventDelegate);
        StackTraits<Comparison<EventDelegate>>.Push = new Action<IntPtr, Comparison<EventDelegate>>(DelegateFactory.factory.Push_System_Comparison_EventDelegate);
        StackTraits<Predicate<Transform>>.Push = new Action<IntPtr, Predicate<Transform>>(DelegateFactory.factory.Push_System_Predicate_UnityEngine_Transform);
        StackTraits<Action<Transform>>.Push = new Action<IntPtr, Action<Transform>>(DelegateFactory.factory.Push_System_Action_UnityEngine_Transform);
        // The GameManager, LoadEffectCallBack, UINumberCounter and RewardItemInfo pushers come
        // next. The RewardItemInfo rows show the full generic type written twice, once as the
        // StackTraits argument and once inside Action<IntPtr, …>.
        StackTraits<GameManager.LoadRawDataFinishDelegate>.Push = new Action<IntPtr, GameManager.LoadRawDataFinishDelegate>(DelegateFactory.factory.Push_GameManager_LoadRawDataFinishDelegate);
        StackTraits<GameManager.InitDataFinishDelegate>.Push = new Action<IntPtr, GameManager.InitDataFinishDelegate>(DelegateFactory.factory.Push_GameManager_InitDataFinishDelegate);
        StackTraits<LoadEffectCallBack>.Push = new Action<IntPtr, LoadEffectCallBack>(DelegateFactory.factory.Push_LoadEffectCallBack);
        StackTraits<UINumberCounter.OnSureDelegate>.Push = new Action<IntPtr, UINumberCounter.OnSureDelegate>(DelegateFactory.factory.Push_UINumberCounter_OnSureDelegate);
        StackTraits<UINumberCounter.OnCancelDelegate>.Push = new Action<IntPtr, UINumberCounter.OnCancelDelegate>(DelegateFactory.factory.Push_UINumberCounter_OnCancelDelegate);
        StackTraits<Predicate<Games.DJReward.RewardItemInfo>>.Push = new Action<IntPtr, Predicate<Games.DJReward.RewardItemInfo>>(DelegateFactory.factory.Push_System_Predicate_Games_DJReward_RewardItemInfo);
        StackTraits<Action<Games.DJReward.RewardItemInfo>>.Push = new Action<IntPtr, Action<Games.DJReward.RewardItemInfo>>(DelegateFactory.factory.Push_System_Action_Games_DJReward_RewardItemInfo);
        StackTraits<Comparison<Games.DJReward.RewardItemInfo>>.Push = new Action<IntPtr, Comparison<Games.DJReward.RewardItemInfo>>(DelegateFactory.factory.Push_System_Comparison_Games_DJReward_RewardItemInfo);
        // Item, model, tips, batch, numpad, ClientCha and UIManager pushers follow, each typed to
        // its nested delegate.
        StackTraits<ItemCellBase.OnItemCellClicked>.Push = new Action<IntPtr, ItemCellBase.OnItemCellClicked>(DelegateFactory.factory.Push_ItemCellBase_OnItemCellClicked);
        StackTraits<SItemUnitClient.IsItemFunc>.Push = new Action<IntPtr, SItemUnitClient.IsItemFunc>(DelegateFactory.factory.Push_SItemUnitClient_IsItemFunc);
        StackTraits<SItemUnitClient.IsItemFuncEx>.Push = new Action<IntPtr, SItemUnitClient.IsItemFuncEx>(DelegateFactory.factory.Push_SItemUnitClient_IsItemFuncEx);
        StackTraits<ModelVisualManager.LoadMainBoneFinish>.Push = new Action<IntPtr, ModelVisualManager.LoadMainBoneFinish>(DelegateFactory.factory.Push_ModelVisualManager_LoadMainBoneFinish);
        StackTraits<ItemTipsCmpManager.OnArrowButtonClicked>.Push = new Action<IntPtr, ItemTipsCmpManager.OnArrowButtonClicked>(DelegateFactory.factory.Push_ItemTipsCmpManager_OnArrowButtonClicked);
        StackTraits<ItemBatchFunc.BatchFuncDelegate>.Push = new Action<IntPtr, ItemBatchFunc.BatchFuncDelegate>(DelegateFactory.factory.Push_ItemBatchFunc_BatchFuncDelegate);
        StackTraits<NumPadManager.OnInputFinish>.Push = new Action<IntPtr, NumPadManager.OnInputFinish>(DelegateFactory.factory.Push_NumPadManager_OnInputFinish);
        StackTraits<ClientCha.OnDeadDelegate>.Push = new Action<IntPtr, ClientCha.OnDeadDelegate>(DelegateFactory.factory.Push_ClientCha_OnDeadDelegate);
        StackTraits<ClientCha.OnShowStateChanged>.Push = new Action<IntPtr, ClientCha.OnShowStateChanged>(DelegateFactory.factory.Push_ClientCha_OnShowStateChanged);
        StackTraits<UIManager.OnOpenUIDelegate>.Push = new Action<IntPtr, UIManager.OnOpenUIDelegate>(DelegateFactory.factory.Push_UIManager_OnOpenUIDelegate);
        StackTraits<UIManager.OnLoadUIItemDelegate>.Push = new Action<IntPtr, UIManager.OnLoadUIItemDelegate>(DelegateFactory.factory.Push_UIManager_OnLoadUIItemDelegate);
        // The three CinemaDirector pushers, AutoSearchManager, Action<UIHeadInfo> and LoginMessage
        // follow. UIHeadInfo once more has only the Action row.
        StackTraits<CinemaDirector.Cutscene.CustomAction>.Push = new Action<IntPtr, CinemaDirector.Cutscene.CustomAction>(DelegateFactory.factory.Push_CinemaDirector_Cutscene_CustomAction);
        StackTraits<CinemaDirector.Cutscene.CustomAction2>.Push = new Action<IntPtr, CinemaDirector.Cutscene.CustomAction2>(DelegateFactory.factory.Push_CinemaDirector_Cutscene_CustomAction2);
        StackTraits<CinemaDirector.CutsceneHandler>.Push = new Action<IntPtr, CinemaDirector.CutsceneHandler>(DelegateFactory.factory.Push_CinemaDirector_CutsceneHandler);
        StackTraits<AutoSearchManager.AutoSearchFinish>.Push = new Action<IntPtr, AutoSearchManager.AutoSearchFinish>(DelegateFactory.factory.Push_AutoSearchManager_AutoSearchFinish);
        StackTraits<Action<UIHeadInfo>>.Push = new Action<IntPtr, Action<UIHeadInfo>>(DelegateFactory.factory.Push_System_Action_UIHeadInfo);
        StackTraits<LoginMessage.LoginDelegate>.Push = new Action<IntPtr, LoginMessage.LoginDelegate>(DelegateFactory.factory.Push_LoginMessage_LoginDelegate);
        // The ServerListData and WellaTra.Goods trios and the HttpCallback and Feedback rows
        // repeat the same types as in the earlier blocks.
        StackTraits<Predicate<LoginData.ServerListData>>.Push = new Action<IntPtr, Predicate<LoginData.ServerListData>>(DelegateFactory.factory.Push_System_Predicate_LoginData_ServerListData);
        StackTraits<Action<LoginData.ServerListData>>.Push = new Action<IntPtr, Action<LoginData.ServerListData>>(DelegateFactory.factory.Push_System_Action_LoginData_ServerListData);
        StackTraits<Comparison<LoginData.ServerListData>>.Push = new Action<IntPtr, Comparison<LoginData.ServerListData>>(DelegateFactory.factory.Push_System_Comparison_LoginData_ServerListData);
        StackTraits<Predicate<WellaTra.Goods>>.Push = new Action<IntPtr, Predicate<WellaTra.Goods>>(DelegateFactory.factory.Push_System_Predicate_WellaTra_Goods);
        StackTraits<Action<WellaTra.Goods>>.Push = new Action<IntPtr, Action<WellaTra.Goods>>(DelegateFactory.factory.Push_System_Action_WellaTra_Goods);
        StackTraits<Comparison<WellaTra.Goods>>.Push = new Action<IntPtr, Comparison<WellaTra.Goods>>(DelegateFactory.factory.Push_System_Comparison_WellaTra_Goods);
        StackTraits<com.ixrinia.porndetect.Http.HttpCallback>.Push = new Action<IntPtr, com.ixrinia.porndetect.Http.HttpCallback>(DelegateFactory.factory.Push_com_ixrinia_porndetect_Http_HttpCallback);
        StackTraits<Predicate<com.ixrinia.porndetect.Feedback>>.Push = new Action<IntPtr, Predicate<com.ixrinia.porndetect.Feedback>>(DelegateFactory.factory.Push_System_Predicate_com_ixrinia_porndetect_Feedback);
        StackTraits<Action<com.ixrinia.porndetect.Feedback>>.Push = new Action<IntPtr, Action<com.ixrinia.porndetect.Feedback>>(DelegateFactory.factory.Push_System_Action_com_ixrinia_porndetect_Feedback);
        StackTraits<Comparison<com.ixrinia.porndetect.Feedback>>.Push = new Action<IntPtr, Comparison<com.ixrinia.porndetect.Feedback>>(DelegateFactory.factory.Push_System_Comparison_com_ixrinia_porndetect_Feedback);
        // The eleven IGCloudVoice pushers are typed to the handler types from gcloud_voice, named
        // with the gcloud_voice_IGCloudVoice_ prefix after Push_.
        StackTraits<IGCloudVoice.JoinRoomCompleteHandler>.Push = new Action<IntPtr, IGCloudVoice.JoinRoomCompleteHandler>(DelegateFactory.factory.Push_gcloud_voice_IGCloudVoice_JoinRoomCompleteHandler);
        StackTraits<IGCloudVoice.QuitRoomCompleteHandler>.Push = new Action<IntPtr, IGCloudVoice.QuitRoomCompleteHandler>(DelegateFactory.factory.Push_gcloud_voice_IGCloudVoice_QuitRoomCompleteHandler);
        StackTraits<IGCloudVoice.MemberVoiceHandler>.Push = new Action<IntPtr, IGCloudVoice.MemberVoiceHandler>(DelegateFactory.factory.Push_gcloud_voice_IGCloudVoice_MemberVoiceHandler);
        StackTraits<IGCloudVoice.ApplyMessageKeyCompleteHandler>.Push = new Action<IntPtr, IGCloudVoice.ApplyMessageKeyCompleteHandler>(DelegateFactory.factory.Push_gcloud_voice_IGCloudVoice_ApplyMessageKeyCompleteHandler);
        StackTraits<IGCloudVoice.UploadReccordFileCompleteHandler>.Push = new Action<IntPtr, IGCloudVoice.UploadReccordFileCompleteHandler>(DelegateFactory.factory.Push_gcloud_voice_IGCloudVoice_UploadReccordFileCompleteHandler);
        StackTraits<IGCloudVoice.DownloadRecordFileCompleteHandler>.Push = new Action<IntPtr, IGCloudVoice.DownloadRecordFileCompleteHandler>(DelegateFactory.factory.Push_gcloud_voice_IGCloudVoice_DownloadRecordFileCompleteHandler);
        StackTraits<IGCloudVoice.PlayRecordFilCompleteHandler>.Push = new Action<IntPtr, IGCloudVoice.PlayRecordFilCompleteHandler>(DelegateFactory.factory.Push_gcloud_voice_IGCloudVoice_PlayRecordFilCompleteHandler);
        StackTraits<IGCloudVoice.SpeechToTextHandler>.Push = new Action<IntPtr, IGCloudVoice.SpeechToTextHandler>(DelegateFactory.factory.Push_gcloud_voice_IGCloudVoice_SpeechToTextHandler);
        StackTraits<IGCloudVoice.StreamSpeechToTextHandler>.Push = new Action<IntPtr, IGCloudVoice.StreamSpeechToTextHandler>(DelegateFactory.factory.Push_gcloud_voice_IGCloudVoice_StreamSpeechToTextHandler);
        StackTraits<IGCloudVoice.StatusUpdateHandler>.Push = new Action<IntPtr, IGCloudVoice.StatusUpdateHandler>(DelegateFactory.factory.Push_gcloud_voice_IGCloudVoice_StatusUpdateHandler);
        StackTraits<IGCloudVoice.ChangeRoleCompleteHandler>.Push = new Action<IntPtr, IGCloudVoice.ChangeRoleCompleteHandler>(DelegateFactory.factory.Push_gcloud_voice_IGCloudVoice_ChangeRoleCompleteHandler);
        StackTraits<BundleManager.LoadSingleFinish>.Push = new Action<IntPtr, BundleManager.LoadSingleFinish>(DelegateFactory.factory.Push_BundleManager_LoadSingleFinish);
        // The last assignment completes the fourth block. With dict refilled and the three traits
        // families set, every type in the list has a creator in dict, a DelegateTraits Init, a
        // checker and a pusher, all bound to the factory instance read during this call.
        StackTraits<WellaTra.OnResultCallback>.Push = new Action<IntPtr, WellaTra.OnResultCallback>(DelegateFactory.factory.Push_WellaTra_OnResultCallback);
    }
}
