/*
 * A singleton MonoBehaviour that owns one UILayer per UI type, routes show and close requests to
 * them, and sets which NGUI layers the main UI camera sends input to. ShowUI counts requests per
 * window name in m_dicWaitLoad. It reuses a window already held by its layer or the cache;
 * otherwise the first request starts a bundle load whose completion calls DoAddUI, and later
 * requests only replace the pending callback. CloseUI lowers the same count, so DoAddUI drops a
 * load whose entry is already gone. Event masks are chosen through a stack of layer types, and
 * static entry points do nothing while m_instance is null.
 */
#define DEBUG_UI

using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using GCGame;
using GCGame.Table;

public class UIManager : MonoBehaviour
{
    /// <summary>
    /// Bit masks combined from the per-type masks in InitLayerEnum2LayerValue; all stay 0 until it
    /// runs.
    /// </summary>
    private static int allLayerMask = 0;
    private static int popLayerMask = 0;
    private static int menuPopLayerMask = 0;
    private static int deathLayerMask = 0;
    private static int storyLayerMask = 0;
    /// <summary>
    /// Indexed by (int)UIPathData.UIType; each slot holds LayerMask.GetMask for that type's Unity
    /// layer name, and slots not assigned stay 0.
    /// </summary>
    public static int[] LayerEnum2LayerValue = null;

