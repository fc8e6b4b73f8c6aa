using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Games.GlobeDefine;
using EvveMex;
using UnityEngine;
using LuaInterface;
using System.Threading;
using proto;
using Proto;
using Protocol;
using HotfixCore;

//游戏总控管理类
//负责所有系统的总调度管理与游戏流程管理
public sealed class GameManager : MonoBehaviour
{
    private MethodManager m_MethodManager;
    public MethodManager MethodManager
    {
        get { return m_MethodManager; }
        set { m_MethodManager = value; }
    }

    //游戏管理类实例
    public static GameManager gameManager = null;

    public static Shader m_ShaderForStealth;



    // 场景逻辑拥有者
	private Games.Scene.SceneLogic m_SceneLogic = null;
	public Games.Scene.SceneLogic SceneLogic
    {
        get { return this.m_SceneLogic; }
        set { this.m_SceneLogic = value; }
    }

    bool m_bOnLineState = true;
    public bool OnLineState
    {
        get { return m_bOnLineState; }
        set { m_bOnLineState = value; }
    }

    public GlobalDefine.ClientNetConnectType ClientNetType = GlobalDefine.ClientNetConnectType.OnLine;

    bool m_bShowMainPlayerServerTrace = false;
    public bool ShowMainPlayerServerTrace
    {
        get { return m_bShowMainPlayerServerTrace; }
        set { m_bShowMainPlayerServerTrace = value; }
    }

    //当前激活的场景的相关数据
	private Games.Scene.ActiveScene m_ActiveScene = null;
	public Games.Scene.ActiveScene ActiveScene
	{
		get { return m_ActiveScene; }
		set { m_ActiveScene = value; }
	}

    //任务管理，新版任务管理
    private Games.Mission.MissionManager m_MissionManager = null;
    public Games.Mission.MissionManager MissionManager
    {
        get { return m_MissionManager; }
    }

    //桌面表格管理
    private GCGame.Table.TableManager m_TableManager = null;
    public GCGame.Table.TableManager TableManager
    {
        get { return m_TableManager; }
    }

    SoundManager m_SoundManager = null;
    public SoundManager SoundManager
    {
        get { return m_SoundManager; }
        set { m_SoundManager = value; }
    }

    EffectManager m_EffectManager = null;
    public EffectManager EffectManager
    {
        get { return m_EffectManager; }
        set { m_EffectManager = value; }
    }

    ClientTongMgr m_TongMgr = null;
    public ClientTongMgr TongMgr
    {
        get { return m_TongMgr; }
    }

    MountDataManager m_MountDataMgr = null;
    public MountDataManager MountDataMgr
    {
        get { return m_MountDataMgr; }
    }

    ItemEventMgr m_ItemEventMgr = null;
    public ItemEventMgr ItemEventMgr
    {
        get { return m_ItemEventMgr; }
    }

    ClientNetMng m_NetManager = null;
    public ClientNetMng ClientNetMng
    {
        get { return m_NetManager; }
        set { m_NetManager = value; }
    }

    LuaManager m_LuaManager = null;
    public LuaManager LuaManager
    {
        get { return m_LuaManager; }

        set { m_LuaManager = value; }
    }


    PlayerData m_PlayerDataPool = new PlayerData();
    public PlayerData PlayerDataPool
    {
        get { return m_PlayerDataPool; }
        set { m_PlayerDataPool = value; }
    }

    ClientNetMngForLua m_ClientNetMngForLua = null;
    public ClientNetMngForLua ClientNetMngForLua
    {
        get { return m_ClientNetMngForLua; }
        set { m_ClientNetMngForLua = value; }
    }

    //场景启动music标记
    public int m_RunningScene = 0;
    public int RunningScene
    {
        get { return m_RunningScene; }
        set { m_RunningScene = value; }
    }

    public float m_NPCRefreshTime = 0.05f;

    public int m_MaxErrorNum = 5;
    public int m_loadErrorNum;

    public bool m_isLevelRestartOk = false;

    public bool m_IsMainPlayerDoingAI;
    public float fMinAttackDistance = 2.5f;
    public float MinJoyStickRotation = 30.0f;
    public float StuckResetDistance = 6f;
    public float LongPathPreSendLong = 5.0f;
    public bool bEnableLocalDirSmooth = true;

    public bool IsMainPlayerDoingAI
    {
        get { return m_IsMainPlayerDoingAI; }
        set { m_IsMainPlayerDoingAI = value; }
    }

    #region 角色类的怪物出现关系

    public GameObject SceneNpcRoot;

    public GameObject CutSceneNpcRoot;

    #endregion 角色类的怪物出现关系
    #region 自动寻路

    AutoSearchManager m_SearchManager = null;
    public AutoSearchManager SearchManager
    {
        get { return m_SearchManager; }
        set { m_SearchManager = value; }
    }

    #endregion 自动寻路
    #region 新结构成员
    //调试管理器。
    private BelvoLin.DebuggerManager m_Debugger = null;
    public static BelvoLin.DebuggerManager Debugger
    {
        get
        {
            if (gameManager == null)
                throw new InvalidOperationException("Game manager instance doesn't exist.");
            return gameManager.m_Debugger;
        }
    }

    //日志管理器。
    private BelvoLin.LogManager m_Log = null;
    public static BelvoLin.LogManager Log
    {
        get
        {
            if (gameManager == null)
                throw new InvalidOperationException("Game manager instance doesn't exist.");
            return gameManager.m_Log;
        }
    }

    //有限状态机管理器。
    private BelvoLin.FsmManager m_Fsm = null;
    public static BelvoLin.FsmManager Fsm
    {
        get
        {
            if (gameManager == null)
                throw new InvalidOperationException("Game manager instance doesn't exist.");
            return gameManager.m_Fsm;
        }
    }

    //流程管理器。
    private BelvoLin.ProcedureManager m_Procedure = null;
    public static BelvoLin.ProcedureManager Procedure
    {
        get
        {
            if (gameManager == null)
                throw new InvalidOperationException("Game manager instance doesn't exist.");
            return gameManager.m_Procedure;
        }
    }

	/// <summary>
	/// app版本管理类
	/// </summary>
	private AppVersionManager m_AppVersion = null;
	public static AppVersionManager AppVersion 
	{
		get{
            if (gameManager == null)
                throw new InvalidOperationException("Game manager instance doesn't exist.");
            return gameManager.m_AppVersion;
		}
	}

    private Photographer m_Photographer = null;
    public static Photographer Photographer
    {
        get{
            if (gameManager == null)
                throw new InvalidOperationException("Game manager instance doesn't exist.");
            return gameManager.m_Photographer;
        }
    }

    private ShareManager m_ShareManager = null;
    public static ShareManager ShareManager
    {
        get
        {
            if (gameManager == null)
                throw new InvalidOperationException("Game manager instance doesn't exist.");
            return gameManager.m_ShareManager;
        }
    }

    //对象池管理器。
    private ObjPoolManager m_ObjPool = null;
    public static ObjPoolManager ObjPool
    {
        get
        {
            if (gameManager == null)
                throw new InvalidOperationException("Game manager instance doesn't exist.");
            return gameManager.m_ObjPool;
        }
    }

    public PowerSavingWatcher PowerSavingWatcher;
    public bool IsLowAndroid = false; // 是否少于2G内存，低机器仅在sdk登陆后获得
    public bool IsLow = false; // 是否是低机器

    public delegate void LoadRawDataFinishDelegate(byte[] bytes);
    public LoadRawDataFinishDelegate rawDataCallback = null;

    public delegate void InitDataFinishDelegate();
    public InitDataFinishDelegate initDataCallback = null;
    
    public WWW rawWWW = null;

    public static bool IsLoadInThread = true;
    #endregion

    public int RunningScnFrameNumber = 0;

    // 中国SDK游戏开始前登录
    public bool isSDKGameStart = false;

    void Awake()
    {
        if (null != gameManager)
        {
            // 只允许有一个Instance
            UnityEngine.Object.Destroy(gameObject);
            return;
        }

        m_ActiveScene = new Games.Scene.ActiveScene();
        InitDebugger();
        InitLog();
        InitAppVersion();

        gameManager = this;
        UnityEngine.Object.DontDestroyOnLoad(gameObject);

        SYVETRALibs.InitSDKLibs();

        StandaloneCrashReport.Init();

        // 虽然用了MgrBehaviour，但保险起见在此方法中初始化
        m_ObjPool = new ObjPoolManager();
        m_ObjPool.Init();

        // 初始化Packet对象池。
        InitPacketBareObjectPools();
    }

    private void InitDebugger()
    {
        m_Debugger = GetComponentInChildren<BelvoLin.DebuggerManager>();
        if (m_Debugger == null)
            throw new NullReferenceException("You don't have a debugger component along with the game manager.");
    }

    private void InitLog()
    {
        m_Log = GetComponentInChildren<BelvoLin.LogManager>();
        if (m_Log == null)
            throw new NullReferenceException("You don't have a log component along with the game manager.");
    }

    private void InitFsm()
    {
        m_Fsm = GetComponentInChildren<BelvoLin.FsmManager>();
        if (m_Fsm == null)
            throw new NullReferenceException("You don't have a FSM component along with the game manager.");
    }

    private void InitProcedure()
    {
        m_Procedure = GetComponentInChildren<BelvoLin.ProcedureManager>();
        if (m_Procedure == null)
            throw new NullReferenceException("You don't have a procedure component along with the game manager.");
    }

    private void InitAppVersion()
    {
        m_AppVersion = GetComponentInChildren<AppVersionManager>();
        if (m_AppVersion == null)
            throw new NullReferenceException("You don't have a AppVersionManager along with the game manager.");
    }

    void Start()
    {
        m_loadErrorNum = 0;

        if (!OnLineState)
        {
            // 如果没有进入过登录界面
            // 初始化游戏
            InitGame();
        }

#if UNITY_STANDALONE_WIN
        InitWndHandle();
        SetWindowSize(fixWidth, fixHeight);
        SetWindowStyle();
#elif UNITY_EDITOR // (dev)
        SetWindowSize(fixWidth, fixHeight);
#endif

        if (m_LuaManager == null)
            m_LuaManager = this.gameObject.AddComponent<LuaManager>();
    }

#if UNITY_STANDALONE_WIN
    [DllImport("dj_mobile_dll")]
    private static extern void InitWndHandle();

    [DllImport("dj_mobile_dll")]
    private static extern void SetWindowStyle();

    [DllImport("dj_mobile_dll")]
    private static extern void SetWindowSize(int width, int height);
#elif UNITY_EDITOR // (dev)
    private static void InitWndHandle() { }
    private static void SetWindowStyle() { }
    private static void SetWindowSize(int width, int height) { }
#endif

    private const int fixWidth = 1280;
    private const int fixHeight = 720;
    const float fixRate = 1280f / 720;

    private void OnScreenResize()
    {
#if UNITY_STANDALONE_WIN
        int newScreenWidth = Screen.width;
        int newScreenHeight = Screen.height;

        if (newScreenWidth != delayWidth || newScreenHeight != delayHeight)
        {
            lastDragTime = Time.realtimeSinceStartup;

            delayWidth = newScreenWidth;
            delayHeight = newScreenHeight;
        }

        if (Time.realtimeSinceStartup - lastDragTime < 0.34f)
        {
            // 拖动窗口期间不刷新画面，340毫秒刷新一次
            return;
        }

        if (newScreenWidth != oldWidth || newScreenHeight != oldHeight)
        {
            if (newScreenWidth == oldWidth)
            {
                newScreenWidth = (int)(newScreenHeight * fixRate);
            }
            else if (newScreenHeight == oldHeight)
            {
                newScreenHeight = (int)(newScreenWidth / fixRate);
            }
            else if ((float)newScreenWidth / (float)newScreenHeight > fixRate)
            {
                newScreenHeight = (int)(newScreenWidth / fixRate);
            }
            else
            {
                newScreenWidth = (int)(newScreenHeight * fixRate);
            }

            SetWindowSize(newScreenWidth, newScreenHeight);
            oldWidth = newScreenWidth;
            oldHeight = newScreenHeight;

            delayWidth = newScreenWidth;
            delayHeight = newScreenHeight;

            CustomTick<UIRect>.UIRectInstace.OnResizeUpdate();
        }
#endif
    }
    private int oldWidth = fixWidth;
    private int oldHeight = fixHeight;
    private int delayWidth = fixWidth;
    private int delayHeight = fixHeight;
    private float lastDragTime;

    void Update()
    {
        Singleton<Games.Events.EventSystem>.GetInstance().UpdateDelayEventQueue();

        if(null != m_ActiveScene)
            m_ActiveScene.Update();

        // 资源加载管理
        BundleManager.UpateTick(this);

        //刷新装备显示，需要放在update的最后，否者先前的人物模型还没加载出来
        this.TickToInitEquipVisual();

        if (Singleton<SceneMng>.GetInstance() != null)
        {
            Singleton<SceneMng>.GetInstance().Update();
        }

        // UIRect更新
        CustomTick<UIRect>.UIRectInstace.OnUpdate();

        Singleton<ObjManager>.Instance.UpdateLogic();
    }

    private float TickToAutoShowPlayerModel_LastTickTime = -1;

    public void LateUpdate()
    {
        UIPanel.CustomLateUpdate();

        if (Time.timeSinceLevelLoad - TickToAutoShowPlayerModel_LastTickTime > 0.2f)
        {
            if (isChangeSceneFrame)
            {
                isChangeSceneFrame = false;
            }
            else
            {
                Singleton<AutoHideChaHandler>.Instance.CheckVisible();
                TickToAutoShowPlayerModel_LastTickTime = Time.timeSinceLevelLoad;
            }
        }

#if UNITY_STANDALONE_WIN
        OnScreenResize();
#endif
    }


    public void TickToInitEquipVisual()
    {
        if (Singleton<ObjManager>.Instance != null)
        {
            Singleton<ObjManager>.Instance.TickToInitEquipVisual();
        }
    }

    public void PlayerStateChange()
    {
        gameManager.PlayerDataPool.CleanUp();

        // 中国SDK游戏开始前登录
        isSDKGameStart = false;

        // 推送信息列表清空
        PushNotification.ClearPushNotificationInfo();
    }

    private Thread loadTableThread = null;
    private bool tableIsLoaded = false;

    private void initTable()
    {
        long debugStartTick = System.DateTime.Now.Ticks;
        if (m_TableManager != null)
            m_TableManager.InitTable();
        long debugEndTick = System.DateTime.Now.Ticks;
        UnityEngine.Debug.LogWarning(" [Dev01] load table use time is " + ((debugEndTick - debugStartTick) / 10000000.0).ToString() + " s");
        tableIsLoaded = true;
    }

    public IEnumerator InitGameThread()
    {
        #region 初始化桌面表格管理类

		if (!Games.GlobeDefine.GlobeVar.s_FirstInitGame)
        {
            yield break;
        }

        m_TableManager = new GCGame.Table.TableManager();

        if (IsLoadInThread)
        {
            loadTableThread = new Thread(new ThreadStart(initTable));
            loadTableThread.Start();
            while (!tableIsLoaded)
            {
                yield return null;
            }
        }
        else
        {
            initTable();
        }
        
        #endregion

        if (m_LuaManager == null)
        {
            m_LuaManager = this.gameObject.AddComponent<LuaManager>();
        }
        yield return StartCoroutine(m_LuaManager.StartLua());

        // 初始化游戏
        InitGame();
    }


    public void InitGame()
    {
        Singleton<Games.Events.EventSystem>.GetInstance().Init();

        // 没必要再次进行判定 不过加上保险起见
        if (m_SoundManager == null)
        {
            m_SoundManager = this.gameObject.AddComponent<SoundManager>();
        }

        if (m_EffectManager == null)
        {
            m_EffectManager = this.gameObject.AddComponent<EffectManager>();
        }

        #region 初始化网络管理类

        //创建消息接受类。
        m_NetManager = this.gameObject.AddComponent<ClientNetMng>();
        //创建自动寻路管理器
        m_SearchManager = this.gameObject.AddComponent<AutoSearchManager>();

        m_ClientNetMngForLua = this.gameObject.AddComponent<ClientNetMngForLua>();

        this.gameObject.AddComponent<FPSWatcher>();

        #endregion

        this.PowerSavingWatcher = this.gameObject.AddComponent<PowerSavingWatcher>();

        this.m_MethodManager = new MethodManager();
        this.MethodManager.Init();

        SpeechBubbleManager.InitGlobalSpeechMap();

        #region 初始化随机属性管理类
        m_ItemEventMgr = new ItemEventMgr();
        #endregion
        

        //创建任务管理类
        m_MissionManager = new Games.Mission.MissionManager();

        m_TongMgr = new ClientTongMgr();

        m_MountDataMgr = new MountDataManager();

        // 照片墙摄影师
        m_Photographer = this.gameObject.AddComponent<Photographer>();

        m_ShareManager = this.gameObject.AddComponent<ShareManager>();

		m_ShareManager = this.gameObject.AddComponent<ShareManager>();

        Games.GlobeDefine.GlobeVar.s_FirstInitGame = false;

        if (LuaManager.GetInstance() != null)
            LuaManager.GetInstance().CallFunction("IsWELLATRA", new object[] { true });

        ReadConfigFromLua();
    }

