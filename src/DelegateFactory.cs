/*
 * Holds one private static slot per delegate type the program works with. These range from plain
 * .NET generics such as Predicate<int> and Comparison<int> to UnityEngine callbacks, UI camera,
 * widget and panel events, game manager completions and voice room handlers, and each starts out
 * null as static reference fields do. Init is the entry point: it takes the monitor on dict and
 * runs Register inside it, so callers on different threads enter Register one at a time. Because
 * every slot is static, all threads and instances share the same values.
 */
using UnityEngine;
using System;
public partial class DelegateFactory
{
    /// <summary>
    /// Parameterless delegates from both .NET and UnityEngine.Events get separate slots because the
    /// two delegate types are distinct and can't be assigned to each other even with matching
    /// signatures.
    /// </summary>
    private static Action actionDelegate;
    private static UnityEngine.Events.UnityAction unityActionDelegate;
    /// <summary>
    /// For int the generic set is Predicate, Action and Comparison plus Func&lt;int, int&gt;;
    /// ushort below gets only the first three. Comparison&lt;T&gt; follows the List.Sort contract
    /// of returning negative, zero or positive for less, equal or greater.
    /// </summary>
    private static Predicate<int> intPredicate;
    private static Action<int> intAction;
    private static Comparison<int> intComparison;
    private static Func<int, int> intFunc;
    private static Predicate<ushort> ushortPredicate;
    private static Action<ushort> ushortAction;
    private static Comparison<ushort> ushortComparison;
    /// <summary>
    /// The same Predicate/Action/Comparison triple repeats per element type: here for characters
    /// and item units, and later for EventDelegate, reward items, server list entries, goods and
    /// feedback.
    /// </summary>
    private static Predicate<ClientCha> chaPredicate;
    private static Action<ClientCha> chaAction;
    private static Comparison<ClientCha> chaComparison;
    private static Predicate<SItemUnitClient> itemUnitPredicate;
    private static Action<SItemUnitClient> itemUnitAction;
    private static Comparison<SItemUnitClient> itemUnitComparison;
    /// <summary>
    /// These callback types are nested inside UnityEngine classes (Application, Camera, AudioClip,
    /// Font), so each field type has to name its outer class.
    /// </summary>
    private static UnityEngine.Application.AdvertisingIdentifierCallback advertisingIdentifierCallback;
    private static UnityEngine.Application.LogCallback logCallback;
    private static UnityEngine.Camera.CameraCallback cameraCallback;
    private static UnityEngine.AudioClip.PCMReaderCallback pcmReaderCallback;
    private static UnityEngine.AudioClip.PCMSetPositionCallback pcmSetPositionCallback;
    private static UnityEngine.Font.FontTextureRebuildCallback fontTextureRebuildCallback;
    private static Action<UnityEngine.Font> fontAction;
    /// <summary>
    /// UICamera input hooks for key state, axis, mouse and touch come first, then its event
    /// delegates. The UIEventListener slots further down reuse names such as VoidDelegate and
    /// BoolDelegate, but each is nested in its own class and so is a separate type.
    /// </summary>
    private static UICamera.GetKeyStateFunc getKeyStateFunc;
    private static UICamera.GetAxisFunc getAxisFunc;
    private static UICamera.GetAnyKeyFunc getAnyKeyFunc;
    private static UICamera.GetMouseDelegate getMouseDelegate;
    private static UICamera.GetTouchDelegate getTouchDelegate;
    private static UICamera.RemoveTouchDelegate removeTouchDelegate;
    private static UICamera.OnScreenResize onScreenResize;
    private static UICamera.OnCustomInput onCustomInput;
    private static UICamera.OnSchemeChange onSchemeChange;
    private static UICamera.VoidDelegate cameraVoidDelegate;
    private static UICamera.BoolDelegate cameraBoolDelegate;
    private static UICamera.FloatDelegate cameraFloatDelegate;
    private static UICamera.VectorDelegate cameraVectorDelegate;
    private static UICamera.ObjectDelegate cameraObjectDelegate;
    private static UICamera.KeyCodeDelegate cameraKeyCodeDelegate;
    private static UICamera.MoveDelegate cameraMoveDelegate;
    private static UICamera.GetTouchCountCallback getTouchCountCallback;
    private static UICamera.GetTouchCallback getTouchCallback;
    /// <summary>
    /// The localization loader and change notification are kept next to the UIDrawCall and UIWidget
    /// render and layout callbacks that follow.
    /// </summary>
    private static Localization.LoadFunction localizationLoadFunction;
    private static Localization.OnLocalizeNotification onLocalizeNotification;
    private static UIDrawCall.OnRenderQueueChanged onRenderQueueChanged;
    private static UIDrawCall.OnSortingOrderChanged onSortingOrderChanged;
    private static UIDrawCall.OnSortingLayerNameChanged onSortingLayerNameChanged;
    private static UIWidget.OnDimensionsChanged onDimensionsChanged;
    private static UIWidget.OnPostFillCallback onPostFillCallback;
    private static UIDrawCall.OnRenderCallback onRenderCallback;
    private static UIWidget.HitCheck hitCheck;
    private static UILabel.ModifierFunc labelModifierFunc;
    private static UIToggle.Validate toggleValidate;
    private static UIButtonEx.OnPressDelegate buttonExOnPress;
    private static UIButtonEx.OnDragDelegate buttonExOnDrag;
    private static UIProgressBar.OnDragFinished progressBarOnDragFinished;
    private static UIGrid.OnReposition gridOnReposition;
    /// <summary>
    /// Comparison over Transform sits among the UI delegates, while its Predicate and Action
    /// partners are declared further down, after the EventDelegate triple.
    /// </summary>
    private static Comparison<UnityEngine.Transform> transformComparison;
    private static UIInput.OnValidate inputOnValidate;
    private static UIScrollView.OnDragNotification scrollViewOnDragNotification;
    private static UIPopupList.LegacyEvent popupListLegacyEvent;
    private static UITable.OnReposition tableOnReposition;
    private static EventDelegate.Callback eventDelegateCallback;
    private static SpringPanel.OnFinished springPanelOnFinished;
    private static UICenterOnChild.OnCenterCallback onCenterCallback;
    private static UIPanel.OnGeometryUpdated onGeometryUpdated;
    private static UIPanel.OnClippingMoved onClippingMoved;
    private static UIPanel.OnCreateMaterial onCreateMaterial;
    private static UIDrawCall.OnCreateDrawCall onCreateDrawCall;
    private static UIWrapContent.OnInitializeItem wrapContentOnInitializeItem;
    private static UIWrapContent.AfterStart wrapContentAfterStart;
    /// <summary>
    /// UIEventListener versions of the camera event delegates; a handler stored here cannot be
    /// placed in the matching UICamera slot without wrapping.
    /// </summary>
    private static UIEventListener.VoidDelegate listenerVoidDelegate;
    private static UIEventListener.BoolDelegate listenerBoolDelegate;
    private static UIEventListener.FloatDelegate listenerFloatDelegate;
    private static UIEventListener.VectorDelegate listenerVectorDelegate;
    private static UIEventListener.ObjectDelegate listenerObjectDelegate;
    private static UIEventListener.KeyCodeDelegate listenerKeyCodeDelegate;
    private static Predicate<EventDelegate> eventDelegatePredicate;
    private static Action<EventDelegate> eventDelegateAction;
    private static Comparison<EventDelegate> eventDelegateComparison;
    private static Predicate<UnityEngine.Transform> transformPredicate;
    private static Action<UnityEngine.Transform> transformAction;
    /// <summary>
    /// Game-side completion callbacks for raw data loading, data initialization, effect loading and
    /// the number counter's confirm and cancel actions.
    /// </summary>
    private static GameManager.LoadRawDataFinishDelegate loadRawDataFinish;
    private static GameManager.InitDataFinishDelegate initDataFinish;
    private static LoadEffectCallBack loadEffectCallBack;
    private static UINumberCounter.OnSureDelegate numberCounterOnSure;
    private static UINumberCounter.OnCancelDelegate numberCounterOnCancel;
    private static Predicate<Games.DJReward.RewardItemInfo> rewardItemPredicate;
    private static Action<Games.DJReward.RewardItemInfo> rewardItemAction;
    private static Comparison<Games.DJReward.RewardItemInfo> rewardItemComparison;
    private static ItemCellBase.OnItemCellClicked onItemCellClicked;
    private static SItemUnitClient.IsItemFunc isItemFunc;
    private static SItemUnitClient.IsItemFuncEx isItemFuncEx;
    private static ModelVisualManager.LoadMainBoneFinish loadMainBoneFinish;
    private static ItemTipsCmpManager.OnArrowButtonClicked onArrowButtonClicked;
    private static ItemBatchFunc.BatchFuncDelegate batchFuncDelegate;
    private static NumPadManager.OnInputFinish numPadOnInputFinish;
    private static ClientCha.OnDeadDelegate chaOnDead;
    private static ClientCha.OnShowStateChanged chaOnShowStateChanged;
    private static UIManager.OnOpenUIDelegate onOpenUI;
    private static UIManager.OnLoadUIItemDelegate onLoadUIItem;
    /// <summary>
    /// Cutscene hooks come in two custom action shapes plus a handler; CustomAction2 is a separate
    /// type from CustomAction, not an overload.
    /// </summary>
    private static CinemaDirector.Cutscene.CustomAction cutsceneCustomAction;
    private static CinemaDirector.Cutscene.CustomAction2 cutsceneCustomAction2;
    private static CinemaDirector.CutsceneHandler cutsceneHandler;
    private static AutoSearchManager.AutoSearchFinish autoSearchFinish;
    private static Action<UIHeadInfo> headInfoAction;
    private static LoginMessage.LoginDelegate loginDelegate;
    private static Predicate<LoginData.ServerListData> serverListPredicate;
    private static Action<LoginData.ServerListData> serverListAction;
    private static Comparison<LoginData.ServerListData> serverListComparison;
    private static Predicate<WellaTra.Goods> goodsPredicate;
    private static Action<WellaTra.Goods> goodsAction;
    private static Comparison<WellaTra.Goods> goodsComparison;
    /// <summary>
    /// The HTTP callback is nested in the Http class of its namespace, while the Feedback type
    /// below gets the usual Predicate/Action/Comparison triple.
    /// </summary>
    private static com.ixrinia.porndetect.Http.HttpCallback httpCallback;
    private static Predicate<com.ixrinia.porndetect.Feedback> feedbackPredicate;
    private static Action<com.ixrinia.porndetect.Feedback> feedbackAction;
    private static Comparison<com.ixrinia.porndetect.Feedback> feedbackComparison;
    /// <summary>
    /// Voice room handlers nested in IGCloudVoice; the field names drop the type's Handler suffix,
    /// so when renaming, search by the type name.
    /// </summary>
    private static gcloud_voice.IGCloudVoice.JoinRoomCompleteHandler joinRoomComplete;
    private static gcloud_voice.IGCloudVoice.QuitRoomCompleteHandler quitRoomComplete;
    private static gcloud_voice.IGCloudVoice.MemberVoiceHandler memberVoice;
    private static gcloud_voice.IGCloudVoice.ApplyMessageKeyCompleteHandler applyMessageKeyComplete;
    private static gcloud_voice.IGCloudVoice.UploadReccordFileCompleteHandler uploadRecordFileComplete;
    private static gcloud_voice.IGCloudVoice.DownloadRecordFileCompleteHandler downloadRecordFileComplete;
    private static gcloud_voice.IGCloudVoice.PlayRecordFilCompleteHandler playRecordFileComplete;
    private static gcloud_voice.IGCloudVoice.SpeechToTextHandler speechToText;
    private static gcloud_voice.IGCloudVoice.StreamSpeechToTextHandler streamSpeechToText;
    private static gcloud_voice.IGCloudVoice.StatusUpdateHandler statusUpdate;
    private static gcloud_voice.IGCloudVoice.ChangeRoleCompleteHandler changeRoleComplete;
    /// <summary>
    /// The bundle loader's single-load completion and the result callback from WellaTra close out
    /// the list of slots.
    /// </summary>
    private static BundleManager.LoadSingleFinish loadSingleFinish;
    private static WellaTra.OnResultCallback onResultCallback;

    /// <summary>
    /// All state in the class is static, so an instance made through this constructor carries none
    /// of it, and Init needs no instance.
    /// </summary>
    public DelegateFactory()
    {
    }

    /// <summary>
    /// Holding the lock across all of Register means a second caller blocks until the first
    /// returns. Monitor locks are re-entrant, so a call back into Init from inside Register on the
    /// same thread does not deadlock.
    /// </summary>
    public static void Init()
    {
        // lock requires dict to be a non-null reference; if it is null the statement throws
        // ArgumentNullException and Register never runs.
        lock (dict) Register(); // each LuaManager binds on its own thread (LuaManager.BindLua)
    }
}