    private static bool bHasInitLayerEnum2LayerValue = false;
    /// <summary>
    /// Builds the lookup table and the combined masks once per process; the static flag makes
    /// repeat calls return at once.
    /// </summary>
    public static void InitLayerEnum2LayerValue()
    {
        if (bHasInitLayerEnum2LayerValue)
        {
            return;
        }
        // Sized by TYPE_MAX, so every enum value below it has a slot even if no mask is assigned
        // (TYPE_BG keeps 0).
        LayerEnum2LayerValue = new int[(int)UIPathData.UIType.TYPE_MAX];

        // GetMask returns 0 for a layer name not defined in the project, so a missing layer
        // silently contributes nothing to the sums below.
        LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_BASE]       = LayerMask.GetMask("UIBase");
        LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_POP]        = LayerMask.GetMask("UIPop");
        LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_STORY]      = LayerMask.GetMask("UIStory");
        LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_TIP]        = LayerMask.GetMask("UITip");
        LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_MENUPOP]    = LayerMask.GetMask("UIMenuPop");
        LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_MESSAGE]    = LayerMask.GetMask("UIMessage");
        LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_DEATH]      = LayerMask.GetMask("UIDeath");
        LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_NGUI]       = LayerMask.GetMask("NGUI");

        // Adding the masks equals a bitwise union only while each name maps to its own distinct
        // layer.
        allLayerMask = LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_BASE]
                     + LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_POP]
                     + LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_STORY]
                     + LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_TIP]
                     + LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_MENUPOP]
                     + LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_MESSAGE]
                     + LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_DEATH];

        // Everything except UIBase; for example, if UIBase were layer 8 (mask 256), popLayerMask
        // is allLayerMask minus 256.
        popLayerMask = allLayerMask - LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_BASE];

        // A menu pop-up still lets message and death layers receive input, but not pop, story or
        // tip.
        menuPopLayerMask = LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_MENUPOP]
                         + LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_MESSAGE]
                         + LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_DEATH];

        deathLayerMask = LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_DEATH];

        storyLayerMask = LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_STORY];

        // NGUI is added only after the derived masks are built, so popLayerMask gets it on the
        // next line while menuPop, death and story masks never include it.
        allLayerMask += LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_NGUI];//  所有 nugi
        popLayerMask += LayerEnum2LayerValue[(int)UIPathData.UIType.TYPE_NGUI];

        bHasInitLayerEnum2LayerValue = true;
    }
    #region - 初始化 Event状态 -
    /// <summary>
    /// Must run after InitLayerEnum2LayerValue has filled the masks; if the UI camera is not found
    /// yet, no mask is applied and the camera keeps its own setting.
    /// </summary>
    public void InitEventLayerMask()
    {
        InitLayerEnum2LayerValue();
        if (UICamera != null)
        {
            SetDefaultEventLayerMask(UICamera);
        }
    }
    #endregion

    #region - 设置 Event状态 -
    // 记录当前UI层级
    public UIPathData.UIType CurrentEventLayer = UIPathData.UIType.TYPE_BASE;
    /// <summary>
    /// Applies the mask first and pushes only on success, so the stack holds just the layer types
    /// SetEventLayerMask accepts; TIP, MESSAGE, NGUI and BG are rejected and logged.
    /// </summary>
    public void PushEventLayerMask(UIPathData.UIType uiLayer)
    {
        bool bSetSuccess = SetEventLayerMask(uiLayer, UICamera);
        if (bSetSuccess)
        {
            setMaskStack.Push(uiLayer);
            DebugLogger.Log("UIEventMask: Push Layer = {0}", uiLayer.ToString());
        }
        else
        {
            Debug.LogError("push event layer error " + uiLayer);
        }
    }

    /// <summary>
    /// The argument is used only in the log text; whatever is on top of the stack is removed. With
    /// an empty stack the call does nothing.
    /// </summary>
    public void PopEventLayerMask(UIPathData.UIType uiLayer)
    {
        if (setMaskStack.Count > 0)
        {
            // After popping, the new top is re-applied; when nothing is left the mask falls back
            // to TYPE_BASE, which lets clicks reach world objects again.
            setMaskStack.Pop();

            if (setMaskStack.Count > 0)
            {
                var nextLayer = setMaskStack.Peek();
                SetEventLayerMask(nextLayer, UICamera);
                DebugLogger.Log("UIEventMask: Pop Layer = {0} And Set Layer = {1}", uiLayer.ToString(), nextLayer.ToString());
            }
            else
            {
                SetDefaultEventLayerMask(UICamera);
                DebugLogger.Log("UIEventMask: Pop Layer = {0} And Set Layer = {1}", uiLayer.ToString(), UIPathData.UIType.TYPE_BASE);
            }
        }
    }

    /// <summary>
    /// Returns false and changes nothing when the camera is null or the type has no case below; on
    /// success it also records the type in CurrentEventLayer.
    /// </summary>
    private bool SetEventLayerMask(UIPathData.UIType uiLayer, UICamera camera)
    {
        bool bSetSuccess = false;
        if (camera == null)
        {
            return bSetSuccess;
        }
        switch (uiLayer)
        {
            // 对于base层有特殊处理，直接重置mask，如果我们对world obj不响应了，那么修改代码
            case UIPathData.UIType.TYPE_POP:
                camera.eventReceiverMask = popLayerMask;
                // Only TYPE_BASE sets this flag to true, so clicks pass through to world objects
                // only when no pop-up mask is active.
                UIEventDefaultHandler.IsClickEventGotoWorldObj = false;
                bSetSuccess = true;
                break;

            case UIPathData.UIType.TYPE_MENUPOP:
                camera.eventReceiverMask = menuPopLayerMask;
                UIEventDefaultHandler.IsClickEventGotoWorldObj = false;
                bSetSuccess = true;
                break;

            case UIPathData.UIType.TYPE_BASE:
                camera.eventReceiverMask = allLayerMask;
                UIEventDefaultHandler.IsClickEventGotoWorldObj = true;
                bSetSuccess = true;
                break;

            case UIPathData.UIType.TYPE_DEATH:
                camera.eventReceiverMask = deathLayerMask;
                UIEventDefaultHandler.IsClickEventGotoWorldObj = false;
                bSetSuccess = true;
                break;

            case UIPathData.UIType.TYPE_STORY:
                camera.eventReceiverMask = storyLayerMask;
                UIEventDefaultHandler.IsClickEventGotoWorldObj = false;
                bSetSuccess = true;
                break;
            // Types without a case leave the camera mask and CurrentEventLayer as they were.
            default:
                break;
        }

        if (bSetSuccess)
        {
            CurrentEventLayer = uiLayer;
        }
        return bSetSuccess;
    }

    private void SetDefaultEventLayerMask(UICamera camera)
    {
        SetEventLayerMask(UIPathData.UIType.TYPE_BASE, camera);
    }
    #endregion

    #region - UI添加和删除 -
    /// <summary>
    /// Slots for every type except TYPE_NGUI are filled by InitLayers; the NGUI slot stays null,
    /// and HandleLayerFunction relies on that.
    /// </summary>
    private UILayer[] m_UILayers;
    public UILayer pop_Layer;
    private static ModuleStack modulestack = null;
    public UILayer[] AllUILayers { get { return m_UILayers; } }

    /// <summary>
    /// Called from Awake before anything else uses layers; it replaces any earlier array.
    /// </summary>
    public void InitLayers(Transform layersParent)
    {
        m_UILayers = new UILayer[(int)UIPathData.UIType.TYPE_MAX];
        m_UILayers[(int)UIPathData.UIType.TYPE_BASE] = LayerFactory.CreateUILayer(UIPathData.UIType.TYPE_BASE, layersParent);
        m_UILayers[(int)UIPathData.UIType.TYPE_POP] = LayerFactory.CreateUILayer(UIPathData.UIType.TYPE_POP, layersParent);
        m_UILayers[(int)UIPathData.UIType.TYPE_STORY] = LayerFactory.CreateUILayer(UIPathData.UIType.TYPE_STORY, layersParent);
        m_UILayers[(int)UIPathData.UIType.TYPE_TIP] = LayerFactory.CreateUILayer(UIPathData.UIType.TYPE_TIP, layersParent);
        m_UILayers[(int)UIPathData.UIType.TYPE_MENUPOP] = LayerFactory.CreateUILayer(UIPathData.UIType.TYPE_MENUPOP, layersParent);
        m_UILayers[(int)UIPathData.UIType.TYPE_MESSAGE] = LayerFactory.CreateUILayer(UIPathData.UIType.TYPE_MESSAGE, layersParent);
        // NGUI不需要绘制层级
        m_UILayers[(int)UIPathData.UIType.TYPE_DEATH] = LayerFactory.CreateUILayer(UIPathData.UIType.TYPE_DEATH, layersParent);
        m_UILayers[(int)UIPathData.UIType.TYPE_BG] = LayerFactory.CreateUILayer(UIPathData.UIType.TYPE_BG, layersParent);
        // Cached reference to the POP layer for direct access by other code.
        pop_Layer = m_UILayers[(int)UIPathData.UIType.TYPE_POP];
    }

    public UILayer GetLayer(UIPathData.UIType type)
    {
        return m_UILayers[(int)type];
    }

    /// <summary>
    /// For a null layer slot, only TYPE_NGUI is handled, by toggling its bits in the UI camera's
    /// culling mask; real layers get the requested action.
    /// </summary>
    public void HandleLayerFunction(LayerFunctionType type, params UIPathData.UIType[] layers)
    {
        foreach (UIPathData.UIType layerType in layers)
        {
            if (m_UILayers[(int)layerType] == null)
            {
                Camera curCamera = UIManager.Instance().UICamera.cachedCamera;
                switch (layerType)
                {
                    case UIPathData.UIType.TYPE_NGUI:
                        if (type == LayerFunctionType.HideLayer)
                        {
                            // Clearing the bits hides NGUI from the camera; the ShowLayer branch
                            // ORs them back, so repeated calls are idempotent.
                            curCamera.cullingMask &= ~LayerEnum2LayerValue[(int)layerType];
                        }
                        else if (type == LayerFunctionType.ShowLayer)
                        {
                            curCamera.cullingMask |= LayerEnum2LayerValue[(int)layerType];
                        }
                        break;
                    default:
                        break;
                }
            }
            else
            {
                UILayer layer = m_UILayers[(int)layerType];
                switch (type)
                {
                    // Closing every UI on a layer also clears the whole module stack, once per
                    // layer in the list.
                    case LayerFunctionType.CloseAllUI:
                        layer.CloseAllUI();
                        moduleStack.ClearModule(true);
                        break;
                    case LayerFunctionType.HideLayer:
                        layer.HideLayer();
                        break;
                    case LayerFunctionType.ShowLayer:
                        layer.ShowLayer();
                        break;
                    case LayerFunctionType.CloseStoryAllUI:
                        //只有剧情层能够使用
                        if (layer.layerType == UIPathData.UIType.TYPE_STORY)
                        {
                            layer.CloseAllUI();
                        }
                        else
                        {
                            Debug.Log("only story can use !!!!!!!!!!");
                        }
                        break;
                    default:
                        break;
                }
            }
        }
    }

    /// <summary>
    /// 激活/隐藏底层和高层公共的UI
    /// </summary>
    public void SetUIActive(bool isActive)
    {
        // TYPE_NGUI is not in the list, so this never changes the camera culling mask.
        LayerFunctionType funcType = isActive ? LayerFunctionType.ShowLayer : LayerFunctionType.HideLayer;
        HandleLayerFunction(funcType, new UIPathData.UIType[]
        {
            UIPathData.UIType.TYPE_BASE,
            UIPathData.UIType.TYPE_POP,
            UIPathData.UIType.TYPE_BG,
            UIPathData.UIType.TYPE_MESSAGE,
            UIPathData.UIType.TYPE_STORY,
            UIPathData.UIType.TYPE_TIP,
            UIPathData.UIType.TYPE_MENUPOP,
            UIPathData.UIType.TYPE_DEATH
        });
    }

    /// <summary>
    /// The type must have a layer created by InitLayers; the NGUI slot is null.
    /// </summary>
    public bool IsHideLayer(UIPathData.UIType layerType)
    {
        UILayer layer = m_UILayers[(int)layerType];
        return layer.IsHideLayer();
    }

    /// <summary>
    /// UI模块管理及管理要出栈未开启的UI
    /// </summary>
    public static ModuleStack moduleStack
    {
        // Created lazily on first access and shared statically; Awake clears it through this
        // getter.
        get
        {
            if (modulestack == null)
            {
                modulestack = new ModuleStack();
            }
            return modulestack;
        }
    }
    #endregion

    #region  - UI树形操作UI管理 -
    /// <summary>
    /// 设置UI emask入栈和出栈方法,重置depth
    /// </summary>
    public Stack<UIPathData.UIType> setMaskStack = new Stack<UIPathData.UIType>();

    #endregion

    #region - 缓存UI -
    /// 缓存UI
    private Dictionary<string, GameObject> m_dicCacheUI = new Dictionary<string, GameObject>();
    /// <summary>
    /// Per-name count of pending ShowUI requests; an entry exists from the first request until
    /// DoAddUI or enough CloseUI calls remove it.
    /// </summary>
    private Dictionary<string, int> m_dicWaitLoad = new Dictionary<string, int>();
    /// <summary>
    /// Holds only the most recent callback for a name whose load is already in flight; earlier ones
    /// are overwritten.
    /// </summary>
    private Dictionary<string, UIWaitLoadCallBack> m_showUIWaitLoadCallBack = new Dictionary<string, UIWaitLoadCallBack>();
    /// <summary>
    /// Insertion order of cached UI names; index 0 is the oldest and is evicted first.
    /// </summary>
    private List<string> m_CacheUIList = new List<string>();

    /// <summary>
    /// Eviction happens before the add and only when the count already exceeds the configured
    /// maximum, so with a maximum of 5 the list settles at 6 entries.
    /// </summary>
    public void AddCacheUI(string cacheUI)
    {
        // The oldest entry is evicted even when cacheUI is already in the list.
        if (m_CacheUIList.Count > EngineEffectsInterface.GetSingleEffectQualityConf(SingleEffectQualityConf.UIPoolMaxCount))
        {
            string lastUI = m_CacheUIList[0];
            m_CacheUIList.RemoveAt(0);
            DeleteOnCacheUI(lastUI, false);
        }

        if (!m_CacheUIList.Contains(cacheUI))
        {
            m_CacheUIList.Add(cacheUI);
        }
    }

    /// <summary>
    /// The name must be a key of UIPathData.m_DicUIName, since the dictionary indexer throws
    /// otherwise.
    /// </summary>
    void DeleteOnCacheUI(string name, bool noGC)
    {
        // The layer is found from the table entry, not from where the object was cached.
        UIPathData pathData = UIPathData.m_DicUIName[name];
        UILayer layer = m_UILayers[(int)pathData.uiType];
        GameObject uiObj = null;
        layer.addedUIs.TryGetValue(name, out uiObj);
        if (uiObj != null)
        {
            UIPathData.DestoryAndGCType type = noGC ? UIPathData.DestoryAndGCType.Destory_Lua_NoGC : UIPathData.DestoryAndGCType.Destory_Lua_GC;
            DestroyUI(name, uiObj, type);
        }
        // Removing from the layer and the cache happens even when no object was found, so the name
        // is forgotten either way.
        m_UILayers[(int)pathData.uiType].addedUIs.Remove(name);
        UnCacheUI(name);
    }

    /// <summary>
    /// Each UI is destroyed with the no-GC type, then a single Lua GC runs for the batch before the
    /// list is emptied.
    /// </summary>
    public void ReleaseAllCacheUI()
    {
        for (int i = 0; i < m_CacheUIList.Count; i++)
        {
            DeleteOnCacheUI(m_CacheUIList[i], true);
        }
        // DeleteOnCacheUI never touches m_CacheUIList, so the index loop above sees a stable list.
        LuaManager.GetInstance().LuaGC();
        m_CacheUIList.Clear();
    }
    #endregion

    /// <summary>
    /// 获取uicamera
    /// </summary>
    private UICamera uiCamera;
    /// <summary>
    /// Scans NGUI's camera list for the tag as written; the last match wins, and the result is
    /// cached until the object is destroyed.
    /// </summary>
    public UICamera UICamera
    {
        get
        {
            if (uiCamera == null)
            {
                for (int i = 0; i < global::UICamera.list.size; i++)
                {
                    // The same lazy scan is used for the other two cameras below, matching by
                    // object name and by tag respectively.
                    if (global::UICamera.list[i].gameObject.CompareTag("UIMainCarema"))
                    {
                        uiCamera = global::UICamera.list[i];
                    }
                }
            }
            return uiCamera;
        }
    }

    private UICamera uiMsgCamera;
    public UICamera UIMsgCamera
    {
        get
        {
            if (uiMsgCamera == null)
            {
                for (int i = 0; i < global::UICamera.list.size; i++)
                {
                    if (global::UICamera.list[i].gameObject.name == "Camera-JoyStick")
                    {
                        uiMsgCamera = global::UICamera.list[i];
                    }
                }
            }
            return uiMsgCamera;
        }
    }

    private UICamera fakeCamera;
    public UICamera FakeCamera
    {
        get
        {
            if (fakeCamera == null)
            {
                for (int i = 0; i < global::UICamera.list.size; i++)
                {
                    if (global::UICamera.list[i].gameObject.CompareTag("MainPlayerFakeModelCamera"))
                    {
                        fakeCamera = global::UICamera.list[i];
                    }
                }
            }
            return fakeCamera;
        }
    }

    /// <summary>
    /// Set in Awake and cleared in OnDestroy; static methods check it and bail out while null.
    /// </summary>
    private static UIManager m_instance;
    public Dictionary<int, List<Tab_UIDataSetting>> uiDataList;

    public static UIManager Instance()
    {
        return m_instance;
    }

    /// <summary>
    /// Order matters: layers must exist before InitEventLayerMask, and the instance must be set
    /// before other code calls ShowUI.
    /// </summary>
    void Awake()
    {
        m_instance = this;
        m_dicCacheUI.Clear();

        // 需要把UI层级在这里初始化,否则socket类中已经在使用层级信息了
        InitLayers(this.gameObject.transform);

        // 初始化UI Event Mask设置
        InitEventLayerMask();

        // 配置UI Event Default Handler
        UIEventDefaultHandler.ConfigUIEventDefaultHandler(gameObject);

        // Starts each manager life with an empty module stack, since the stack is static and may
        // hold state from an earlier instance.
        moduleStack.ClearModule(true);


        for (int i = 0; i < global::UICamera.list.size; i++)
        {
            global::UICamera.list[i].autoHideCursor = false;
        }
        // In the login scene the manager is destroyed on scene change; elsewhere it survives scene
        // loads.
        if (GameManager.gameManager.RunningScene != GameSceneManager.loginScene)
        {
            DontDestroyOnLoad(gameObject);//切换场景时，开始界面不销毁
        }
    }

    // Use this for initialization
    void Start()
    {
        if (uiDataList == null)
        {
            uiDataList = TableManager.GetUIDataSetting();
        }

        // Polls PopLayer every 0.02 seconds, roughly 50 times per second, for the life of this
        // component.
        InvokeRepeating("JudgePlayTween", 0f, 0.02f);

    }


    /// <summary>
    /// Clears the load and cache bookkeeping so a replacement manager starts empty.
    /// </summary>
    void OnDestroy()
    {
        m_dicWaitLoad.Clear();
        m_dicCacheUI.Clear();
        m_showUIWaitLoadCallBack.Clear();
        m_instance = null;
    }

    void JudgePlayTween()
    {
        PopLayer.JudgePlayTween();
    }

    /// <summary>
    /// 展示UI
    /// </summary>
    /// <param name="pathData">UIPathData，可以从IDSeg里取，也可以继承UIPathData重写类获取</param>
    /// <param name="delOpenUI">OnOpenUIDelegate类型，回调常用</param>
    /// <param name="param">object类型，回调常用</param>
    /// <returns></returns>
    public static bool ShowUI(UIPathData pathData, OnOpenUIDelegate delOpenUI = null, object param = null)
    {
        
        // Returns false only when the manager is missing or the layer has no added-UI dictionary;
        // true means the window was shown, queued, or its load started.
        if (null == m_instance)
        {
            DebugLogger.LogWaring(Utils.Text.Format("ui manager is not init {0}, {1}", pathData.name, GameManager.gameManager.RunningScene));
            return false;
        }

        // Windows flagged this way first cancel any held touches, joystick movement and skill-bar
        // presses so input does not continue under them.
        if (pathData.isReleasePress)
        {
            ReleaseTouch();
            if (UIJoyStick.Instance != null)
            {
                UIJoyStick.Instance.ResetJoyStick();
            }
            if (JoyStickLogic.Instance() != null)
            {
                JoyStickLogic.Instance().ReleaseJoyStick();
                JoyStickLogic.Instance().JoyStickEndMove();
                JoyStickLogic.Instance().ClearPressState();
            }
            if (SkillBarLogic.Instance() != null)
            {
                SkillBarLogic.Instance().ReleaseTouch();
            }

            if (NewBieSkillBarLogic.Instance() != null)
            {
                NewBieSkillBarLogic.Instance().ReleaseTouch();
            }
            
        }

        // Counted before any early exit, so every call that reaches here must be balanced by
        // DoAddUI or CloseUI.
        int ref_count = m_instance.AddLoadDicRefCount(pathData.name);
        UILayer layer = m_instance.m_UILayers[(int)pathData.uiType];
        Dictionary<string, GameObject> addedUIs = layer.addedUIs;
        if (null == addedUIs)
        {
            return false;
        }
        //因为这个时候窗体已经加载好了，把放在缓存结点中的界面挪过来
        if (m_instance.m_dicCacheUI.ContainsKey(pathData.name))
        {
            if (m_instance.m_dicCacheUI[pathData.name] == null)
            {
                Debug.LogError("dicCacheUi has pathData.name but obj is null name:" + pathData.name);
            }
            else if (!addedUIs.ContainsKey(pathData.name))
            {
                addedUIs.Add(pathData.name, m_instance.m_dicCacheUI[pathData.name]);
            }
            m_instance.m_dicCacheUI.Remove(pathData.name);
        }

        layer.RemoveDestroyedUI(pathData.name);

        if (addedUIs.ContainsKey(pathData.name))
        {
            // Already loaded, so DoAddUI runs at once and also clears the count added above.
            m_instance.DoAddUI(pathData, addedUIs[pathData.name], delOpenUI, param);
            Instance().LoadAndPlaySound(pathData);
            return true;
        }

        // A count above 1 means a load is in flight. For example, two ShowUI calls before the load
        // finishes store callback B here, and when the load completes DoAddUI invokes B instead of
        // the first caller's callback.
        if (ref_count > 1)
        {
            if (m_instance.m_showUIWaitLoadCallBack.ContainsKey(pathData.name))
            {
                m_instance.m_showUIWaitLoadCallBack[pathData.name] = new UIWaitLoadCallBack(delOpenUI, param);
            }
            else
            {
                m_instance.m_showUIWaitLoadCallBack.Add(pathData.name, new UIWaitLoadCallBack(delOpenUI, param));
            }
        }
        else
        {
            m_instance.LoadUI(pathData, delOpenUI, param);
            Instance().LoadAndPlaySound(pathData);
        }
        return true;
    }

    /// <summary>
    /// Plays the open sound from the UI data table row for this uiID, if one exists.
    /// </summary>
    void LoadAndPlaySound(UIPathData pathData = null)
    {
        if (pathData == null)
        {
            return;
        }
        Tab_UIDataSetting uidataSettintg = TableManager.GetUIDataSettingByID(pathData.uiID, 0);
        if (uidataSettintg != null)
        {
            GameManager.gameManager.SoundManager.PlaySoundEffect(uidataSettintg.OpenSound);
        }
    }

    //  消息派发器对NGUI for scene show ui不适用
    public static void ReleaseTouch()
    {
        // Sends OnPress(false) to every object currently held by a touch and to the hovered
        // object, so NGUI widgets release their pressed state.
        if (Input.touchCount > 0)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                // 具体参考 UICamera.Update 事件派发部分
                var touch = global::UICamera.GetTouch(i, true);
                if (touch.pressed)
                {
                    touch.pressed.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
                }
            }
        }

        if (global::UICamera.hoveredObject != null)
        {
            global::UICamera.hoveredObject.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
        }
    }

    //不能直接在这个方法里面从列表里将uidata删除
    public static void CloseUI(UIPathData pathData)
    {
        // The close sound plays only if the window is currently active, checked before it is
        // closed.
        if (null == m_instance)
        {
            return;
        }

        Tab_UIDataSetting uidataSettintg = TableManager.GetUIDataSettingByID(pathData.uiID, 0);
        if (uidataSettintg != null && GameManager.gameManager.SoundManager != null)
        {
            if (Instance().IsUIShow(pathData))
            {
                GameManager.gameManager.SoundManager.PlaySoundEffect(uidataSettintg.CloseSound);
            }
        }

        //有可能消息还没有返回，就取消掉界面了，这个时候m_dicWaitLoad是值为1的所以需要Remove一次
        m_instance.RemoveLoadDicRefCount(pathData.name);
        // If ShowUI was called once and the load has not returned, this drops the count to 0 and
        // removes the entry, so DoAddUI later discards the window. After two ShowUI calls, one
        // CloseUI leaves a count of 1 and the load still shows.
        m_instance.m_UILayers[(int)pathData.uiType].CloseUI(pathData.name);
    }

    public static void CloseItemUI(UIPathData pathData)
    {
        if (null == m_instance)
        {
            return;
        }
        // The item UI is destroyed only when a bundle name is found for it; isDestroyOnUnload is
        // passed as the destroy-and-GC type.
        string str = BundleManager.GetBundleNameByUIPathData(pathData);
        if (str != null)
        {
            Instance().DestroyLoadItemUI(pathData.name, pathData.isDestroyOnUnload);
        }

    }

    void DestroyLoadItemUI(string name, UIPathData.DestoryAndGCType type)
    {
        StartCoroutine(BundleManager.OnUIDestroy(name, type, true));
    }

    public static void ShowItemUI(UIPathData pathData)
    {
        if (null == m_instance)
        {
            return;
        }
        // Only increments the bundle reference count; nothing is instantiated here.
        BundleManager.IncreaseUIItemBundleRef(pathData);
    }

    /// <summary>
    /// True only when the layer holds the window and its GameObject is active itself; the parent's
    /// state is not checked.
    /// </summary>
    public bool IsUIShow(UIPathData pathData)
    {
        bool iShow = m_UILayers[(int)pathData.uiType].addedUIs.ContainsKey(pathData.name);
        if (iShow)
        {
            iShow = m_UILayers[(int)pathData.uiType].addedUIs[pathData.name].activeSelf;
        }
        return iShow;
    }

    /// <summary>
    /// Returns the window even if it is inactive, unlike IsUIShow.
    /// </summary>
    public GameObject GetUIGameObject(UIPathData pathData)
    {
        bool iShow = m_UILayers[(int)pathData.uiType].addedUIs.ContainsKey(pathData.name);
        if (iShow)
        {
            return m_UILayers[(int)pathData.uiType].addedUIs[pathData.name];
        }
        return null;
    }

    public T GetUILogic<T>(UIPathData pathData) where T : Component
    {
        bool iShow = m_UILayers[(int)pathData.uiType].addedUIs.ContainsKey(pathData.name);
        if (iShow)
        {
            return m_UILayers[(int)pathData.uiType].addedUIs[pathData.name].GetComponent<T>();
        }
        return null;
    }
    public void StartGCAfterOneSceondCoroutine()
    {
        StartCoroutine(GCAfterOneSceond());
    }
    /// <summary>
    /// Waits one second before unloading unused assets, giving pending Destroy calls time to
    /// complete.
    /// </summary>
    IEnumerator GCAfterOneSceond()
    {
        yield return new WaitForSeconds(1f);
        Resources.UnloadUnusedAssets();

    }
    public void DestroyUIAfterOneFrameCoroutine(string name)
    {
        StartCoroutine(DestroyUIAfterOneFrame(name));
    }

    IEnumerator DestroyUIAfterOneFrame(string name)
    {
        // Yielding 0 delays by one frame, so the bundle cleanup starts after the object's Destroy
        // has taken effect.
        yield return 0;

        StartCoroutine(BundleManager.OnUIDestroy(name, UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, false));
    }

    public void CacheUI(string name, GameObject uiObj)
    {
        if (!m_dicCacheUI.ContainsKey(name))
            m_dicCacheUI.Add(name, uiObj);
    }
    public void UnCacheUI(string name)
    {
        if (m_dicCacheUI.ContainsKey(name))
            m_dicCacheUI.Remove(name);
    }
    /// <summary>
    /// Returns the count after incrementing, so 1 means this is the first pending request for the
    /// name.
    /// </summary>
    int AddLoadDicRefCount(string pathName)
    {
        if (m_dicWaitLoad.ContainsKey(pathName))
        {
            m_dicWaitLoad[pathName]++;
        }
        else
        {
            m_dicWaitLoad.Add(pathName, 1);
        }
        return m_dicWaitLoad[pathName];
    }

    /// <summary>
    /// At zero or below, the entry and any pending callback are both removed and 0 is returned; an
    /// unknown name also returns 0.
    /// </summary>
    int RemoveLoadDicRefCount(string pathName)
    {
        if (m_dicWaitLoad.ContainsKey(pathName))
        {
            m_dicWaitLoad[pathName]--;
            if (m_dicWaitLoad[pathName] <= 0)
            {
                m_dicWaitLoad.Remove(pathName);
                m_showUIWaitLoadCallBack.Remove(pathName);
                return 0;

            }
            else
            {
                return m_dicWaitLoad[pathName];
            }
        }
        return 0;
    }
    /// <summary>
    /// The coroutine runs on GameManager, so it keeps running even if this component is disabled;
    /// BundleManager calls DoAddUI when it finishes.
    /// </summary>
    void LoadUI(UIPathData uiData, OnOpenUIDelegate delOpenUI = null, object param1 = null)
    {
        GameManager.gameManager.StartCoroutine(BundleManager.LoadUI(uiData, DoAddUI, delOpenUI, param1));
    }
    /// <summary>
    /// A failed Remove means CloseUI already cancelled the request, so the loaded window is not
    /// shown and no callback runs. The whole entry is removed whatever its count.
    /// </summary>
    void DoAddUI(UIPathData uiData, GameObject curWindow, object fun, object param)
    {
        if (false == m_dicWaitLoad.Remove(uiData.name))
        {
            m_showUIWaitLoadCallBack.Remove(uiData.name);
            return;
        }

        // A callback stored by a later ShowUI replaces the one passed through the load.
        if (m_showUIWaitLoadCallBack.ContainsKey(uiData.name))
        {
            fun = m_showUIWaitLoadCallBack[uiData.name].loadCallBack;
            param = m_showUIWaitLoadCallBack[uiData.name].param;
            m_showUIWaitLoadCallBack.Remove(uiData.name);
        }
        if (null != curWindow)
        {
            // The callback still runs when curWindow is null, receiving false as its success flag.
            m_UILayers[(int)uiData.uiType].ShowUI(uiData, curWindow);
        }
        if (fun != null)
        {
            // The callback arrives as object to fit BundleManager's signature, so it is cast back
            // here.
            OnOpenUIDelegate func = fun as OnOpenUIDelegate;
            func(curWindow != null, param);
        }
        if (LuaManager.GetInstance() != null)
        {
            // Lua is notified after every completed show, including a failed load.
            LuaManager.GetInstance().CallFunction("MissionManager.ShowUIEvent", new object[] { uiData });
        }
    }

    public delegate void OnLoadUIItemDelegate(GameObject resItem, object param1);

    /// <summary>
    /// Item loads bypass the request counting in m_dicWaitLoad, so each call starts its own load
    /// and its callback always runs.
    /// </summary>
    public static bool LoadItem(UIPathData pathData, OnLoadUIItemDelegate delLoadItem, object param = null, bool IsLoadItem = false)
    {
        if (null == m_instance)
        {
            DebugLogger.LogError(Utils.Text.Format("ui manager is not init {0}, {1}", pathData.name, GameManager.gameManager.RunningScene));
            return false;
        }
        m_instance.LoadUIItem(pathData, delLoadItem, param, IsLoadItem);
        return true;
    }

    void LoadUIItem(UIPathData uiData, OnLoadUIItemDelegate delLoadItem, object param = null, bool IsLoadItem = false)
    {
        GameManager.gameManager.StartCoroutine(BundleManager.LoadUI(uiData, DoLoadUIItem, delLoadItem, param, IsLoadItem));
    }
    void DoLoadUIItem(UIPathData uiData, GameObject curItem, object fun, object param)
    {
        if (fun != null)
        {
            OnLoadUIItemDelegate func = fun as OnLoadUIItemDelegate;
            func(curItem, param);
        }
    }

    public static bool IsSubUIShow()
    {
        if (m_instance != null)
        {
            return m_instance.SubUIShow();
        }
        return false;
    }

    /// <summary>
    /// MESSAGE and DEATH layers are not counted as sub-UIs.
    /// </summary>
    bool SubUIShow()
    {
        if (m_UILayers[(int)UIPathData.UIType.TYPE_POP].ActiveUICount() > 0 ||
            m_UILayers[(int)UIPathData.UIType.TYPE_STORY].ActiveUICount() > 0 ||
            m_UILayers[(int)UIPathData.UIType.TYPE_TIP].ActiveUICount() > 0 ||
            m_UILayers[(int)UIPathData.UIType.TYPE_MENUPOP].ActiveUICount() > 0)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Delegates to the layer; the type must have a layer created by InitLayers.
    /// </summary>
    public UIPathData GetUIPathDataByLayer(UIPathData.UIType layer)
    {
        return m_UILayers[(int)layer].GetActiveUIPathData();
    }

    /// <summary>
    /// 获取当前POP层是否有UI显示中
    /// </summary>
    public bool IsPopUIShow()
    {
        // Counts only active UIs on the POP layer; IsPopLayer checks membership regardless of
        // active state.
        if (m_UILayers[(int)UIPathData.UIType.TYPE_POP].ActiveUICount() > 0)
        {
            return true;
        }
        return false;
    }

    public bool IsMenuPopUIShow()
    {
        if (m_UILayers[(int)UIPathData.UIType.TYPE_MENUPOP].ActiveUICount() > 0)
        {
            return true;
        }
        return false;
    }

    public bool IsMenuPopLayer(UIPathData path)
    {
        return m_UILayers[(int)UIPathData.UIType.TYPE_MENUPOP].addedUIs.ContainsKey(path.name);
    }

    public bool IsStoryUIShow()
    {
        if (m_UILayers[(int)UIPathData.UIType.TYPE_STORY].ActiveUICount() > 0)
        {
            return true;
        }
        return false;
    }

    public bool IsDeathUIShow()
    {
        if (m_UILayers[(int)UIPathData.UIType.TYPE_DEATH].ActiveUICount() > 0)
        {
            return true;
        }
        return false;
    }

    public bool IsDeathLayer(UIPathData path)
    {
        return m_UILayers[(int)UIPathData.UIType.TYPE_DEATH].addedUIs.ContainsKey(path.name);
    }
    public bool IsPopLayer(UIPathData path)
    {
        return m_UILayers[(int)UIPathData.UIType.TYPE_POP].addedUIs.ContainsKey(path.name);
    }

    /// <summary>
    /// Scans every table group and compares only its first row's PrefabName; the first match
    /// decides, and no match gives false. uiDataList is filled in Start, so calls before that have
    /// no data.
    /// </summary>
    public bool IsHaveBakcGround(UIPathData uipath)
    {
        foreach (var item in uiDataList.Values)
        {
            if (uipath.name.Equals(item[0].PrefabName))
            { 
              return item[0].IsBackGroundShow==1;
            }
        }
        return false;
    }

    public void DestroyUI(string name, GameObject obj, UIPathData.DestoryAndGCType type)
    {
        // Deactivating first hides the window immediately, since Destroy takes effect only at the
        // end of the frame.
        obj.SetActive(false);
        Destroy(obj);
        StartCoroutine(BundleManager.OnUIDestroy(name, type));
    }

    /// <summary>
    /// The flag is inverted before use: passing true sends false to Lua and to the scene and
    /// skill-bar UIs.
    /// </summary>
    public static void SetCommonEffectState(bool isShowEffect)
    {
        bool effectQuanlity = !isShowEffect;
        if (LuaManager.GetInstance() != null)
        {
            LuaManager.GetInstance().BetterCallFunction("GameManagerLua.RefreshtSingleEffectQualityConf", effectQuanlity);
        }

        if (SceneUILogic.instance != null)
        {
            SceneUILogic.instance.RefreshEffectQuanlity(effectQuanlity);
        }

        if (SkillBarLogic.Instance() != null)
        {
            SkillBarLogic.Instance().RefreshEffectQuanlity(effectQuanlity);
        }
    }

    /// <summary>
    /// Each window is closed only when currently shown, so CloseUI never plays a close sound for a
    /// hidden one.
    /// </summary>
    public void CloseAllScreenUI()
    {
        if (Instance().IsUIShow(UIInfo.ArenaUI))
        {
            CloseUI(UIInfo.ArenaUI);
        }

        if (Instance().IsUIShow(UIInfo.CameraUI))
        {
            CloseUI(UIInfo.CameraUI);
        }

        if (Instance().IsUIShow(UIInfo.Beauty))
        {
            CloseUI(UIInfo.Beauty);
        }

        if (Instance().IsUIShow(UIInfo.ExpElixirUI))
        {
            CloseUI(UIInfo.ExpElixirUI);
        }

        if (Instance().IsUIShow(UIInfo.BeautyPreview))
        {
            CloseUI(UIInfo.BeautyPreview);
        }

        if (Instance().IsUIShow(UIInfo.SkillGuideSuccess))
        {
            CloseUI(UIInfo.SkillGuideSuccess);
        }
    }

    /// <summary>
    /// True from the first ShowUI until DoAddUI or balancing CloseUI calls remove the entry.
    /// </summary>
    public bool IsUILoading(string pathName)
    {
        return m_dicWaitLoad.ContainsKey(pathName);
    }

    /// <summary>
    /// Stores the latest open callback and its argument for a name whose load is still pending.
    /// </summary>
    public class UIWaitLoadCallBack
    {
        public OnOpenUIDelegate loadCallBack;
        public object param;

        public UIWaitLoadCallBack(OnOpenUIDelegate loadCallBack, object param)
        {
            this.loadCallBack = loadCallBack;
            this.param = param;
        }

    }
    /// <summary>
    /// bSuccess is true only when a window object was loaded.
    /// </summary>
    public delegate void OnOpenUIDelegate(bool bSuccess, object param);

}