    public void BeginReqServerTimeLoop()
    {
        gameManager.StopCoroutine("ReqServerTime");
        StartCoroutine("ReqServerTime");
    }

    IEnumerator ReqServerTime()
    {
        while (true)
        {
            yield return new WaitForSeconds(12);

            TSingleton<AIToolkit.GameTimer>.instance.ReqTimeSync(true);
        }
    }

    private void ReadConfigFromLua()
    {
        if (LuaManager.GetInstance() != null)
        {
            LuaFunction Fuc = LuaManager.GetInstance().GetFunction("IsEnablePathFinderThread");
            if (Fuc != null)
            {
                this.bUsePathFinderThread = Fuc.Invoke<bool>();
                Navigation.SetUsePathFinderThread(this.bUsePathFinderThread);
            }
            Fuc = LuaManager.GetInstance().GetFunction("GetMinAttackDistance");
            if (Fuc != null)
            {
                this.fMinAttackDistance = Fuc.Invoke<float>();
            }
            Fuc = LuaManager.GetInstance().GetFunction("GetMinJoyStickRotation");
            if (Fuc != null)
            {
                this.MinJoyStickRotation = Fuc.Invoke<float>();
            }

            Fuc = LuaManager.GetInstance().GetFunction("GetStuckResetDistance");
            if (Fuc != null)
            {
                this.StuckResetDistance = Fuc.Invoke<float>();
            }


            Fuc = LuaManager.GetInstance().GetFunction("GetLongPathPreSendLong");
            if (Fuc != null)
            {
                this.LongPathPreSendLong = Fuc.Invoke<float>();
            }

            Fuc = LuaManager.GetInstance().GetFunction("IsEnableLocalDirSmooth");
            if (Fuc != null)
            {
                this.bEnableLocalDirSmooth = Fuc.Invoke<bool>();
            }
        }

    }


    public bool bUsePathFinderThread = false;

    private bool isChangeSceneFrame = false;

    public void OnChangeScene(int iCurSceneID)
    {
        TickToAutoShowPlayerModel_LastTickTime = -1f;

        isChangeSceneFrame = true;

        if (SkillBarLogic.Instance() != null)
        {
            SkillBarLogic.Instance().ResetQiBaoButton();
        }
        if (FunctionRootLogic.Instance() != null)
        {
            FunctionRootLogic.Instance().SetFunctionData();
        }
    }
    public void ReloadLevelWithoutReloadScn(int iCurSceneID)
    {
        GCGame.Table.Tab_SceneInfo scnInfo = GCGame.Table.TableManager.GetSceneInfoByID(iCurSceneID);
        if (scnInfo == null && iCurSceneID > 0)
            return;

        // 在创建通关界面之前，把其它界面关闭了
        CloseUIBeforeEnterJingXiang();


        if (iCurSceneID == 1)
        {
            SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.EnterJuejiScene);
        }


        //引擎后期进入副本黑屏效果
        if (MainCameraControl.Instance() != null
            && scnInfo != null
            && scnInfo.LocalCopyScn == 2
            && DramaAnimManager.Instance.isPlayingCutscene == false
            && EngineEffectsInterface.GetSingleEffectQualityConf(SingleEffectQualityConf.ScreenWaterWaveEnable) > 0)
        {
            MainCameraControl.Instance().EnableWaterEffect();
            MainCameraControl.Instance().SetWaterEffect(5f);
        }


        global::ClientNetMng.GetInstance().SetLoadingScn(true);
        // 摧毁主角fakemodel的阴影投放机
        if (gameManager != null)
        {
            if (gameManager.ActiveScene != null
                && gameManager.ActiveScene.ClientChaRoot != null)
            {
                Transform playerModelParent = gameManager.ActiveScene.ClientChaRoot.transform.FindChild("MainPlayerFakeModel");
                if (playerModelParent != null)
                {
                    GameObject playerModel = gameManager.ActiveScene.ClientChaRoot.transform.FindChild("MainPlayerFakeModel").gameObject;
                    UnityEngine.Object.DestroyObject(playerModel);
                }
            }

            GameObject mainPlayShader = GameObject.Find("MainPlayerShadowProjector");
            UnityEngine.Object.DestroyObject(mainPlayShader);

        }

        Singleton<ObjManager>.GetInstance().RemoveAllObj();

        if (gameManager != null)
        {
            gameManager.SoundManager.StopAllSoundEffect();
        }

		//清理引擎内核，回收内存 统一调用
		System.GC.Collect();

        StartCoroutine(ReStartThisLevel());

        return;
    }

    // 在创建通关界面之前，把其它界面关闭了
    private void CloseUIBeforeEnterJingXiang()
    {
        UIManager.CloseUI(UIInfo.ArenaUI);                                    //关闭竞技场

        UIManager.CloseUI(UIInfo.HouGongGao);                               //关闭打开的喊话界面
        UIManager.CloseUI(UIInfo.SceneMapRoot);
        UIManager.CloseUI(UIInfo.WorldMapWindow);
        UIManager.CloseUI(UIInfo.WorldMapMessageWindow);
        UIManager.CloseUI(UIInfo.ChangeLineUI);

        UIManager.CloseUI(UIInfo.CameraUI);                                   //关闭照相机界面
    }

    public void CloseUIAfterExitJingXiang()
    {
        UIManager.CloseUI(UIInfo.SkillPlayerGuide);
        UIManager.CloseUI(UIInfo.NewPlayerMainUI);
        UIManager.CloseUI(UIInfo.ArenaUI);                                    //关闭竞技场

        UIManager.CloseUI(UIInfo.CameraUI);                                   //关闭照相机界面
    }

    private IEnumerator ReStartThisLevel()
    {
        // 等一帧，确保Buff的内容回收完毕 
        yield return new WaitForEndOfFrame();

        // 开始新的地图
        Games.Scene.SceneLogic sceneLogic = gameManager.SceneLogic;
        if (sceneLogic != null)
        {
            sceneLogic.ResetInit(false);
        }
        else
        {
            DebugLogger.LogError("ReStartThisLevel sceneLogic is null, will not call resetinit function");
        }
        m_isLevelRestartOk = true;
    }

    /// <summary>
    /// 重新登录，返回登录界面，重选角色
    /// </summary>
    public void ReLogin()
    {
        CleanUp();

        // do logout
        if (ClientNetMng != null)
            ClientNetMng.OnApplicationQuit();

        // 从主饰界面开始
        global::ClientNetMng.EnterScene(0);
        LoginUILogic.LoginSelectType = LoginUILogic.LoginSelect.ReLogin;
        GCGame.Utils.PlaySceneMusic(1);

        this.LuaManager.CallFunction("ReLogin");
    }

    /// <summary>
    /// 角色换角，返回登录界面，快捷登陆，选角色
    /// </summary>
    public void ReChooseRole()
    {
        this.LuaManager.CallFunction("ReChooseRole");

        CleanUp();

        // 从主饰界面开始
        global::ClientNetMng.EnterScene(0);
        LoginUILogic.LoginSelectType = LoginUILogic.LoginSelect.RoleChoose;
        string id = PlayerPreferenceData.LastServerIP;
        if (id.Length > 0)
        {
            global::ClientNetMng.SendLogin(PlayerPreferenceData.LastAccount, PlayerPreferenceData.LastPsw, id, 3100, AppVersion.GetServerVersion());
        }
        GCGame.Utils.PlaySceneMusic(268);

    }

    private void CleanUp()
    {
        Singleton<ClientGroupManager>.Instance.GroupUnitList.Clear();
        Singleton<ClientGroupManager>.Instance.GroupMsgUnitList.Clear();

        gameManager.TongMgr.ClearUp();
        Singleton<ClientMailManager>.Instance.m_List.Clear();

        Games.DJReward.RewardOnlieItemManager.Instance.Clear();

        AchievementDataManager.Instance = null;

        if (LuaManager.GetInstance()) {
            LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "MissionManager", null, "ClearUpMissionData");
            LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "ArenaManager", null, "CleanUpArenaData");
        }

        ClientNetMng clientNet = ClientNetMng.GetInstance();
        if (clientNet != null && clientNet.clientCI != null)
        {
            clientNet.clientCI.ClearNeedFastUseItem();
        }

        FastUseItemManager.ShowUI(false);
        ItemTipsManager.CloseUI();
        AutoSearchManager.instance.StopSearch();

        if (m_PlayerDataPool != null)
        {
            m_PlayerDataPool.CleanUp();
        }

        Navigation.GameEnd();

        CrossLogicSceneData.CleanUp();
	}

    public void ValidClientNetType()
    {
        GCGame.Table.Tab_SceneInfo sceneInfo = GCGame.Table.TableManager.GetSceneInfoByID(gameManager.RunningScene);
        if (sceneInfo != null)
        {
            if (sceneInfo.LocalCopyScn == 1)
            {
                if (sceneInfo.Id == 14)
                {
                    ClientNetType = GlobalDefine.ClientNetConnectType.Client_Local;
                }
                else
                {
                    ClientNetType = GlobalDefine.ClientNetConnectType.HalfOnLine;
                }
            }
            else
            {
                ClientNetType = GlobalDefine.ClientNetConnectType.OnLine;
            }
        }
    }

    void SetHaveLag()
    {
        if (TSingleton<AIToolkit.GameTimer>.instance != null)
        {
            TSingleton<AIToolkit.GameTimer>.instance.SetHaveLag();
        }
    }

    public void OnDestroy()
    {
        if (gameManager != this)
            return;

        // UIRect销毁
        CustomTick<UIRect>.UIRectInstace.ClearAllScript();
        ListPool.Instance.Clear();
        m_ObjPool.Destroy();
    }


    public void OnLowMemoryWarning(int level)
    {
    }

    /// <summary>
    /// 作用：推送通知代码
    /// 接口：初始化时清空所有推送接口；
    /// </summary>

    public void CleanAllNotification()
    {
        StartCoroutine(LocalPushNotification.IOSCleanNotification());
    }


    #region Packet 对象池

    public static BelvoLin.BareObjectPool<CG_PING> CG_PINGPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RET_PING> GC_RET_PINGPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Client_Obj_Move> CG_Client_Obj_MovePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Init_ScnOK> CG_Init_ScnOKPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Get_Clock_Status> CG_Get_Clock_StatusPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_AdjustClock> GC_AdjustClockPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Server_Obj_Move> GC_Server_Obj_MovePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SRS_Test> CG_SRS_TestPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Use_Skill> CG_Use_SkillPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Use_Skill> GC_Use_SkillPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_TongMain_OperateMsg> CG_TongMain_OperateMsgPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SRS_AddFriend_Req> CG_SRS_AddFriend_ReqPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_AddFriend_Rst> GC_SRS_AddFriend_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_AddFriendTOClient> GC_SRS_AddFriendTOClientPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SRS_DelFriend_Req> CG_SRS_DelFriend_ReqPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_DelFriend_Rst> GC_SRS_DelFriend_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SRS_AddFriend2BlackList> CG_SRS_AddFriend2BlackListPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_AddFriend2BlackList_Rst> GC_SRS_AddFriend2BlackList_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SRS_DelPlayerFromBlackList> CG_SRS_DelPlayerFromBlackListPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_DelPlayerFromBlackList_Rst> GC_SRS_DelPlayerFromBlackList_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SRS_RemarkFriendName> CG_SRS_RemarkFriendNamePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_RemarkFriendName_Rst> GC_SRS_RemarkFriendName_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SRS_AskAllFriends> CG_SRS_AskAllFriendsPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Friendinfo> GC_FriendinfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_AskAllFriends> GC_SRS_AskAllFriendsPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_AskAllBlacks> GC_SRS_AskAllBlacksPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_AskAllStrangers> GC_SRS_AskAllStrangersPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_UpdataRelationState2Client> GC_SRS_UpdataRelationState2ClientPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_CharAtbChange> GC_CharAtbChangePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_AttackImpact> GC_AttackImpactPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_CharBigAtbChange> GC_CharBigAtbChangePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Init_ClientCI> GC_Init_ClientCIPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Create_Obj> GC_Create_ObjPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongMain_OperateMsg> GC_TongMain_OperateMsgPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongCommonOperation_Rst> GC_TongCommonOperation_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongBuilding_OperateMsg> GC_TongBuilding_OperateMsgPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_TongBuilding_OperateMsg> CG_TongBuilding_OperateMsgPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ChangeScene> CG_ChangeScenePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Change_State> GC_Change_StatePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Group> GC_GroupPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Group> CG_GroupPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SRS_InitFriendMag> CG_SRS_InitFriendMagPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongMember_Info> GC_TongMember_InfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongALLMember_Data> GC_TongALLMember_DataPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Tong_Info> GC_Tong_InfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongALL_Data> GC_TongALL_DataPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Change_Rotation> CG_Change_RotationPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Change_Rotation> GC_Change_RotationPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Server_Obj_AddBuff> GC_Server_Obj_AddBuffPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Server_Obj_AddBuffWithValueChangeHandlerForRuntime> GC_Server_Obj_AddBuffWithValueChangeHandlerForRuntimePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Server_Obj_RemoveBuff> GC_Server_Obj_RemoveBuffPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Tong_MyTongData> GC_Tong_MyTongDataPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Tong_BuildingInfo> GC_Tong_BuildingInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Tong_AllBuilding> GC_Tong_AllBuildingPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Chan_AskPlayerData> CG_Chan_AskPlayerDataPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Chan_AskPlayerData> GC_Chan_AskPlayerDataPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Char_Revive> GC_Char_RevivePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Char_Revive_Req> CG_Char_Revive_ReqPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Tong_ApplyInfo> GC_Tong_ApplyInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Tong_ALLApply> GC_Tong_ALLApplyPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Teleport_Trigger> CG_Teleport_TriggerPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SceneNotify> GC_SceneNotifyPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_CHAT> GC_CHATPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Force_Move> GC_Force_MovePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SceneNotify> CG_SceneNotifyPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Char_Flag_Changed> GC_Char_Flag_ChangedPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Scn_Flag_Changed> GC_Scn_Flag_ChangedPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Set_Def> CG_Set_DefPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Set_Def> GC_Set_DefPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_CHAT> CG_CHATPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Create_Item> GC_Create_ItemPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongNote_Data> GC_TongNote_DataPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SetTongNote_Data> CG_SetTongNote_DataPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SetApply_Info> CG_SetApply_InfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_AcceptALL_Apply_SortList> CG_AcceptALL_Apply_SortListPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_WayPoint_Update> GC_WayPoint_UpdatePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_MemberAtt_Change> GC_MemberAtt_ChangePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Misssion_Update> CG_Misssion_UpdatePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Mission_Update> GC_Mission_UpdatePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Option_Dialog> CG_Option_DialogPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Option_Dialog> GC_Option_DialogPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Change_Target> CG_Change_TargetPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Change_Target> GC_Change_TargetPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongData_Changed> GC_TongData_ChangedPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Destroy_Obj> GC_Destroy_ObjPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_TongAtrrValueChange> GC_SRS_TongAtrrValueChangePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Notice> GC_NoticePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_GroupData_Changed> GC_GroupData_ChangedPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongMyFlag_Data> GC_TongMyFlag_DataPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ChangeMyFlag_Value> GC_ChangeMyFlag_ValuePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ChangeTongBuilding_Value> GC_ChangeTongBuilding_ValuePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_TongWar_OperateMsg> CG_TongWar_OperateMsgPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongWar_OperateMsg> GC_TongWar_OperateMsgPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ObjPKMode> GC_ObjPKModePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ObjPKMode> CG_ObjPKModePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Start_Cast> GC_Start_CastPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_End_Cast> GC_End_CastPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_InitFriendFinsh> GC_SRS_InitFriendFinshPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_AI_GROUP> GC_AI_GROUPPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_InteractNPC> CG_InteractNPCPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_InteractNPC> GC_InteractNPCPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_HideClientObj> GC_HideClientObjPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ShowAtbChangeEffect> GC_ShowAtbChangeEffectPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_CharAtbChange_Big> GC_CharAtbChange_BigPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_CharFlagChange_Big> GC_CharFlagChange_BigPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ShowTongWarVoiceUI> GC_ShowTongWarVoiceUIPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Item_Changed> GC_Item_ChangedPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongBuildingStatus_Changed> GC_TongBuildingStatus_ChangedPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_FriendState> GC_FriendStatePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_UpateRelation2Client> GC_SRS_UpateRelation2ClientPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_UpdateRelation_State> CG_UpdateRelation_StatePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Item_Operate_Req> CG_Item_Operate_ReqPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongChaInfo> GC_TongChaInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_REFRESH_TongChaInfo> GC_REFRESH_TongChaInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Mail> GC_MailPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Mail> CG_MailPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ShowTimerToClient> GC_ShowTimerToClientPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Tong_ApplyIDList> GC_Tong_ApplyIDListPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Tong_SHSTraining> CG_Tong_SHSTrainingPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Levelup_Title_ByID> CG_Levelup_Title_ByIDPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Title_LevelupRst> GC_Title_LevelupRstPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Achievement_ActiveRst> GC_Achievement_ActiveRstPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_IssuedAllTitle> GC_IssuedAllTitlePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ChangeTitle> CG_ChangeTitlePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ChangeTitle> GC_ChangeTitlePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_IssuedCurrentHeadTitle> GC_IssuedCurrentHeadTitlePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_AskTitle> CG_AskTitlePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TitleInfo> GC_TitleInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_AchievementInfo> GC_AchievementInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_AskallAchievementInfo> GC_AskallAchievementInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Create_CollectObj> GC_Create_CollectObjPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_issuedAchievementPoint> GC_issuedAchievementPointPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ADD_HATRED> GC_ADD_HATREDPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_REMOVE_HATRED> GC_REMOVE_HATREDPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_AskAllHeadTitle> CG_AskAllHeadTitlePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_HeadTitle_Str> GC_HeadTitle_StrPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Revival> CG_RevivalPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Change_Equip> GC_Change_EquipPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_IN_OUT_BATTLE_STATUS> GC_IN_OUT_BATTLE_STATUSPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_REQUEST_RANK> CG_REQUEST_RANKPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RANK_SINGLE_TONG> GC_RANK_SINGLE_TONGPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RANK_TONG> GC_RANK_TONGPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RANK_SINGLE_PLAYER> GC_RANK_SINGLE_PLAYERPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RANK_PLAYER_INFO> GC_RANK_PLAYER_INFOPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RANK_PLAYER> GC_RANK_PLAYERPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RANKS_PLAYER> GC_RANKS_PLAYERPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RANKLISTS> GC_RANKLISTSPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_OUT_PRISON> CG_OUT_PRISONPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ASK_OTHER_PLAYER_DATA> CG_ASK_OTHER_PLAYER_DATAPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_OTHER_PLAYER_ITEM> GC_OTHER_PLAYER_ITEMPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_OTHER_PLAYER_DATA> GC_OTHER_PLAYER_DATAPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_AskallAchievementInfo> CG_AskallAchievementInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_AddPic_Notice> GC_AddPic_NoticePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_NineTripod> CG_NineTripodPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_NineTripod> GC_NineTripodPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_NotifyCombatStrengthModify> GC_NotifyCombatStrengthModifyPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ItemShop_bug> CG_ItemShop_bugPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Card_Data> GC_Card_DataPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Card_Operation> CG_Card_OperationPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Card_Get> GC_Card_GetPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SetAutoDrink> CG_SetAutoDrinkPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_REWARD_GET> CG_REWARD_GETPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_REWARD_SIGN_IN> GC_REWARD_SIGN_INPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_REWARD_ONLINE> GC_REWARD_ONLINEPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_REWARD_LEVEL> GC_REWARD_LEVELPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_NotifyLackItem> GC_NotifyLackItemPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Mount> CG_MountPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Mount> GC_MountPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Mount_Data> GC_Mount_DataPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_REWARD_DATA> CG_REWARD_DATAPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Achievement_UpdateSchedule> GC_Achievement_UpdateSchedulePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Skill_Level_Item> GC_Skill_Level_ItemPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Skill_level_Data> GC_Skill_level_DataPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Skill_learn> CG_Skill_learnPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Skill_Learn_All> CG_Skill_Learn_AllPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Skill_learn_data> CG_Skill_learn_dataPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Item_Operate_Rst> GC_Item_Operate_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_CopyScene_Choujiang> CG_CopyScene_ChoujiangPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_CopyScene_EnterScene> CG_CopyScene_EnterScenePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_CopyScene_tiaozhan_struct> GC_CopyScene_tiaozhan_structPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_CopyScene_FinshInfo> GC_CopyScene_FinshInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_CopyScene_EnterSceneRst> GC_CopyScene_EnterSceneRstPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_CopyScene_TongguanAward> GC_CopyScene_TongguanAwardPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_CopyScene_askCopysceneInfo> CG_CopyScene_askCopysceneInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ClientCopyScene> CG_ClientCopyScenePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_REQUEST_RANKINGLIST> CG_REQUEST_RANKINGLISTPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RANKINTLIST_DATA_TONG> GC_RANKINTLIST_DATA_TONGPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RANKINGLIST_TONG> GC_RANKINGLIST_TONGPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RANKINTLIST_DATA_PLAYER> GC_RANKINTLIST_DATA_PLAYERPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RANKINGLIST_PLAYER> GC_RANKINGLIST_PLAYERPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RANKINTLIST_DATA_DEFAULT> GC_RANKINTLIST_DATA_DEFAULTPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RANKINGLIST_DEFAULT> GC_RANKINGLIST_DEFAULTPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RANKINGLISTS_STORE> GC_RANKINGLISTS_STOREPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RANKINGLIST> GC_RANKINGLISTPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ItemCombine> CG_ItemCombinePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ItemCombine> GC_ItemCombinePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_AllMissionState> GC_AllMissionStatePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_TongCommonOperation> CG_TongCommonOperationPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SealtheDemon> CG_SealtheDemonPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SealtheDemon> GC_SealtheDemonPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ItemEvent> CG_ItemEventPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Duel> CG_DuelPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ServerDuel> GC_ServerDuelPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_AddEffect> GC_AddEffectPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ExtendItemSlot> CG_ExtendItemSlotPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_UseItemToAddDegree> CG_UseItemToAddDegreePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SRS_AddToFoeList> CG_SRS_AddToFoeListPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_AddToFoeList_Rst> GC_SRS_AddToFoeList_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_OnLineBrost> GC_SRS_OnLineBrostPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_AskAllFoes> GC_SRS_AskAllFoesPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_UpdataGress> GC_SRS_UpdataGressPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_UseItemToAddDegree_rst> GC_SRS_UseItemToAddDegree_rstPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Add_DynamicBlock> GC_Add_DynamicBlockPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Delete_DynamicBlock> GC_Delete_DynamicBlockPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Check_FriendIsOnline> CG_Check_FriendIsOnlinePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Check_FriendIsOnline_Rst> GC_Check_FriendIsOnline_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Scn_Settlement_cslw> GC_Scn_Settlement_cslwPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_CopyScene_CSLangWang_Enter> CG_CopyScene_CSLangWang_EnterPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_CopyScene_CSLangWang_Enter> GC_CopyScene_CSLangWang_EnterPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_GetActiveBonus> CG_GetActiveBonusPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_GetActiveBonus_Rst> GC_GetActiveBonus_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_JoinActive> CG_JoinActivePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_JoinActive_Rst> GC_JoinActive_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SRS_AskAllFoes> CG_SRS_AskAllFoesPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_UseItemToTransToPos> CG_UseItemToTransToPosPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_UseItemToTransToPos_rst> GC_SRS_UseItemToTransToPos_rstPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_PickUpItem> CG_PickUpItemPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_UseItemToTransToPos_changeScene> GC_SRS_UseItemToTransToPos_changeScenePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_LockItem_relation> CG_LockItem_relationPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TangName> GC_TangNamePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_AskForMoJinPos> CG_AskForMoJinPosPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_AskForMoJinPos_Rst> GC_AskForMoJinPos_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_AskForTreasureMapPos> CG_AskForTreasureMapPosPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_AskForTreasureMapPos_Rst> GC_AskForTreasureMapPos_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_AskForMoJinResult> CG_AskForMoJinResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_AskForTreasureMapResult> CG_AskForTreasureMapResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_NormalAction> CG_NormalActionPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_NormalAction> GC_NormalActionPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_UIControll> GC_UIControllPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RelationNotice> GC_RelationNoticePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Arena> CG_ArenaPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Arena> GC_ArenaPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ClearChatCd> GC_ClearChatCdPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_examine_Answer> CG_examine_AnswerPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_examine_Answer_Rst> GC_examine_Answer_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_examine_updataForce_Num> GC_examine_updataForce_NumPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_examine_DownloadQuestion> GC_examine_DownloadQuestionPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_examine_OpenUI> CG_examine_OpenUIPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_examine_OpenUI> GC_examine_OpenUIPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_examine_asknext_question> CG_examine_asknext_questionPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Misssion_Help> CG_Misssion_HelpPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Tong_Farm> CG_Tong_FarmPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongEventData> GC_TongEventDataPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongEventList> GC_TongEventListPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Tong_Farm_Data> GC_Tong_Farm_DataPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SRS_AskActivityProgress> CG_SRS_AskActivityProgressPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_AnswerActivityProgress> GC_SRS_AnswerActivityProgressPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongSkillItem> GC_TongSkillItemPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongSkillList> GC_TongSkillListPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_LearnTongSkill> CG_LearnTongSkillPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_GetTongSkills> CG_GetTongSkillsPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ContinueUseTreasureMap> GC_ContinueUseTreasureMapPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongBuilding_Operation_ForGss> GC_TongBuilding_Operation_ForGssPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_TitleOperation> CG_TitleOperationPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TitleOperationRst> GC_TitleOperationRstPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_yaoqianshu> CG_yaoqianshuPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_yaoqianshu> GC_yaoqianshuPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_RetrieveReward> CG_RetrieveRewardPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_checksendflower_state> CG_checksendflower_statePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_checksendflower_state> GC_checksendflower_statePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_MineWarRankList_Data> GC_MineWarRankList_DataPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_FB_TargetInfo> GC_FB_TargetInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_LoginGift_updateProgress> CG_LoginGift_updateProgressPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_LoginGift_updateProgress> GC_LoginGift_updateProgressPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_LoginGift> CG_LoginGiftPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_LoginGift> GC_LoginGiftPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_RefreshEscort> CG_RefreshEscortPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RefreshEscort> GC_RefreshEscortPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_StartEscort> CG_StartEscortPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_StartEscort> GC_StartEscortPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_EndEscort> GC_EndEscortPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ScnDamage> GC_ScnDamagePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ChooseTongBoss> CG_ChooseTongBossPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ScnSelfDamage> GC_ScnSelfDamagePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_CopySceneMessage> CG_CopySceneMessagePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_CopySceneMessage> GC_CopySceneMessagePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_WorldBossOpenMessage> GC_WorldBossOpenMessagePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Auction_ReqPage> CG_Auction_ReqPagePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Auction_Goods> GC_Auction_GoodsPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Auction_GoodsList> GC_Auction_GoodsListPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Auction_ReqGoods> CG_Auction_ReqGoodsPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Auction_GoodsData> GC_Auction_GoodsDataPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_addLocalChat> GC_addLocalChatPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_LootEscort_Req> CG_LootEscort_ReqPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_PelreraMeeting> GC_PelreraMeetingPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_BattleKillNotice> GC_BattleKillNoticePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SRS_CityWar_Request> CG_SRS_CityWar_RequestPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_CityWar_Response> GC_SRS_CityWar_ResponsePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_CityWar_Rank> GC_CityWar_RankPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_GetAutoFightPointMessage> CG_GetAutoFightPointMessagePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_FreezeAutoFightPointMessage> CG_FreezeAutoFightPointMessagePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ChgAutoFightItemUseStateMessage> CG_ChgAutoFightItemUseStateMessagePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_GroupPlatform> CG_GroupPlatformPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_GroupPlatform> GC_GroupPlatformPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Mount_Vision> CG_Mount_VisionPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Mount_Vision> GC_Mount_VisionPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SpecialShop_BuyItem> CG_SpecialShop_BuyItemPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Auction_CommonRequest> CG_Auction_CommonRequestPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Auction_CommonResponse> GC_Auction_CommonResponsePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Auction_ReqMySellList> CG_Auction_ReqMySellListPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Auction_MySellList_Goods> GC_Auction_MySellList_GoodsPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Auction_MySellList> GC_Auction_MySellListPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Auction_TradingRecord> GC_Auction_TradingRecordPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Auction_TradingRecordList> GC_Auction_TradingRecordListPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Auction_ReqOtherSellList> CG_Auction_ReqOtherSellListPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Auction_OtherSellList_Goods> GC_Auction_OtherSellList_GoodsPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Auction_OtherSellList> GC_Auction_OtherSellListPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SpecialShop_BuyItem> GC_SpecialShop_BuyItemPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_WorldBoss_DamageRank> GC_WorldBoss_DamageRankPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ClearingReward> GC_ClearingRewardPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Lianyaota_DamageRank> GC_Lianyaota_DamageRankPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_GetMatchBattleInfoMessage> CG_GetMatchBattleInfoMessagePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_MatchPlayerInfo> GC_MatchPlayerInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SendMatchBattleInfo> GC_SendMatchBattleInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SyncTMLJData> GC_SyncTMLJDataPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_TongAuction> CG_TongAuctionPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongAuctionInfo> GC_TongAuctionInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongAuction> GC_TongAuctionPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_CutSceneSkipOrFinish> CG_CutSceneSkipOrFinishPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_MiWuXunBaoInfoTips> GC_MiWuXunBaoInfoTipsPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_MessageBoxConfirmOrCancel> CG_MessageBoxConfirmOrCancelPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_MiWuXunBaoOpenBoxResult> GC_MiWuXunBaoOpenBoxResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_MiWuXunDiceGamblerResult> GC_MiWuXunDiceGamblerResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_MiWuXunFateGamblerResult> GC_MiWuXunFateGamblerResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_FakePlayer> GC_FakePlayerPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TopTongRankList> GC_TopTongRankListPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_LyzmBossInfo> CG_LyzmBossInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_LyzmBossInfo> GC_LyzmBossInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_MWCommonRequestGetItem> CG_MWCommonRequestGetItemPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_DSYWSweeping> CG_DSYWSweepingPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_DSYWSweepingResult> GC_DSYWSweepingResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_DSYWChallengeResult> GC_DSYWChallengeResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_DSYWChallenge> CG_DSYWChallengePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_NoticeBoxMessage> GC_NoticeBoxMessagePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Mails> GC_MailsPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Add_SafePlace> GC_Add_SafePlacePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Delete_SafePlace> GC_Delete_SafePlacePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_TongMatchWar> CG_TongMatchWarPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongMatchWar> GC_TongMatchWarPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_TopTong_BossPos> CG_TopTong_BossPosPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TopTong_BossPos> GC_TopTong_BossPosPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_GreenWeapon_Operate_Req> CG_GreenWeapon_Operate_ReqPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_GreenWeapon> GC_GreenWeaponPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_JieYi_Operate_Req> CG_JieYi_Operate_ReqPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ChangeJieYiTitle> CG_ChangeJieYiTitlePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_JieYiConditionsJudgeResult> GC_JieYiConditionsJudgeResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_JieYiOperateIvitation> GC_JieYiOperateIvitationPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_JieYiOperateResult> CG_JieYiOperateResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_OTHER_PLAYER_MODULE_DATA> GC_OTHER_PLAYER_MODULE_DATAPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_VIPFuLiData> CG_VIPFuLiDataPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_VIPFuLiData> GC_VIPFuLiDataPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_JieYilistUIState> GC_JieYilistUIStatePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_JieYiRefreshlistUIState> GC_JieYiRefreshlistUIStatePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_PlayerConfirmJieYilistUIState> CG_PlayerConfirmJieYilistUIStatePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_JieYiMoveToPoint> GC_JieYiMoveToPointPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_JieYiRunToPointComplete> CG_JieYiRunToPointCompletePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_JieYi_Relation_Data> GC_JieYi_Relation_DataPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Invitation_Player> CG_Invitation_PlayerPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Invitation_PlayerResult> GC_Invitation_PlayerResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Skill_ChangeTalent> CG_Skill_ChangeTalentPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongMatchWar_Rank> GC_TongMatchWar_RankPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Auction_SimpleGoodsData> GC_Auction_SimpleGoodsDataPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Auction_SimpleGoods> GC_Auction_SimpleGoodsPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ActiveRedPacket> GC_ActiveRedPacketPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SendRedPacket> CG_SendRedPacketPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SendTongRedPacket> GC_SendTongRedPacketPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_OpenRedPacket> CG_OpenRedPacketPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SendRedPacket> GC_SendRedPacketPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_MoneyExchange> CG_MoneyExchangePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ReqTongRedPacket> CG_ReqTongRedPacketPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ShowRedPacket> GC_ShowRedPacketPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ViewRedPacket> CG_ViewRedPacketPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_GetScenePlayerNum> CG_GetScenePlayerNumPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ShowScenePlayerNum> GC_ShowScenePlayerNumPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_EventNotice> GC_EventNoticePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ReqCmdRedPacket> CG_ReqCmdRedPacketPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ShowCmdRedPacket> GC_ShowCmdRedPacketPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_JieYiSortUIInfo> GC_JieYiSortUIInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_JieYiConfirmLeaderSortInfo> CG_JieYiConfirmLeaderSortInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Fashion_Operate> CG_Fashion_OperatePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Fashion_Data> GC_Fashion_DataPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RedPacketRedPoint> GC_RedPacketRedPointPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_LWPlotClientStoryComplete> CG_LWPlotClientStoryCompletePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Auction_ChatGoodsInfo> GC_Auction_ChatGoodsInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Auction_ChatList_Goods> GC_Auction_ChatList_GoodsPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Auction_MyChatGoodsList> GC_Auction_MyChatGoodsListPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Sync_ServerValue> GC_Sync_ServerValuePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ReName> CG_ReNamePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ReName> GC_ReNamePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Speech_Bubble> GC_Speech_BubblePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_TongSign> CG_TongSignPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ShowRewardItem> GC_ShowRewardItemPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RefreshVIP> GC_RefreshVIPPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SendMusicScore> CG_SendMusicScorePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_GetUnlockGreenWeaponBonus> CG_GetUnlockGreenWeaponBonusPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_GetUnlockGreenWeaponBonus_Rst> GC_GetUnlockGreenWeaponBonus_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_IDiaoyanNotice> GC_IDiaoyanNoticePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_IDiaoyan_Rst> GC_IDiaoyan_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_IDiaoyan_Req> CG_IDiaoyan_ReqPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Auction_FastBuyGoodsInfo> GC_Auction_FastBuyGoodsInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_AskForTreasureMapPlusPos> CG_AskForTreasureMapPlusPosPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ChatRoom> CG_ChatRoomPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ChatRoom> GC_ChatRoomPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ReqGrowReward> CG_ReqGrowRewardPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_GrowList> GC_GrowListPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ChatRoomMemberList> GC_ChatRoomMemberListPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_KickTongVoiceMember> CG_KickTongVoiceMemberPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SetTongVoiceMembers> CG_SetTongVoiceMembersPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_OperatingActivityGetReward> CG_OperatingActivityGetRewardPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_OperatingActivityGetRewardResult> GC_OperatingActivityGetRewardResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_QuickCombine> CG_QuickCombinePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_QuickCombine> GC_QuickCombinePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_RecommendMembers> GC_SRS_RecommendMembersPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SRS_SearchMember> CG_SRS_SearchMemberPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_DialogSkipOrFinish> CG_DialogSkipOrFinishPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_CarnivalList> GC_CarnivalListPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongDataChanged_Rst> GC_TongDataChanged_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_OperatingActivitySetRedPoint> CG_OperatingActivitySetRedPointPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_PushNotification> CG_PushNotificationPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_FastFriendRequest> GC_FastFriendRequestPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_FastFriendRequestAction> CG_FastFriendRequestActionPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Auction_RefreshDirect> GC_Auction_RefreshDirectPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Marriage_Question> GC_Marriage_QuestionPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Marriage_Answer> CG_Marriage_AnswerPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Marrige_MarryOperation> CG_Marrige_MarryOperationPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Marrige_MarryOperation> GC_Marrige_MarryOperationPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_OperationActivity> CG_OperationActivityPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SoloArena> GC_SoloArenaPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_TreasureMapPlusChange> CG_TreasureMapPlusChangePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_JieHun_Relation_Data> GC_JieHun_Relation_DataPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_YunXiaoWar_Operate> CG_YunXiaoWar_OperatePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_YunXiaoWar_Data> GC_YunXiaoWar_DataPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_GiftCode> CG_GiftCodePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_GiftCode> GC_GiftCodePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_YouJieItemBuy> CG_YouJieItemBuyPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_YouJieItemBuy> GC_YouJieItemBuyPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_YouJieItemUse> CG_YouJieItemUsePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_PresonalSpaceInfo> CG_PresonalSpaceInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_PresonalSpaceInfo> GC_PresonalSpaceInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_AutoSearchToNPC> GC_AutoSearchToNPCPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_MarrySceneinfo> GC_MarrySceneinfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_MarrySceneList> GC_MarrySceneListPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_GoMarryScene> CG_GoMarryScenePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_GreenWeaponUnlockReq> CG_GreenWeaponUnlockReqPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_PushGiftUpdate> GC_PushGiftUpdatePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_BuyPushGift> CG_BuyPushGiftPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_WeddingVow> CG_WeddingVowPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_GetOffLineExp> CG_GetOffLineExpPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_PresonalSpaceFriendList> CG_PresonalSpaceFriendListPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_PresonalSpaceFriendList> GC_PresonalSpaceFriendListPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_MWXBAnswerQuestionResult> CG_MWXBAnswerQuestionResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_JieHun_ChangePose> CG_JieHun_ChangePosePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_FullUIEffect> GC_FullUIEffectPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_OB2017_Fanli> CG_OB2017_FanliPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_OB2017_Fanli> GC_OB2017_FanliPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_WishVow> CG_WishVowPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_WishVowRep> CG_WishVowRepPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ReqWishInfo> CG_ReqWishInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_WishPlayerinfo> GC_WishPlayerinfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_WishRepinfo> GC_WishRepinfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_WishInfos> GC_SRS_WishInfosPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_QingRenJieQuestion> GC_QingRenJieQuestionPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_QingRenJieQuestion> CG_QingRenJieQuestionPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Valentine> GC_ValentinePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Valentine> CG_ValentinePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ShowValentineResult> GC_ShowValentineResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ShiTuListUIPlayerInfo> GC_ShiTuListUIPlayerInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ShiTuListUIOpType> CG_ShiTuListUIOpTypePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_PBShiTuRelationAllData> GC_PBShiTuRelationAllDataPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ShiTuGiftBagOpType> CG_ShiTuGiftBagOpTypePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SRS_SendTaskInfo_Req> CG_SRS_SendTaskInfo_ReqPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_AppraiseTeacher> CG_AppraiseTeacherPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_UpdateItemCD> GC_UpdateItemCDPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_UnlockGemSpirit> CG_UnlockGemSpiritPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_GemSpiritInfo> GC_GemSpiritInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SendTaskInfo_Req> CG_SendTaskInfo_ReqPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_CurInvitionInfo> GC_CurInvitionInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_UseInvitionCode> CG_UseInvitionCodePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_GetInvitionAward> CG_GetInvitionAwardPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_GetInvitionAward> GC_GetInvitionAwardPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ClientTalkToServerType> GC_ClientTalkToServerTypePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ReqAcrossServerBattleOp> CG_ReqAcrossServerBattleOpPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_AcrossServerBattleMatchResult> GC_AcrossServerBattleMatchResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_AcrossServerBattleInfo> GC_AcrossServerBattleInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_AcrossServerBattleRankList> GC_AcrossServerBattleRankListPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_AcrossServerBattleResultList> GC_AcrossServerBattleResultListPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SpringActivity> CG_SpringActivityPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SpringActivity> GC_SpringActivityPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_RemoveShiTuRelation> CG_RemoveShiTuRelationPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_FoolsActivity> GC_FoolsActivityPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_FoolsActivity> CG_FoolsActivityPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_TongRestaurant> CG_TongRestaurantPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongRestaurant> GC_TongRestaurantPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_AskForTanchunTreasurePos_Rst> GC_AskForTanchunTreasurePos_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ReportPlayerInformation> CG_ReportPlayerInformationPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_JiuZhouRankList> GC_JiuZhouRankListPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_JiuZhouRecordList> GC_JiuZhouRecordListPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_JiuZhouLevelAwardList> GC_JiuZhouLevelAwardListPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_JiuZhouLevelAwardGet> CG_JiuZhouLevelAwardGetPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_JiuZhouLevelAwardGet> GC_JiuZhouLevelAwardGetPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_JiuZhouSeasonAwardData> GC_JiuZhouSeasonAwardDataPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_JiuZhouSeasonAwardGet> CG_JiuZhouSeasonAwardGetPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_JiuZhouResult> GC_JiuZhouResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_JiuZhouEnter> CG_JiuZhouEnterPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_JiuZhouEnter> GC_JiuZhouEnterPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_JiuZhouMatch> CG_JiuZhouMatchPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_JiuZhouMatch> GC_JiuZhouMatchPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SycnShengShouData> GC_SycnShengShouDataPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_UnLockShengShouPos> CG_UnLockShengShouPosPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ShengShouUnlockPosResult> GC_ShengShouUnlockPosResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ShengShouUpgradePosLv> CG_ShengShouUpgradePosLvPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ShengShouUpgradePosResult> GC_ShengShouUpgradePosResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ShengShouXiLianPosAtb> CG_ShengShouXiLianPosAtbPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ShengShouXiLianPosResult> GC_ShengShouXiLianPosResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ShengShouActivate> CG_ShengShouActivatePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ShengShouActivateResult> GC_ShengShouActivateResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Item_Lianhua_Req> CG_Item_Lianhua_ReqPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Item_Lianhua_Result> GC_Item_Lianhua_ResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_TongLeagueVersusInfo_Req> CG_TongLeagueVersusInfo_ReqPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongLeagueAllVersusData_Result> GC_TongLeagueAllVersusData_ResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongLeagueHistory_Result> GC_TongLeagueHistory_ResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongLeagueScore_Result> GC_TongLeagueScore_ResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_TongLeagueWar> CG_TongLeagueWarPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongLeagueWar> GC_TongLeagueWarPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongLeagueRankList> GC_TongLeagueRankListPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_LongHunChange> CG_LongHunChangePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Partner> CG_PartnerPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_Partner> GC_PartnerPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_Transfer> CG_TransferPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SRS_TongLeagueApply_Req> CG_SRS_TongLeagueApply_ReqPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_GetOpenServerInfo> CG_GetOpenServerInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_GetOpenServerInfo> GC_GetOpenServerInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_SRS_TongLeagueTryApply_Req> CG_SRS_TongLeagueTryApply_ReqPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_SRS_TongLeagueTryApply_Result> GC_SRS_TongLeagueTryApply_ResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_ReturnReward_Req> CG_ReturnReward_ReqPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_ReturnReward_Result> GC_ReturnReward_ResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_MountEquip_Req> CG_MountEquip_ReqPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_MountEquip_Rst> GC_MountEquip_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_HuiZhanBaFangMatch_Req> CG_HuiZhanBaFangMatch_ReqPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_HuiZhanBaFangMatch_Resp> GC_HuiZhanBaFangMatch_RespPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_HuiZhanBaFangBattlePlayrerList> GC_HuiZhanBaFangBattlePlayrerListPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_HuiZhanBaFangBattleInfo> GC_HuiZhanBaFangBattleInfoPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_MyRankNum_Req> CG_MyRankNum_ReqPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_MyRankNum_Rst> GC_MyRankNum_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_RoleItemAwaken> CG_RoleItemAwakenPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_RoleItemAwaken> GC_RoleItemAwakenPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_TongMijingOperation> CG_TongMijingOperationPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_TongMijingOperationRst> GC_TongMijingOperationRstPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_QiHunReqSummon> CG_QiHunReqSummonPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_QiHunRespSummonRsult> GC_QiHunRespSummonRsultPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_QiHunReqdevour> CG_QiHunReqdevourPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_QiHunRespDevourResult> GC_QiHunRespDevourResultPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_QiHunReqChgLockState> CG_QiHunReqChgLockStatePool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_QiHunRespChgLockState> GC_QiHunRespChgLockStatePool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_QiHunReqEquipOperation> CG_QiHunReqEquipOperationPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_QiHunRespEquipOperation> GC_QiHunRespEquipOperationPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_WeeklyActiveBonusOperation> CG_WeeklyActiveBonusOperationPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_WeeklyActiveBonusOperation_Rst> GC_WeeklyActiveBonusOperation_RstPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_GroupVs> CG_GroupVsPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_GroupVsServerDuel> GC_GroupVsServerDuelPool { get; private set; }
    public static BelvoLin.BareObjectPool<CG_NineTripodZhuHun> CG_NineTripodZhuHunPool { get; private set; }
    public static BelvoLin.BareObjectPool<GC_NineTripodZhuHun> GC_NineTripodZhuHunPool { get; private set; }

    private static void InitPacketBareObjectPools()
    {
        CG_PINGPool = ObjPool.AddBareObjectPool<CG_PING>(1, true);
        GC_RET_PINGPool = ObjPool.AddBareObjectPool<GC_RET_PING>(1, true);
        CG_Client_Obj_MovePool = ObjPool.AddBareObjectPool<CG_Client_Obj_Move>(1, true);
        CG_Init_ScnOKPool = ObjPool.AddBareObjectPool<CG_Init_ScnOK>(1, true);
        CG_Get_Clock_StatusPool = ObjPool.AddBareObjectPool<CG_Get_Clock_Status>(1, true);
        GC_AdjustClockPool = ObjPool.AddBareObjectPool<GC_AdjustClock>(1, true);
        GC_Server_Obj_MovePool = ObjPool.AddBareObjectPool<GC_Server_Obj_Move>(1, true);
        CG_SRS_TestPool = ObjPool.AddBareObjectPool<CG_SRS_Test>(1, true);
        CG_Use_SkillPool = ObjPool.AddBareObjectPool<CG_Use_Skill>(1, true);
        GC_Use_SkillPool = ObjPool.AddBareObjectPool<GC_Use_Skill>(1, true);
        CG_TongMain_OperateMsgPool = ObjPool.AddBareObjectPool<CG_TongMain_OperateMsg>(1, true);
        CG_SRS_AddFriend_ReqPool = ObjPool.AddBareObjectPool<CG_SRS_AddFriend_Req>(1, true);
        GC_SRS_AddFriend_RstPool = ObjPool.AddBareObjectPool<GC_SRS_AddFriend_Rst>(1, true);
        GC_SRS_AddFriendTOClientPool = ObjPool.AddBareObjectPool<GC_SRS_AddFriendTOClient>(1, true);
        CG_SRS_DelFriend_ReqPool = ObjPool.AddBareObjectPool<CG_SRS_DelFriend_Req>(1, true);
        GC_SRS_DelFriend_RstPool = ObjPool.AddBareObjectPool<GC_SRS_DelFriend_Rst>(1, true);
        CG_SRS_AddFriend2BlackListPool = ObjPool.AddBareObjectPool<CG_SRS_AddFriend2BlackList>(1, true);
        GC_SRS_AddFriend2BlackList_RstPool = ObjPool.AddBareObjectPool<GC_SRS_AddFriend2BlackList_Rst>(1, true);
        CG_SRS_DelPlayerFromBlackListPool = ObjPool.AddBareObjectPool<CG_SRS_DelPlayerFromBlackList>(1, true);
        GC_SRS_DelPlayerFromBlackList_RstPool = ObjPool.AddBareObjectPool<GC_SRS_DelPlayerFromBlackList_Rst>(1, true);
        CG_SRS_RemarkFriendNamePool = ObjPool.AddBareObjectPool<CG_SRS_RemarkFriendName>(1, true);
        GC_SRS_RemarkFriendName_RstPool = ObjPool.AddBareObjectPool<GC_SRS_RemarkFriendName_Rst>(1, true);
        CG_SRS_AskAllFriendsPool = ObjPool.AddBareObjectPool<CG_SRS_AskAllFriends>(1, true);
        GC_FriendinfoPool = ObjPool.AddBareObjectPool<GC_Friendinfo>(1, true);
        GC_SRS_AskAllFriendsPool = ObjPool.AddBareObjectPool<GC_SRS_AskAllFriends>(1, true);
        GC_SRS_AskAllBlacksPool = ObjPool.AddBareObjectPool<GC_SRS_AskAllBlacks>(1, true);
        GC_SRS_AskAllStrangersPool = ObjPool.AddBareObjectPool<GC_SRS_AskAllStrangers>(1, true);
        GC_SRS_UpdataRelationState2ClientPool = ObjPool.AddBareObjectPool<GC_SRS_UpdataRelationState2Client>(1, true);
        GC_CharAtbChangePool = ObjPool.AddBareObjectPool<GC_CharAtbChange>(1, true);
        GC_AttackImpactPool = ObjPool.AddBareObjectPool<GC_AttackImpact>(1, true);
        GC_CharBigAtbChangePool = ObjPool.AddBareObjectPool<GC_CharBigAtbChange>(1, true);
        GC_Init_ClientCIPool = ObjPool.AddBareObjectPool<GC_Init_ClientCI>(1, true);
        GC_Create_ObjPool = ObjPool.AddBareObjectPool<GC_Create_Obj>(1, true);
        GC_TongMain_OperateMsgPool = ObjPool.AddBareObjectPool<GC_TongMain_OperateMsg>(1, true);
        GC_TongCommonOperation_RstPool = ObjPool.AddBareObjectPool<GC_TongCommonOperation_Rst>(1, true);
        GC_TongBuilding_OperateMsgPool = ObjPool.AddBareObjectPool<GC_TongBuilding_OperateMsg>(1, true);
        CG_TongBuilding_OperateMsgPool = ObjPool.AddBareObjectPool<CG_TongBuilding_OperateMsg>(1, true);
        CG_ChangeScenePool = ObjPool.AddBareObjectPool<CG_ChangeScene>(1, true);
        GC_Change_StatePool = ObjPool.AddBareObjectPool<GC_Change_State>(1, true);
        GC_GroupPool = ObjPool.AddBareObjectPool<GC_Group>(1, true);
        CG_GroupPool = ObjPool.AddBareObjectPool<CG_Group>(1, true);
        CG_SRS_InitFriendMagPool = ObjPool.AddBareObjectPool<CG_SRS_InitFriendMag>(1, true);
        GC_TongMember_InfoPool = ObjPool.AddBareObjectPool<GC_TongMember_Info>(1, true);
        GC_TongALLMember_DataPool = ObjPool.AddBareObjectPool<GC_TongALLMember_Data>(1, true);
        GC_Tong_InfoPool = ObjPool.AddBareObjectPool<GC_Tong_Info>(1, true);
        GC_TongALL_DataPool = ObjPool.AddBareObjectPool<GC_TongALL_Data>(1, true);
        CG_Change_RotationPool = ObjPool.AddBareObjectPool<CG_Change_Rotation>(1, true);
        GC_Change_RotationPool = ObjPool.AddBareObjectPool<GC_Change_Rotation>(1, true);
        GC_Server_Obj_AddBuffPool = ObjPool.AddBareObjectPool<GC_Server_Obj_AddBuff>(1, true);
        GC_Server_Obj_AddBuffWithValueChangeHandlerForRuntimePool = ObjPool.AddBareObjectPool<GC_Server_Obj_AddBuffWithValueChangeHandlerForRuntime>(1, true);
        GC_Server_Obj_RemoveBuffPool = ObjPool.AddBareObjectPool<GC_Server_Obj_RemoveBuff>(1, true);
        GC_Tong_MyTongDataPool = ObjPool.AddBareObjectPool<GC_Tong_MyTongData>(1, true);
        GC_Tong_BuildingInfoPool = ObjPool.AddBareObjectPool<GC_Tong_BuildingInfo>(1, true);
        GC_Tong_AllBuildingPool = ObjPool.AddBareObjectPool<GC_Tong_AllBuilding>(1, true);
        CG_Chan_AskPlayerDataPool = ObjPool.AddBareObjectPool<CG_Chan_AskPlayerData>(1, true);
        GC_Chan_AskPlayerDataPool = ObjPool.AddBareObjectPool<GC_Chan_AskPlayerData>(1, true);
        GC_Char_RevivePool = ObjPool.AddBareObjectPool<GC_Char_Revive>(1, true);
        CG_Char_Revive_ReqPool = ObjPool.AddBareObjectPool<CG_Char_Revive_Req>(1, true);
        GC_Tong_ApplyInfoPool = ObjPool.AddBareObjectPool<GC_Tong_ApplyInfo>(1, true);
        GC_Tong_ALLApplyPool = ObjPool.AddBareObjectPool<GC_Tong_ALLApply>(1, true);
        CG_Teleport_TriggerPool = ObjPool.AddBareObjectPool<CG_Teleport_Trigger>(1, true);
        GC_SceneNotifyPool = ObjPool.AddBareObjectPool<GC_SceneNotify>(1, true);
        GC_CHATPool = ObjPool.AddBareObjectPool<GC_CHAT>(1, true);
        GC_Force_MovePool = ObjPool.AddBareObjectPool<GC_Force_Move>(1, true);
        CG_SceneNotifyPool = ObjPool.AddBareObjectPool<CG_SceneNotify>(1, true);
        GC_Char_Flag_ChangedPool = ObjPool.AddBareObjectPool<GC_Char_Flag_Changed>(1, true);
        GC_Scn_Flag_ChangedPool = ObjPool.AddBareObjectPool<GC_Scn_Flag_Changed>(1, true);
        CG_Set_DefPool = ObjPool.AddBareObjectPool<CG_Set_Def>(1, true);
        GC_Set_DefPool = ObjPool.AddBareObjectPool<GC_Set_Def>(1, true);
        CG_CHATPool = ObjPool.AddBareObjectPool<CG_CHAT>(1, true);
        GC_Create_ItemPool = ObjPool.AddBareObjectPool<GC_Create_Item>(1, true);
        GC_TongNote_DataPool = ObjPool.AddBareObjectPool<GC_TongNote_Data>(1, true);
        CG_SetTongNote_DataPool = ObjPool.AddBareObjectPool<CG_SetTongNote_Data>(1, true);
        CG_SetApply_InfoPool = ObjPool.AddBareObjectPool<CG_SetApply_Info>(1, true);
        CG_AcceptALL_Apply_SortListPool = ObjPool.AddBareObjectPool<CG_AcceptALL_Apply_SortList>(1, true);
        GC_WayPoint_UpdatePool = ObjPool.AddBareObjectPool<GC_WayPoint_Update>(1, true);
        GC_MemberAtt_ChangePool = ObjPool.AddBareObjectPool<GC_MemberAtt_Change>(1, true);
        CG_Misssion_UpdatePool = ObjPool.AddBareObjectPool<CG_Misssion_Update>(1, true);
        GC_Mission_UpdatePool = ObjPool.AddBareObjectPool<GC_Mission_Update>(1, true);
        CG_Option_DialogPool = ObjPool.AddBareObjectPool<CG_Option_Dialog>(1, true);
        GC_Option_DialogPool = ObjPool.AddBareObjectPool<GC_Option_Dialog>(1, true);
        CG_Change_TargetPool = ObjPool.AddBareObjectPool<CG_Change_Target>(1, true);
        GC_Change_TargetPool = ObjPool.AddBareObjectPool<GC_Change_Target>(1, true);
        GC_TongData_ChangedPool = ObjPool.AddBareObjectPool<GC_TongData_Changed>(1, true);
        GC_Destroy_ObjPool = ObjPool.AddBareObjectPool<GC_Destroy_Obj>(1, true);
        GC_SRS_TongAtrrValueChangePool = ObjPool.AddBareObjectPool<GC_SRS_TongAtrrValueChange>(1, true);
        GC_NoticePool = ObjPool.AddBareObjectPool<GC_Notice>(1, true);
        GC_GroupData_ChangedPool = ObjPool.AddBareObjectPool<GC_GroupData_Changed>(1, true);
        GC_TongMyFlag_DataPool = ObjPool.AddBareObjectPool<GC_TongMyFlag_Data>(1, true);
        GC_ChangeMyFlag_ValuePool = ObjPool.AddBareObjectPool<GC_ChangeMyFlag_Value>(1, true);
        GC_ChangeTongBuilding_ValuePool = ObjPool.AddBareObjectPool<GC_ChangeTongBuilding_Value>(1, true);
        CG_TongWar_OperateMsgPool = ObjPool.AddBareObjectPool<CG_TongWar_OperateMsg>(1, true);
        GC_TongWar_OperateMsgPool = ObjPool.AddBareObjectPool<GC_TongWar_OperateMsg>(1, true);
        GC_ObjPKModePool = ObjPool.AddBareObjectPool<GC_ObjPKMode>(1, true);
        CG_ObjPKModePool = ObjPool.AddBareObjectPool<CG_ObjPKMode>(1, true);
        GC_Start_CastPool = ObjPool.AddBareObjectPool<GC_Start_Cast>(1, true);
        GC_End_CastPool = ObjPool.AddBareObjectPool<GC_End_Cast>(1, true);
        GC_SRS_InitFriendFinshPool = ObjPool.AddBareObjectPool<GC_SRS_InitFriendFinsh>(1, true);
        GC_AI_GROUPPool = ObjPool.AddBareObjectPool<GC_AI_GROUP>(1, true);
        CG_InteractNPCPool = ObjPool.AddBareObjectPool<CG_InteractNPC>(1, true);
        GC_InteractNPCPool = ObjPool.AddBareObjectPool<GC_InteractNPC>(1, true);
        GC_HideClientObjPool = ObjPool.AddBareObjectPool<GC_HideClientObj>(1, true);
        GC_ShowAtbChangeEffectPool = ObjPool.AddBareObjectPool<GC_ShowAtbChangeEffect>(1, true);
        GC_CharAtbChange_BigPool = ObjPool.AddBareObjectPool<GC_CharAtbChange_Big>(1, true);
        GC_CharFlagChange_BigPool = ObjPool.AddBareObjectPool<GC_CharFlagChange_Big>(1, true);
        GC_ShowTongWarVoiceUIPool = ObjPool.AddBareObjectPool<GC_ShowTongWarVoiceUI>(1, true);
        GC_Item_ChangedPool = ObjPool.AddBareObjectPool<GC_Item_Changed>(1, true);
        GC_TongBuildingStatus_ChangedPool = ObjPool.AddBareObjectPool<GC_TongBuildingStatus_Changed>(1, true);
        GC_FriendStatePool = ObjPool.AddBareObjectPool<GC_FriendState>(1, true);
        GC_SRS_UpateRelation2ClientPool = ObjPool.AddBareObjectPool<GC_SRS_UpateRelation2Client>(1, true);
        CG_UpdateRelation_StatePool = ObjPool.AddBareObjectPool<CG_UpdateRelation_State>(1, true);
        CG_Item_Operate_ReqPool = ObjPool.AddBareObjectPool<CG_Item_Operate_Req>(1, true);
        GC_TongChaInfoPool = ObjPool.AddBareObjectPool<GC_TongChaInfo>(1, true);
        GC_REFRESH_TongChaInfoPool = ObjPool.AddBareObjectPool<GC_REFRESH_TongChaInfo>(1, true);
        GC_MailPool = ObjPool.AddBareObjectPool<GC_Mail>(1, true);
        CG_MailPool = ObjPool.AddBareObjectPool<CG_Mail>(1, true);
        GC_ShowTimerToClientPool = ObjPool.AddBareObjectPool<GC_ShowTimerToClient>(1, true);
        GC_Tong_ApplyIDListPool = ObjPool.AddBareObjectPool<GC_Tong_ApplyIDList>(1, true);
        CG_Tong_SHSTrainingPool = ObjPool.AddBareObjectPool<CG_Tong_SHSTraining>(1, true);
        CG_Levelup_Title_ByIDPool = ObjPool.AddBareObjectPool<CG_Levelup_Title_ByID>(1, true);
        GC_Title_LevelupRstPool = ObjPool.AddBareObjectPool<GC_Title_LevelupRst>(1, true);
        GC_Achievement_ActiveRstPool = ObjPool.AddBareObjectPool<GC_Achievement_ActiveRst>(1, true);
        GC_IssuedAllTitlePool = ObjPool.AddBareObjectPool<GC_IssuedAllTitle>(1, true);
        CG_ChangeTitlePool = ObjPool.AddBareObjectPool<CG_ChangeTitle>(1, true);
        GC_ChangeTitlePool = ObjPool.AddBareObjectPool<GC_ChangeTitle>(1, true);
        GC_IssuedCurrentHeadTitlePool = ObjPool.AddBareObjectPool<GC_IssuedCurrentHeadTitle>(1, true);
        CG_AskTitlePool = ObjPool.AddBareObjectPool<CG_AskTitle>(1, true);
        GC_TitleInfoPool = ObjPool.AddBareObjectPool<GC_TitleInfo>(1, true);
        GC_AchievementInfoPool = ObjPool.AddBareObjectPool<GC_AchievementInfo>(1, true);
        GC_AskallAchievementInfoPool = ObjPool.AddBareObjectPool<GC_AskallAchievementInfo>(1, true);
        GC_Create_CollectObjPool = ObjPool.AddBareObjectPool<GC_Create_CollectObj>(1, true);
        GC_issuedAchievementPointPool = ObjPool.AddBareObjectPool<GC_issuedAchievementPoint>(1, true);
        GC_ADD_HATREDPool = ObjPool.AddBareObjectPool<GC_ADD_HATRED>(1, true);
        GC_REMOVE_HATREDPool = ObjPool.AddBareObjectPool<GC_REMOVE_HATRED>(1, true);
        CG_AskAllHeadTitlePool = ObjPool.AddBareObjectPool<CG_AskAllHeadTitle>(1, true);
        GC_HeadTitle_StrPool = ObjPool.AddBareObjectPool<GC_HeadTitle_Str>(1, true);
        CG_RevivalPool = ObjPool.AddBareObjectPool<CG_Revival>(1, true);
        GC_Change_EquipPool = ObjPool.AddBareObjectPool<GC_Change_Equip>(1, true);
        GC_IN_OUT_BATTLE_STATUSPool = ObjPool.AddBareObjectPool<GC_IN_OUT_BATTLE_STATUS>(1, true);
        CG_REQUEST_RANKPool = ObjPool.AddBareObjectPool<CG_REQUEST_RANK>(1, true);
        GC_RANK_SINGLE_TONGPool = ObjPool.AddBareObjectPool<GC_RANK_SINGLE_TONG>(1, true);
        GC_RANK_TONGPool = ObjPool.AddBareObjectPool<GC_RANK_TONG>(1, true);
        GC_RANK_SINGLE_PLAYERPool = ObjPool.AddBareObjectPool<GC_RANK_SINGLE_PLAYER>(1, true);
        GC_RANK_PLAYER_INFOPool = ObjPool.AddBareObjectPool<GC_RANK_PLAYER_INFO>(1, true);
        GC_RANK_PLAYERPool = ObjPool.AddBareObjectPool<GC_RANK_PLAYER>(1, true);
        GC_RANKS_PLAYERPool = ObjPool.AddBareObjectPool<GC_RANKS_PLAYER>(1, true);
        GC_RANKLISTSPool = ObjPool.AddBareObjectPool<GC_RANKLISTS>(1, true);
        CG_OUT_PRISONPool = ObjPool.AddBareObjectPool<CG_OUT_PRISON>(1, true);
        CG_ASK_OTHER_PLAYER_DATAPool = ObjPool.AddBareObjectPool<CG_ASK_OTHER_PLAYER_DATA>(1, true);
        GC_OTHER_PLAYER_ITEMPool = ObjPool.AddBareObjectPool<GC_OTHER_PLAYER_ITEM>(1, true);
        GC_OTHER_PLAYER_DATAPool = ObjPool.AddBareObjectPool<GC_OTHER_PLAYER_DATA>(1, true);
        CG_AskallAchievementInfoPool = ObjPool.AddBareObjectPool<CG_AskallAchievementInfo>(1, true);
        GC_AddPic_NoticePool = ObjPool.AddBareObjectPool<GC_AddPic_Notice>(1, true);
        CG_NineTripodPool = ObjPool.AddBareObjectPool<CG_NineTripod>(1, true);
        GC_NineTripodPool = ObjPool.AddBareObjectPool<GC_NineTripod>(1, true);
        GC_NotifyCombatStrengthModifyPool = ObjPool.AddBareObjectPool<GC_NotifyCombatStrengthModify>(1, true);
        CG_ItemShop_bugPool = ObjPool.AddBareObjectPool<CG_ItemShop_bug>(1, true);
        GC_Card_DataPool = ObjPool.AddBareObjectPool<GC_Card_Data>(1, true);
        CG_Card_OperationPool = ObjPool.AddBareObjectPool<CG_Card_Operation>(1, true);
        GC_Card_GetPool = ObjPool.AddBareObjectPool<GC_Card_Get>(1, true);
        CG_SetAutoDrinkPool = ObjPool.AddBareObjectPool<CG_SetAutoDrink>(1, true);
        CG_REWARD_GETPool = ObjPool.AddBareObjectPool<CG_REWARD_GET>(1, true);
        GC_REWARD_SIGN_INPool = ObjPool.AddBareObjectPool<GC_REWARD_SIGN_IN>(1, true);
        GC_REWARD_ONLINEPool = ObjPool.AddBareObjectPool<GC_REWARD_ONLINE>(1, true);
        GC_REWARD_LEVELPool = ObjPool.AddBareObjectPool<GC_REWARD_LEVEL>(1, true);
        GC_NotifyLackItemPool = ObjPool.AddBareObjectPool<GC_NotifyLackItem>(1, true);
        CG_MountPool = ObjPool.AddBareObjectPool<CG_Mount>(1, true);
        GC_MountPool = ObjPool.AddBareObjectPool<GC_Mount>(1, true);
        GC_Mount_DataPool = ObjPool.AddBareObjectPool<GC_Mount_Data>(1, true);
        CG_REWARD_DATAPool = ObjPool.AddBareObjectPool<CG_REWARD_DATA>(1, true);
        GC_Achievement_UpdateSchedulePool = ObjPool.AddBareObjectPool<GC_Achievement_UpdateSchedule>(1, true);
        GC_Skill_Level_ItemPool = ObjPool.AddBareObjectPool<GC_Skill_Level_Item>(1, true);
        GC_Skill_level_DataPool = ObjPool.AddBareObjectPool<GC_Skill_level_Data>(1, true);
        CG_Skill_learnPool = ObjPool.AddBareObjectPool<CG_Skill_learn>(1, true);
        CG_Skill_Learn_AllPool = ObjPool.AddBareObjectPool<CG_Skill_Learn_All>(1, true);
        CG_Skill_learn_dataPool = ObjPool.AddBareObjectPool<CG_Skill_learn_data>(1, true);
        GC_Item_Operate_RstPool = ObjPool.AddBareObjectPool<GC_Item_Operate_Rst>(1, true);
        CG_CopyScene_ChoujiangPool = ObjPool.AddBareObjectPool<CG_CopyScene_Choujiang>(1, true);
        CG_CopyScene_EnterScenePool = ObjPool.AddBareObjectPool<CG_CopyScene_EnterScene>(1, true);
        GC_CopyScene_tiaozhan_structPool = ObjPool.AddBareObjectPool<GC_CopyScene_tiaozhan_struct>(1, true);
        GC_CopyScene_FinshInfoPool = ObjPool.AddBareObjectPool<GC_CopyScene_FinshInfo>(1, true);
        GC_CopyScene_EnterSceneRstPool = ObjPool.AddBareObjectPool<GC_CopyScene_EnterSceneRst>(1, true);
        GC_CopyScene_TongguanAwardPool = ObjPool.AddBareObjectPool<GC_CopyScene_TongguanAward>(1, true);
        CG_CopyScene_askCopysceneInfoPool = ObjPool.AddBareObjectPool<CG_CopyScene_askCopysceneInfo>(1, true);
        CG_ClientCopyScenePool = ObjPool.AddBareObjectPool<CG_ClientCopyScene>(1, true);
        CG_REQUEST_RANKINGLISTPool = ObjPool.AddBareObjectPool<CG_REQUEST_RANKINGLIST>(1, true);
        GC_RANKINTLIST_DATA_TONGPool = ObjPool.AddBareObjectPool<GC_RANKINTLIST_DATA_TONG>(1, true);
        GC_RANKINGLIST_TONGPool = ObjPool.AddBareObjectPool<GC_RANKINGLIST_TONG>(1, true);
        GC_RANKINTLIST_DATA_PLAYERPool = ObjPool.AddBareObjectPool<GC_RANKINTLIST_DATA_PLAYER>(1, true);
        GC_RANKINGLIST_PLAYERPool = ObjPool.AddBareObjectPool<GC_RANKINGLIST_PLAYER>(1, true);
        GC_RANKINTLIST_DATA_DEFAULTPool = ObjPool.AddBareObjectPool<GC_RANKINTLIST_DATA_DEFAULT>(1, true);
        GC_RANKINGLIST_DEFAULTPool = ObjPool.AddBareObjectPool<GC_RANKINGLIST_DEFAULT>(1, true);
        GC_RANKINGLISTS_STOREPool = ObjPool.AddBareObjectPool<GC_RANKINGLISTS_STORE>(1, true);
        GC_RANKINGLISTPool = ObjPool.AddBareObjectPool<GC_RANKINGLIST>(1, true);
        CG_ItemCombinePool = ObjPool.AddBareObjectPool<CG_ItemCombine>(1, true);
        GC_ItemCombinePool = ObjPool.AddBareObjectPool<GC_ItemCombine>(1, true);
        GC_AllMissionStatePool = ObjPool.AddBareObjectPool<GC_AllMissionState>(1, true);
        CG_TongCommonOperationPool = ObjPool.AddBareObjectPool<CG_TongCommonOperation>(1, true);
        CG_SealtheDemonPool = ObjPool.AddBareObjectPool<CG_SealtheDemon>(1, true);
        GC_SealtheDemonPool = ObjPool.AddBareObjectPool<GC_SealtheDemon>(1, true);
        CG_ItemEventPool = ObjPool.AddBareObjectPool<CG_ItemEvent>(1, true);
        CG_DuelPool = ObjPool.AddBareObjectPool<CG_Duel>(1, true);
        GC_ServerDuelPool = ObjPool.AddBareObjectPool<GC_ServerDuel>(1, true);
        GC_AddEffectPool = ObjPool.AddBareObjectPool<GC_AddEffect>(1, true);
        CG_ExtendItemSlotPool = ObjPool.AddBareObjectPool<CG_ExtendItemSlot>(1, true);
        CG_UseItemToAddDegreePool = ObjPool.AddBareObjectPool<CG_UseItemToAddDegree>(1, true);
        CG_SRS_AddToFoeListPool = ObjPool.AddBareObjectPool<CG_SRS_AddToFoeList>(1, true);
        GC_SRS_AddToFoeList_RstPool = ObjPool.AddBareObjectPool<GC_SRS_AddToFoeList_Rst>(1, true);
        GC_SRS_OnLineBrostPool = ObjPool.AddBareObjectPool<GC_SRS_OnLineBrost>(1, true);
        GC_SRS_AskAllFoesPool = ObjPool.AddBareObjectPool<GC_SRS_AskAllFoes>(1, true);
        GC_SRS_UpdataGressPool = ObjPool.AddBareObjectPool<GC_SRS_UpdataGress>(1, true);
        GC_SRS_UseItemToAddDegree_rstPool = ObjPool.AddBareObjectPool<GC_SRS_UseItemToAddDegree_rst>(1, true);
        GC_Add_DynamicBlockPool = ObjPool.AddBareObjectPool<GC_Add_DynamicBlock>(1, true);
        GC_Delete_DynamicBlockPool = ObjPool.AddBareObjectPool<GC_Delete_DynamicBlock>(1, true);
        CG_Check_FriendIsOnlinePool = ObjPool.AddBareObjectPool<CG_Check_FriendIsOnline>(1, true);
        GC_Check_FriendIsOnline_RstPool = ObjPool.AddBareObjectPool<GC_Check_FriendIsOnline_Rst>(1, true);
        GC_Scn_Settlement_cslwPool = ObjPool.AddBareObjectPool<GC_Scn_Settlement_cslw>(1, true);
        CG_CopyScene_CSLangWang_EnterPool = ObjPool.AddBareObjectPool<CG_CopyScene_CSLangWang_Enter>(1, true);
        GC_CopyScene_CSLangWang_EnterPool = ObjPool.AddBareObjectPool<GC_CopyScene_CSLangWang_Enter>(1, true);
        CG_GetActiveBonusPool = ObjPool.AddBareObjectPool<CG_GetActiveBonus>(1, true);
        GC_GetActiveBonus_RstPool = ObjPool.AddBareObjectPool<GC_GetActiveBonus_Rst>(1, true);
        CG_JoinActivePool = ObjPool.AddBareObjectPool<CG_JoinActive>(1, true);
        GC_JoinActive_RstPool = ObjPool.AddBareObjectPool<GC_JoinActive_Rst>(1, true);
        CG_SRS_AskAllFoesPool = ObjPool.AddBareObjectPool<CG_SRS_AskAllFoes>(1, true);
        CG_UseItemToTransToPosPool = ObjPool.AddBareObjectPool<CG_UseItemToTransToPos>(1, true);
        GC_SRS_UseItemToTransToPos_rstPool = ObjPool.AddBareObjectPool<GC_SRS_UseItemToTransToPos_rst>(1, true);
        CG_PickUpItemPool = ObjPool.AddBareObjectPool<CG_PickUpItem>(1, true);
        GC_SRS_UseItemToTransToPos_changeScenePool = ObjPool.AddBareObjectPool<GC_SRS_UseItemToTransToPos_changeScene>(1, true);
        CG_LockItem_relationPool = ObjPool.AddBareObjectPool<CG_LockItem_relation>(1, true);
        GC_TangNamePool = ObjPool.AddBareObjectPool<GC_TangName>(1, true);
        CG_AskForMoJinPosPool = ObjPool.AddBareObjectPool<CG_AskForMoJinPos>(1, true);
        GC_AskForMoJinPos_RstPool = ObjPool.AddBareObjectPool<GC_AskForMoJinPos_Rst>(1, true);
        CG_AskForTreasureMapPosPool = ObjPool.AddBareObjectPool<CG_AskForTreasureMapPos>(1, true);
        GC_AskForTreasureMapPos_RstPool = ObjPool.AddBareObjectPool<GC_AskForTreasureMapPos_Rst>(1, true);
        CG_AskForMoJinResultPool = ObjPool.AddBareObjectPool<CG_AskForMoJinResult>(1, true);
        CG_AskForTreasureMapResultPool = ObjPool.AddBareObjectPool<CG_AskForTreasureMapResult>(1, true);
        CG_NormalActionPool = ObjPool.AddBareObjectPool<CG_NormalAction>(1, true);
        GC_NormalActionPool = ObjPool.AddBareObjectPool<GC_NormalAction>(1, true);
        GC_UIControllPool = ObjPool.AddBareObjectPool<GC_UIControll>(1, true);
        GC_RelationNoticePool = ObjPool.AddBareObjectPool<GC_RelationNotice>(1, true);
        CG_ArenaPool = ObjPool.AddBareObjectPool<CG_Arena>(1, true);
        GC_ArenaPool = ObjPool.AddBareObjectPool<GC_Arena>(1, true);
        GC_ClearChatCdPool = ObjPool.AddBareObjectPool<GC_ClearChatCd>(1, true);
        CG_examine_AnswerPool = ObjPool.AddBareObjectPool<CG_examine_Answer>(1, true);
        GC_examine_Answer_RstPool = ObjPool.AddBareObjectPool<GC_examine_Answer_Rst>(1, true);
        GC_examine_updataForce_NumPool = ObjPool.AddBareObjectPool<GC_examine_updataForce_Num>(1, true);
        GC_examine_DownloadQuestionPool = ObjPool.AddBareObjectPool<GC_examine_DownloadQuestion>(1, true);
        CG_examine_OpenUIPool = ObjPool.AddBareObjectPool<CG_examine_OpenUI>(1, true);
        GC_examine_OpenUIPool = ObjPool.AddBareObjectPool<GC_examine_OpenUI>(1, true);
        CG_examine_asknext_questionPool = ObjPool.AddBareObjectPool<CG_examine_asknext_question>(1, true);
        CG_Misssion_HelpPool = ObjPool.AddBareObjectPool<CG_Misssion_Help>(1, true);
        CG_Tong_FarmPool = ObjPool.AddBareObjectPool<CG_Tong_Farm>(1, true);
        GC_TongEventDataPool = ObjPool.AddBareObjectPool<GC_TongEventData>(1, true);
        GC_TongEventListPool = ObjPool.AddBareObjectPool<GC_TongEventList>(1, true);
        GC_Tong_Farm_DataPool = ObjPool.AddBareObjectPool<GC_Tong_Farm_Data>(1, true);
        CG_SRS_AskActivityProgressPool = ObjPool.AddBareObjectPool<CG_SRS_AskActivityProgress>(1, true);
        GC_SRS_AnswerActivityProgressPool = ObjPool.AddBareObjectPool<GC_SRS_AnswerActivityProgress>(1, true);
        GC_TongSkillItemPool = ObjPool.AddBareObjectPool<GC_TongSkillItem>(1, true);
        GC_TongSkillListPool = ObjPool.AddBareObjectPool<GC_TongSkillList>(1, true);
        CG_LearnTongSkillPool = ObjPool.AddBareObjectPool<CG_LearnTongSkill>(1, true);
        CG_GetTongSkillsPool = ObjPool.AddBareObjectPool<CG_GetTongSkills>(1, true);
        GC_ContinueUseTreasureMapPool = ObjPool.AddBareObjectPool<GC_ContinueUseTreasureMap>(1, true);
        GC_TongBuilding_Operation_ForGssPool = ObjPool.AddBareObjectPool<GC_TongBuilding_Operation_ForGss>(1, true);
        CG_TitleOperationPool = ObjPool.AddBareObjectPool<CG_TitleOperation>(1, true);
        GC_TitleOperationRstPool = ObjPool.AddBareObjectPool<GC_TitleOperationRst>(1, true);
        CG_yaoqianshuPool = ObjPool.AddBareObjectPool<CG_yaoqianshu>(1, true);
        GC_yaoqianshuPool = ObjPool.AddBareObjectPool<GC_yaoqianshu>(1, true);
        CG_RetrieveRewardPool = ObjPool.AddBareObjectPool<CG_RetrieveReward>(1, true);
        CG_checksendflower_statePool = ObjPool.AddBareObjectPool<CG_checksendflower_state>(1, true);
        GC_checksendflower_statePool = ObjPool.AddBareObjectPool<GC_checksendflower_state>(1, true);
        GC_MineWarRankList_DataPool = ObjPool.AddBareObjectPool<GC_MineWarRankList_Data>(1, true);
        GC_FB_TargetInfoPool = ObjPool.AddBareObjectPool<GC_FB_TargetInfo>(1, true);
        CG_LoginGift_updateProgressPool = ObjPool.AddBareObjectPool<CG_LoginGift_updateProgress>(1, true);
        GC_LoginGift_updateProgressPool = ObjPool.AddBareObjectPool<GC_LoginGift_updateProgress>(1, true);
        CG_LoginGiftPool = ObjPool.AddBareObjectPool<CG_LoginGift>(1, true);
        GC_LoginGiftPool = ObjPool.AddBareObjectPool<GC_LoginGift>(1, true);
        CG_RefreshEscortPool = ObjPool.AddBareObjectPool<CG_RefreshEscort>(1, true);
        GC_RefreshEscortPool = ObjPool.AddBareObjectPool<GC_RefreshEscort>(1, true);
        CG_StartEscortPool = ObjPool.AddBareObjectPool<CG_StartEscort>(1, true);
        GC_StartEscortPool = ObjPool.AddBareObjectPool<GC_StartEscort>(1, true);
        GC_EndEscortPool = ObjPool.AddBareObjectPool<GC_EndEscort>(1, true);
        GC_ScnDamagePool = ObjPool.AddBareObjectPool<GC_ScnDamage>(1, true);
        CG_ChooseTongBossPool = ObjPool.AddBareObjectPool<CG_ChooseTongBoss>(1, true);
        GC_ScnSelfDamagePool = ObjPool.AddBareObjectPool<GC_ScnSelfDamage>(1, true);
        CG_CopySceneMessagePool = ObjPool.AddBareObjectPool<CG_CopySceneMessage>(1, true);
        GC_CopySceneMessagePool = ObjPool.AddBareObjectPool<GC_CopySceneMessage>(1, true);
        GC_WorldBossOpenMessagePool = ObjPool.AddBareObjectPool<GC_WorldBossOpenMessage>(1, true);
        CG_Auction_ReqPagePool = ObjPool.AddBareObjectPool<CG_Auction_ReqPage>(1, true);
        GC_Auction_GoodsPool = ObjPool.AddBareObjectPool<GC_Auction_Goods>(1, true);
        GC_Auction_GoodsListPool = ObjPool.AddBareObjectPool<GC_Auction_GoodsList>(1, true);
        CG_Auction_ReqGoodsPool = ObjPool.AddBareObjectPool<CG_Auction_ReqGoods>(1, true);
        GC_Auction_GoodsDataPool = ObjPool.AddBareObjectPool<GC_Auction_GoodsData>(1, true);
        GC_addLocalChatPool = ObjPool.AddBareObjectPool<GC_addLocalChat>(1, true);
        CG_LootEscort_ReqPool = ObjPool.AddBareObjectPool<CG_LootEscort_Req>(1, true);
        GC_PelreraMeetingPool = ObjPool.AddBareObjectPool<GC_PelreraMeeting>(1, true);
        GC_BattleKillNoticePool = ObjPool.AddBareObjectPool<GC_BattleKillNotice>(1, true);
        CG_SRS_CityWar_RequestPool = ObjPool.AddBareObjectPool<CG_SRS_CityWar_Request>(1, true);
        GC_SRS_CityWar_ResponsePool = ObjPool.AddBareObjectPool<GC_SRS_CityWar_Response>(1, true);
        GC_CityWar_RankPool = ObjPool.AddBareObjectPool<GC_CityWar_Rank>(1, true);
        CG_GetAutoFightPointMessagePool = ObjPool.AddBareObjectPool<CG_GetAutoFightPointMessage>(1, true);
        CG_FreezeAutoFightPointMessagePool = ObjPool.AddBareObjectPool<CG_FreezeAutoFightPointMessage>(1, true);
        CG_ChgAutoFightItemUseStateMessagePool = ObjPool.AddBareObjectPool<CG_ChgAutoFightItemUseStateMessage>(1, true);
        CG_GroupPlatformPool = ObjPool.AddBareObjectPool<CG_GroupPlatform>(1, true);
        GC_GroupPlatformPool = ObjPool.AddBareObjectPool<GC_GroupPlatform>(1, true);
        CG_Mount_VisionPool = ObjPool.AddBareObjectPool<CG_Mount_Vision>(1, true);
        GC_Mount_VisionPool = ObjPool.AddBareObjectPool<GC_Mount_Vision>(1, true);
        CG_SpecialShop_BuyItemPool = ObjPool.AddBareObjectPool<CG_SpecialShop_BuyItem>(1, true);
        CG_Auction_CommonRequestPool = ObjPool.AddBareObjectPool<CG_Auction_CommonRequest>(1, true);
        GC_Auction_CommonResponsePool = ObjPool.AddBareObjectPool<GC_Auction_CommonResponse>(1, true);
        CG_Auction_ReqMySellListPool = ObjPool.AddBareObjectPool<CG_Auction_ReqMySellList>(1, true);
        GC_Auction_MySellList_GoodsPool = ObjPool.AddBareObjectPool<GC_Auction_MySellList_Goods>(1, true);
        GC_Auction_MySellListPool = ObjPool.AddBareObjectPool<GC_Auction_MySellList>(1, true);
        GC_Auction_TradingRecordPool = ObjPool.AddBareObjectPool<GC_Auction_TradingRecord>(1, true);
        GC_Auction_TradingRecordListPool = ObjPool.AddBareObjectPool<GC_Auction_TradingRecordList>(1, true);
        CG_Auction_ReqOtherSellListPool = ObjPool.AddBareObjectPool<CG_Auction_ReqOtherSellList>(1, true);
        GC_Auction_OtherSellList_GoodsPool = ObjPool.AddBareObjectPool<GC_Auction_OtherSellList_Goods>(1, true);
        GC_Auction_OtherSellListPool = ObjPool.AddBareObjectPool<GC_Auction_OtherSellList>(1, true);
        GC_SpecialShop_BuyItemPool = ObjPool.AddBareObjectPool<GC_SpecialShop_BuyItem>(1, true);
        GC_WorldBoss_DamageRankPool = ObjPool.AddBareObjectPool<GC_WorldBoss_DamageRank>(1, true);
        GC_ClearingRewardPool = ObjPool.AddBareObjectPool<GC_ClearingReward>(1, true);
        GC_Lianyaota_DamageRankPool = ObjPool.AddBareObjectPool<GC_Lianyaota_DamageRank>(1, true);
        CG_GetMatchBattleInfoMessagePool = ObjPool.AddBareObjectPool<CG_GetMatchBattleInfoMessage>(1, true);
        GC_MatchPlayerInfoPool = ObjPool.AddBareObjectPool<GC_MatchPlayerInfo>(1, true);
        GC_SendMatchBattleInfoPool = ObjPool.AddBareObjectPool<GC_SendMatchBattleInfo>(1, true);
        GC_SyncTMLJDataPool = ObjPool.AddBareObjectPool<GC_SyncTMLJData>(1, true);
        CG_TongAuctionPool = ObjPool.AddBareObjectPool<CG_TongAuction>(1, true);
        GC_TongAuctionInfoPool = ObjPool.AddBareObjectPool<GC_TongAuctionInfo>(1, true);
        GC_TongAuctionPool = ObjPool.AddBareObjectPool<GC_TongAuction>(1, true);
        CG_CutSceneSkipOrFinishPool = ObjPool.AddBareObjectPool<CG_CutSceneSkipOrFinish>(1, true);
        GC_MiWuXunBaoInfoTipsPool = ObjPool.AddBareObjectPool<GC_MiWuXunBaoInfoTips>(1, true);
        CG_MessageBoxConfirmOrCancelPool = ObjPool.AddBareObjectPool<CG_MessageBoxConfirmOrCancel>(1, true);
        GC_MiWuXunBaoOpenBoxResultPool = ObjPool.AddBareObjectPool<GC_MiWuXunBaoOpenBoxResult>(1, true);
        GC_MiWuXunDiceGamblerResultPool = ObjPool.AddBareObjectPool<GC_MiWuXunDiceGamblerResult>(1, true);
        GC_MiWuXunFateGamblerResultPool = ObjPool.AddBareObjectPool<GC_MiWuXunFateGamblerResult>(1, true);
        GC_FakePlayerPool = ObjPool.AddBareObjectPool<GC_FakePlayer>(1, true);
        GC_TopTongRankListPool = ObjPool.AddBareObjectPool<GC_TopTongRankList>(1, true);
        CG_LyzmBossInfoPool = ObjPool.AddBareObjectPool<CG_LyzmBossInfo>(1, true);
        GC_LyzmBossInfoPool = ObjPool.AddBareObjectPool<GC_LyzmBossInfo>(1, true);
        CG_MWCommonRequestGetItemPool = ObjPool.AddBareObjectPool<CG_MWCommonRequestGetItem>(1, true);
        CG_DSYWSweepingPool = ObjPool.AddBareObjectPool<CG_DSYWSweeping>(1, true);
        GC_DSYWSweepingResultPool = ObjPool.AddBareObjectPool<GC_DSYWSweepingResult>(1, true);
        GC_DSYWChallengeResultPool = ObjPool.AddBareObjectPool<GC_DSYWChallengeResult>(1, true);
        CG_DSYWChallengePool = ObjPool.AddBareObjectPool<CG_DSYWChallenge>(1, true);
        GC_NoticeBoxMessagePool = ObjPool.AddBareObjectPool<GC_NoticeBoxMessage>(1, true);
        GC_MailsPool = ObjPool.AddBareObjectPool<GC_Mails>(1, true);
        GC_Add_SafePlacePool = ObjPool.AddBareObjectPool<GC_Add_SafePlace>(1, true);
        GC_Delete_SafePlacePool = ObjPool.AddBareObjectPool<GC_Delete_SafePlace>(1, true);
        CG_TongMatchWarPool = ObjPool.AddBareObjectPool<CG_TongMatchWar>(1, true);
        GC_TongMatchWarPool = ObjPool.AddBareObjectPool<GC_TongMatchWar>(1, true);
        CG_TopTong_BossPosPool = ObjPool.AddBareObjectPool<CG_TopTong_BossPos>(1, true);
        GC_TopTong_BossPosPool = ObjPool.AddBareObjectPool<GC_TopTong_BossPos>(1, true);
        CG_GreenWeapon_Operate_ReqPool = ObjPool.AddBareObjectPool<CG_GreenWeapon_Operate_Req>(1, true);
        GC_GreenWeaponPool = ObjPool.AddBareObjectPool<GC_GreenWeapon>(1, true);
        CG_JieYi_Operate_ReqPool = ObjPool.AddBareObjectPool<CG_JieYi_Operate_Req>(1, true);
        CG_ChangeJieYiTitlePool = ObjPool.AddBareObjectPool<CG_ChangeJieYiTitle>(1, true);
        GC_JieYiConditionsJudgeResultPool = ObjPool.AddBareObjectPool<GC_JieYiConditionsJudgeResult>(1, true);
        GC_JieYiOperateIvitationPool = ObjPool.AddBareObjectPool<GC_JieYiOperateIvitation>(1, true);
        CG_JieYiOperateResultPool = ObjPool.AddBareObjectPool<CG_JieYiOperateResult>(1, true);
        GC_OTHER_PLAYER_MODULE_DATAPool = ObjPool.AddBareObjectPool<GC_OTHER_PLAYER_MODULE_DATA>(1, true);
        CG_VIPFuLiDataPool = ObjPool.AddBareObjectPool<CG_VIPFuLiData>(1, true);
        GC_VIPFuLiDataPool = ObjPool.AddBareObjectPool<GC_VIPFuLiData>(1, true);
        GC_JieYilistUIStatePool = ObjPool.AddBareObjectPool<GC_JieYilistUIState>(1, true);
        GC_JieYiRefreshlistUIStatePool = ObjPool.AddBareObjectPool<GC_JieYiRefreshlistUIState>(1, true);
        CG_PlayerConfirmJieYilistUIStatePool = ObjPool.AddBareObjectPool<CG_PlayerConfirmJieYilistUIState>(1, true);
        GC_JieYiMoveToPointPool = ObjPool.AddBareObjectPool<GC_JieYiMoveToPoint>(1, true);
        CG_JieYiRunToPointCompletePool = ObjPool.AddBareObjectPool<CG_JieYiRunToPointComplete>(1, true);
        GC_JieYi_Relation_DataPool = ObjPool.AddBareObjectPool<GC_JieYi_Relation_Data>(1, true);
        CG_Invitation_PlayerPool = ObjPool.AddBareObjectPool<CG_Invitation_Player>(1, true);
        GC_Invitation_PlayerResultPool = ObjPool.AddBareObjectPool<GC_Invitation_PlayerResult>(1, true);
        CG_Skill_ChangeTalentPool = ObjPool.AddBareObjectPool<CG_Skill_ChangeTalent>(1, true);
        GC_TongMatchWar_RankPool = ObjPool.AddBareObjectPool<GC_TongMatchWar_Rank>(1, true);
        GC_Auction_SimpleGoodsDataPool = ObjPool.AddBareObjectPool<GC_Auction_SimpleGoodsData>(1, true);
        GC_Auction_SimpleGoodsPool = ObjPool.AddBareObjectPool<GC_Auction_SimpleGoods>(1, true);
        GC_ActiveRedPacketPool = ObjPool.AddBareObjectPool<GC_ActiveRedPacket>(1, true);
        CG_SendRedPacketPool = ObjPool.AddBareObjectPool<CG_SendRedPacket>(1, true);
        GC_SendTongRedPacketPool = ObjPool.AddBareObjectPool<GC_SendTongRedPacket>(1, true);
        CG_OpenRedPacketPool = ObjPool.AddBareObjectPool<CG_OpenRedPacket>(1, true);
        GC_SendRedPacketPool = ObjPool.AddBareObjectPool<GC_SendRedPacket>(1, true);
        CG_MoneyExchangePool = ObjPool.AddBareObjectPool<CG_MoneyExchange>(1, true);
        CG_ReqTongRedPacketPool = ObjPool.AddBareObjectPool<CG_ReqTongRedPacket>(1, true);
        GC_ShowRedPacketPool = ObjPool.AddBareObjectPool<GC_ShowRedPacket>(1, true);
        CG_ViewRedPacketPool = ObjPool.AddBareObjectPool<CG_ViewRedPacket>(1, true);
        CG_GetScenePlayerNumPool = ObjPool.AddBareObjectPool<CG_GetScenePlayerNum>(1, true);
        GC_ShowScenePlayerNumPool = ObjPool.AddBareObjectPool<GC_ShowScenePlayerNum>(1, true);
        GC_EventNoticePool = ObjPool.AddBareObjectPool<GC_EventNotice>(1, true);
        CG_ReqCmdRedPacketPool = ObjPool.AddBareObjectPool<CG_ReqCmdRedPacket>(1, true);
        GC_ShowCmdRedPacketPool = ObjPool.AddBareObjectPool<GC_ShowCmdRedPacket>(1, true);
        GC_JieYiSortUIInfoPool = ObjPool.AddBareObjectPool<GC_JieYiSortUIInfo>(1, true);
        CG_JieYiConfirmLeaderSortInfoPool = ObjPool.AddBareObjectPool<CG_JieYiConfirmLeaderSortInfo>(1, true);
        CG_Fashion_OperatePool = ObjPool.AddBareObjectPool<CG_Fashion_Operate>(1, true);
        GC_Fashion_DataPool = ObjPool.AddBareObjectPool<GC_Fashion_Data>(1, true);
        GC_RedPacketRedPointPool = ObjPool.AddBareObjectPool<GC_RedPacketRedPoint>(1, true);
        CG_LWPlotClientStoryCompletePool = ObjPool.AddBareObjectPool<CG_LWPlotClientStoryComplete>(1, true);
        GC_Auction_ChatGoodsInfoPool = ObjPool.AddBareObjectPool<GC_Auction_ChatGoodsInfo>(1, true);
        GC_Auction_ChatList_GoodsPool = ObjPool.AddBareObjectPool<GC_Auction_ChatList_Goods>(1, true);
        GC_Auction_MyChatGoodsListPool = ObjPool.AddBareObjectPool<GC_Auction_MyChatGoodsList>(1, true);
        GC_Sync_ServerValuePool = ObjPool.AddBareObjectPool<GC_Sync_ServerValue>(1, true);
        CG_ReNamePool = ObjPool.AddBareObjectPool<CG_ReName>(1, true);
        GC_ReNamePool = ObjPool.AddBareObjectPool<GC_ReName>(1, true);
        GC_Speech_BubblePool = ObjPool.AddBareObjectPool<GC_Speech_Bubble>(1, true);
        CG_TongSignPool = ObjPool.AddBareObjectPool<CG_TongSign>(1, true);
        GC_ShowRewardItemPool = ObjPool.AddBareObjectPool<GC_ShowRewardItem>(1, true);
        GC_RefreshVIPPool = ObjPool.AddBareObjectPool<GC_RefreshVIP>(1, true);
        CG_SendMusicScorePool = ObjPool.AddBareObjectPool<CG_SendMusicScore>(1, true);
        CG_GetUnlockGreenWeaponBonusPool = ObjPool.AddBareObjectPool<CG_GetUnlockGreenWeaponBonus>(1, true);
        GC_GetUnlockGreenWeaponBonus_RstPool = ObjPool.AddBareObjectPool<GC_GetUnlockGreenWeaponBonus_Rst>(1, true);
        GC_IDiaoyanNoticePool = ObjPool.AddBareObjectPool<GC_IDiaoyanNotice>(1, true);
        GC_IDiaoyan_RstPool = ObjPool.AddBareObjectPool<GC_IDiaoyan_Rst>(1, true);
        CG_IDiaoyan_ReqPool = ObjPool.AddBareObjectPool<CG_IDiaoyan_Req>(1, true);
        GC_Auction_FastBuyGoodsInfoPool = ObjPool.AddBareObjectPool<GC_Auction_FastBuyGoodsInfo>(1, true);
        CG_AskForTreasureMapPlusPosPool = ObjPool.AddBareObjectPool<CG_AskForTreasureMapPlusPos>(1, true);
        CG_ChatRoomPool = ObjPool.AddBareObjectPool<CG_ChatRoom>(1, true);
        GC_ChatRoomPool = ObjPool.AddBareObjectPool<GC_ChatRoom>(1, true);
        CG_ReqGrowRewardPool = ObjPool.AddBareObjectPool<CG_ReqGrowReward>(1, true);
        GC_GrowListPool = ObjPool.AddBareObjectPool<GC_GrowList>(1, true);
        GC_ChatRoomMemberListPool = ObjPool.AddBareObjectPool<GC_ChatRoomMemberList>(1, true);
        CG_KickTongVoiceMemberPool = ObjPool.AddBareObjectPool<CG_KickTongVoiceMember>(1, true);
        CG_SetTongVoiceMembersPool = ObjPool.AddBareObjectPool<CG_SetTongVoiceMembers>(1, true);
        CG_OperatingActivityGetRewardPool = ObjPool.AddBareObjectPool<CG_OperatingActivityGetReward>(1, true);
        GC_OperatingActivityGetRewardResultPool = ObjPool.AddBareObjectPool<GC_OperatingActivityGetRewardResult>(1, true);
        CG_QuickCombinePool = ObjPool.AddBareObjectPool<CG_QuickCombine>(1, true);
        GC_QuickCombinePool = ObjPool.AddBareObjectPool<GC_QuickCombine>(1, true);
        GC_SRS_RecommendMembersPool = ObjPool.AddBareObjectPool<GC_SRS_RecommendMembers>(1, true);
        CG_SRS_SearchMemberPool = ObjPool.AddBareObjectPool<CG_SRS_SearchMember>(1, true);
        CG_DialogSkipOrFinishPool = ObjPool.AddBareObjectPool<CG_DialogSkipOrFinish>(1, true);
        GC_CarnivalListPool = ObjPool.AddBareObjectPool<GC_CarnivalList>(1, true);
        GC_TongDataChanged_RstPool = ObjPool.AddBareObjectPool<GC_TongDataChanged_Rst>(1, true);
        CG_OperatingActivitySetRedPointPool = ObjPool.AddBareObjectPool<CG_OperatingActivitySetRedPoint>(1, true);
        CG_PushNotificationPool = ObjPool.AddBareObjectPool<CG_PushNotification>(1, true);
        GC_FastFriendRequestPool = ObjPool.AddBareObjectPool<GC_FastFriendRequest>(1, true);
        CG_FastFriendRequestActionPool = ObjPool.AddBareObjectPool<CG_FastFriendRequestAction>(1, true);
        GC_Auction_RefreshDirectPool = ObjPool.AddBareObjectPool<GC_Auction_RefreshDirect>(1, true);
        GC_Marriage_QuestionPool = ObjPool.AddBareObjectPool<GC_Marriage_Question>(1, true);
        CG_Marriage_AnswerPool = ObjPool.AddBareObjectPool<CG_Marriage_Answer>(1, true);
        CG_Marrige_MarryOperationPool = ObjPool.AddBareObjectPool<CG_Marrige_MarryOperation>(1, true);
        GC_Marrige_MarryOperationPool = ObjPool.AddBareObjectPool<GC_Marrige_MarryOperation>(1, true);
        CG_OperationActivityPool = ObjPool.AddBareObjectPool<CG_OperationActivity>(1, true);
        GC_SoloArenaPool = ObjPool.AddBareObjectPool<GC_SoloArena>(1, true);
        CG_TreasureMapPlusChangePool = ObjPool.AddBareObjectPool<CG_TreasureMapPlusChange>(1, true);
        GC_JieHun_Relation_DataPool = ObjPool.AddBareObjectPool<GC_JieHun_Relation_Data>(1, true);
        CG_YunXiaoWar_OperatePool = ObjPool.AddBareObjectPool<CG_YunXiaoWar_Operate>(1, true);
        GC_YunXiaoWar_DataPool = ObjPool.AddBareObjectPool<GC_YunXiaoWar_Data>(1, true);
        CG_GiftCodePool = ObjPool.AddBareObjectPool<CG_GiftCode>(1, true);
        GC_GiftCodePool = ObjPool.AddBareObjectPool<GC_GiftCode>(1, true);
        CG_YouJieItemBuyPool = ObjPool.AddBareObjectPool<CG_YouJieItemBuy>(1, true);
        GC_YouJieItemBuyPool = ObjPool.AddBareObjectPool<GC_YouJieItemBuy>(1, true);
        CG_YouJieItemUsePool = ObjPool.AddBareObjectPool<CG_YouJieItemUse>(1, true);
        CG_PresonalSpaceInfoPool = ObjPool.AddBareObjectPool<CG_PresonalSpaceInfo>(1, true);
        GC_PresonalSpaceInfoPool = ObjPool.AddBareObjectPool<GC_PresonalSpaceInfo>(1, true);
        GC_AutoSearchToNPCPool = ObjPool.AddBareObjectPool<GC_AutoSearchToNPC>(1, true);
        GC_MarrySceneinfoPool = ObjPool.AddBareObjectPool<GC_MarrySceneinfo>(1, true);
        GC_MarrySceneListPool = ObjPool.AddBareObjectPool<GC_MarrySceneList>(1, true);
        CG_GoMarryScenePool = ObjPool.AddBareObjectPool<CG_GoMarryScene>(1, true);
        CG_GreenWeaponUnlockReqPool = ObjPool.AddBareObjectPool<CG_GreenWeaponUnlockReq>(1, true);
        GC_PushGiftUpdatePool = ObjPool.AddBareObjectPool<GC_PushGiftUpdate>(1, true);
        CG_BuyPushGiftPool = ObjPool.AddBareObjectPool<CG_BuyPushGift>(1, true);
        CG_WeddingVowPool = ObjPool.AddBareObjectPool<CG_WeddingVow>(1, true);
        CG_GetOffLineExpPool = ObjPool.AddBareObjectPool<CG_GetOffLineExp>(1, true);
        CG_PresonalSpaceFriendListPool = ObjPool.AddBareObjectPool<CG_PresonalSpaceFriendList>(1, true);
        GC_PresonalSpaceFriendListPool = ObjPool.AddBareObjectPool<GC_PresonalSpaceFriendList>(1, true);
        CG_MWXBAnswerQuestionResultPool = ObjPool.AddBareObjectPool<CG_MWXBAnswerQuestionResult>(1, true);
        CG_JieHun_ChangePosePool = ObjPool.AddBareObjectPool<CG_JieHun_ChangePose>(1, true);
        GC_FullUIEffectPool = ObjPool.AddBareObjectPool<GC_FullUIEffect>(1, true);
        CG_OB2017_FanliPool = ObjPool.AddBareObjectPool<CG_OB2017_Fanli>(1, true);
        GC_OB2017_FanliPool = ObjPool.AddBareObjectPool<GC_OB2017_Fanli>(1, true);
        CG_WishVowPool = ObjPool.AddBareObjectPool<CG_WishVow>(1, true);
        CG_WishVowRepPool = ObjPool.AddBareObjectPool<CG_WishVowRep>(1, true);
        CG_ReqWishInfoPool = ObjPool.AddBareObjectPool<CG_ReqWishInfo>(1, true);
        GC_WishPlayerinfoPool = ObjPool.AddBareObjectPool<GC_WishPlayerinfo>(1, true);
        GC_WishRepinfoPool = ObjPool.AddBareObjectPool<GC_WishRepinfo>(1, true);
        GC_SRS_WishInfosPool = ObjPool.AddBareObjectPool<GC_SRS_WishInfos>(1, true);
        GC_QingRenJieQuestionPool = ObjPool.AddBareObjectPool<GC_QingRenJieQuestion>(1, true);
        CG_QingRenJieQuestionPool = ObjPool.AddBareObjectPool<CG_QingRenJieQuestion>(1, true);
        GC_ValentinePool = ObjPool.AddBareObjectPool<GC_Valentine>(1, true);
        CG_ValentinePool = ObjPool.AddBareObjectPool<CG_Valentine>(1, true);
        GC_ShowValentineResultPool = ObjPool.AddBareObjectPool<GC_ShowValentineResult>(1, true);
        GC_ShiTuListUIPlayerInfoPool = ObjPool.AddBareObjectPool<GC_ShiTuListUIPlayerInfo>(1, true);
        CG_ShiTuListUIOpTypePool = ObjPool.AddBareObjectPool<CG_ShiTuListUIOpType>(1, true);
        GC_PBShiTuRelationAllDataPool = ObjPool.AddBareObjectPool<GC_PBShiTuRelationAllData>(1, true);
        CG_ShiTuGiftBagOpTypePool = ObjPool.AddBareObjectPool<CG_ShiTuGiftBagOpType>(1, true);
        CG_SRS_SendTaskInfo_ReqPool = ObjPool.AddBareObjectPool<CG_SRS_SendTaskInfo_Req>(1, true);
        CG_AppraiseTeacherPool = ObjPool.AddBareObjectPool<CG_AppraiseTeacher>(1, true);
        GC_UpdateItemCDPool = ObjPool.AddBareObjectPool<GC_UpdateItemCD>(1, true);
        CG_UnlockGemSpiritPool = ObjPool.AddBareObjectPool<CG_UnlockGemSpirit>(1, true);
        GC_GemSpiritInfoPool = ObjPool.AddBareObjectPool<GC_GemSpiritInfo>(1, true);
        CG_SendTaskInfo_ReqPool = ObjPool.AddBareObjectPool<CG_SendTaskInfo_Req>(1, true);
        GC_CurInvitionInfoPool = ObjPool.AddBareObjectPool<GC_CurInvitionInfo>(1, true);
        CG_UseInvitionCodePool = ObjPool.AddBareObjectPool<CG_UseInvitionCode>(1, true);
        CG_GetInvitionAwardPool = ObjPool.AddBareObjectPool<CG_GetInvitionAward>(1, true);
        GC_GetInvitionAwardPool = ObjPool.AddBareObjectPool<GC_GetInvitionAward>(1, true);
        GC_ClientTalkToServerTypePool = ObjPool.AddBareObjectPool<GC_ClientTalkToServerType>(1, true);
        CG_ReqAcrossServerBattleOpPool = ObjPool.AddBareObjectPool<CG_ReqAcrossServerBattleOp>(1, true);
        GC_AcrossServerBattleMatchResultPool = ObjPool.AddBareObjectPool<GC_AcrossServerBattleMatchResult>(1, true);
        GC_AcrossServerBattleInfoPool = ObjPool.AddBareObjectPool<GC_AcrossServerBattleInfo>(1, true);
        GC_AcrossServerBattleRankListPool = ObjPool.AddBareObjectPool<GC_AcrossServerBattleRankList>(1, true);
        GC_AcrossServerBattleResultListPool = ObjPool.AddBareObjectPool<GC_AcrossServerBattleResultList>(1, true);
        CG_SpringActivityPool = ObjPool.AddBareObjectPool<CG_SpringActivity>(1, true);
        GC_SpringActivityPool = ObjPool.AddBareObjectPool<GC_SpringActivity>(1, true);
        CG_RemoveShiTuRelationPool = ObjPool.AddBareObjectPool<CG_RemoveShiTuRelation>(1, true);
        GC_FoolsActivityPool = ObjPool.AddBareObjectPool<GC_FoolsActivity>(1, true);
        CG_FoolsActivityPool = ObjPool.AddBareObjectPool<CG_FoolsActivity>(1, true);
        CG_TongRestaurantPool = ObjPool.AddBareObjectPool<CG_TongRestaurant>(1, true);
        GC_TongRestaurantPool = ObjPool.AddBareObjectPool<GC_TongRestaurant>(1, true);
        GC_AskForTanchunTreasurePos_RstPool = ObjPool.AddBareObjectPool<GC_AskForTanchunTreasurePos_Rst>(1, true);
        CG_ReportPlayerInformationPool = ObjPool.AddBareObjectPool<CG_ReportPlayerInformation>(1, true);
        GC_JiuZhouRankListPool = ObjPool.AddBareObjectPool<GC_JiuZhouRankList>(1, true);
        GC_JiuZhouRecordListPool = ObjPool.AddBareObjectPool<GC_JiuZhouRecordList>(1, true);
        GC_JiuZhouLevelAwardListPool = ObjPool.AddBareObjectPool<GC_JiuZhouLevelAwardList>(1, true);
        CG_JiuZhouLevelAwardGetPool = ObjPool.AddBareObjectPool<CG_JiuZhouLevelAwardGet>(1, true);
        GC_JiuZhouLevelAwardGetPool = ObjPool.AddBareObjectPool<GC_JiuZhouLevelAwardGet>(1, true);
        GC_JiuZhouSeasonAwardDataPool = ObjPool.AddBareObjectPool<GC_JiuZhouSeasonAwardData>(1, true);
        CG_JiuZhouSeasonAwardGetPool = ObjPool.AddBareObjectPool<CG_JiuZhouSeasonAwardGet>(1, true);
        GC_JiuZhouResultPool = ObjPool.AddBareObjectPool<GC_JiuZhouResult>(1, true);
        CG_JiuZhouEnterPool = ObjPool.AddBareObjectPool<CG_JiuZhouEnter>(1, true);
        GC_JiuZhouEnterPool = ObjPool.AddBareObjectPool<GC_JiuZhouEnter>(1, true);
        CG_JiuZhouMatchPool = ObjPool.AddBareObjectPool<CG_JiuZhouMatch>(1, true);
        GC_JiuZhouMatchPool = ObjPool.AddBareObjectPool<GC_JiuZhouMatch>(1, true);
        GC_SycnShengShouDataPool = ObjPool.AddBareObjectPool<GC_SycnShengShouData>(1, true);
        CG_UnLockShengShouPosPool = ObjPool.AddBareObjectPool<CG_UnLockShengShouPos>(1, true);
        GC_ShengShouUnlockPosResultPool = ObjPool.AddBareObjectPool<GC_ShengShouUnlockPosResult>(1, true);
        CG_ShengShouUpgradePosLvPool = ObjPool.AddBareObjectPool<CG_ShengShouUpgradePosLv>(1, true);
        GC_ShengShouUpgradePosResultPool = ObjPool.AddBareObjectPool<GC_ShengShouUpgradePosResult>(1, true);
        CG_ShengShouXiLianPosAtbPool = ObjPool.AddBareObjectPool<CG_ShengShouXiLianPosAtb>(1, true);
        GC_ShengShouXiLianPosResultPool = ObjPool.AddBareObjectPool<GC_ShengShouXiLianPosResult>(1, true);
        CG_ShengShouActivatePool = ObjPool.AddBareObjectPool<CG_ShengShouActivate>(1, true);
        GC_ShengShouActivateResultPool = ObjPool.AddBareObjectPool<GC_ShengShouActivateResult>(1, true);
        CG_Item_Lianhua_ReqPool = ObjPool.AddBareObjectPool<CG_Item_Lianhua_Req>(1, true);
        GC_Item_Lianhua_ResultPool = ObjPool.AddBareObjectPool<GC_Item_Lianhua_Result>(1, true);
        CG_TongLeagueVersusInfo_ReqPool = ObjPool.AddBareObjectPool<CG_TongLeagueVersusInfo_Req>(1, true);
        GC_TongLeagueAllVersusData_ResultPool = ObjPool.AddBareObjectPool<GC_TongLeagueAllVersusData_Result>(1, true);
        GC_TongLeagueHistory_ResultPool = ObjPool.AddBareObjectPool<GC_TongLeagueHistory_Result>(1, true);
        GC_TongLeagueScore_ResultPool = ObjPool.AddBareObjectPool<GC_TongLeagueScore_Result>(1, true);
        CG_TongLeagueWarPool = ObjPool.AddBareObjectPool<CG_TongLeagueWar>(1, true);
        GC_TongLeagueWarPool = ObjPool.AddBareObjectPool<GC_TongLeagueWar>(1, true);
        GC_TongLeagueRankListPool = ObjPool.AddBareObjectPool<GC_TongLeagueRankList>(1, true);
        CG_LongHunChangePool = ObjPool.AddBareObjectPool<CG_LongHunChange>(1, true);
        CG_PartnerPool = ObjPool.AddBareObjectPool<CG_Partner>(1, true);
        GC_PartnerPool = ObjPool.AddBareObjectPool<GC_Partner>(1, true);
        CG_TransferPool = ObjPool.AddBareObjectPool<CG_Transfer>(1, true);
        CG_SRS_TongLeagueApply_ReqPool = ObjPool.AddBareObjectPool<CG_SRS_TongLeagueApply_Req>(1, true);
        CG_GetOpenServerInfoPool = ObjPool.AddBareObjectPool<CG_GetOpenServerInfo>(1, true);
        GC_GetOpenServerInfoPool = ObjPool.AddBareObjectPool<GC_GetOpenServerInfo>(1, true);
        CG_SRS_TongLeagueTryApply_ReqPool = ObjPool.AddBareObjectPool<CG_SRS_TongLeagueTryApply_Req>(1, true);
        GC_SRS_TongLeagueTryApply_ResultPool = ObjPool.AddBareObjectPool<GC_SRS_TongLeagueTryApply_Result>(1, true);
        CG_ReturnReward_ReqPool = ObjPool.AddBareObjectPool<CG_ReturnReward_Req>(1, true);
        GC_ReturnReward_ResultPool = ObjPool.AddBareObjectPool<GC_ReturnReward_Result>(1, true);
        CG_MountEquip_ReqPool = ObjPool.AddBareObjectPool<CG_MountEquip_Req>(1, true);
        GC_MountEquip_RstPool = ObjPool.AddBareObjectPool<GC_MountEquip_Rst>(1, true);
        CG_HuiZhanBaFangMatch_ReqPool = ObjPool.AddBareObjectPool<CG_HuiZhanBaFangMatch_Req>(1, true);
        GC_HuiZhanBaFangMatch_RespPool = ObjPool.AddBareObjectPool<GC_HuiZhanBaFangMatch_Resp>(1, true);
        GC_HuiZhanBaFangBattlePlayrerListPool = ObjPool.AddBareObjectPool<GC_HuiZhanBaFangBattlePlayrerList>(1, true);
        GC_HuiZhanBaFangBattleInfoPool = ObjPool.AddBareObjectPool<GC_HuiZhanBaFangBattleInfo>(1, true);
        CG_MyRankNum_ReqPool = ObjPool.AddBareObjectPool<CG_MyRankNum_Req>(1, true);
        GC_MyRankNum_RstPool = ObjPool.AddBareObjectPool<GC_MyRankNum_Rst>(1, true);
        CG_RoleItemAwakenPool = ObjPool.AddBareObjectPool<CG_RoleItemAwaken>(1, true);
        GC_RoleItemAwakenPool = ObjPool.AddBareObjectPool<GC_RoleItemAwaken>(1, true);
        CG_TongMijingOperationPool = ObjPool.AddBareObjectPool<CG_TongMijingOperation>(1, true);
        GC_TongMijingOperationRstPool = ObjPool.AddBareObjectPool<GC_TongMijingOperationRst>(1, true);
        CG_QiHunReqSummonPool = ObjPool.AddBareObjectPool<CG_QiHunReqSummon>(1, true);
        GC_QiHunRespSummonRsultPool = ObjPool.AddBareObjectPool<GC_QiHunRespSummonRsult>(1, true);
        CG_QiHunReqdevourPool = ObjPool.AddBareObjectPool<CG_QiHunReqdevour>(1, true);
        GC_QiHunRespDevourResultPool = ObjPool.AddBareObjectPool<GC_QiHunRespDevourResult>(1, true);
        CG_QiHunReqChgLockStatePool = ObjPool.AddBareObjectPool<CG_QiHunReqChgLockState>(1, true);
        GC_QiHunRespChgLockStatePool = ObjPool.AddBareObjectPool<GC_QiHunRespChgLockState>(1, true);
        CG_QiHunReqEquipOperationPool = ObjPool.AddBareObjectPool<CG_QiHunReqEquipOperation>(1, true);
        GC_QiHunRespEquipOperationPool = ObjPool.AddBareObjectPool<GC_QiHunRespEquipOperation>(1, true);
        CG_WeeklyActiveBonusOperationPool = ObjPool.AddBareObjectPool<CG_WeeklyActiveBonusOperation>(1, true);
        GC_WeeklyActiveBonusOperation_RstPool = ObjPool.AddBareObjectPool<GC_WeeklyActiveBonusOperation_Rst>(1, true);
        CG_GroupVsPool = ObjPool.AddBareObjectPool<CG_GroupVs>(1, true);
        GC_GroupVsServerDuelPool = ObjPool.AddBareObjectPool<GC_GroupVsServerDuel>(1, true);
        CG_NineTripodZhuHunPool = ObjPool.AddBareObjectPool<CG_NineTripodZhuHun>(1, true);
        GC_NineTripodZhuHunPool = ObjPool.AddBareObjectPool<GC_NineTripodZhuHun>(1, true);
    }

    #endregion
}
