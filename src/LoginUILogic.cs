using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using System.Collections;
using System.Text;
using System.Threading;
using BelvoLin;
using GCGame.Table;
using GCGame;
using WellaTra;
using LuaFramework;

public class LoginUILogic : MonoBehaviour
{

    public class LoginRoleInfo
    {
        public NewPlayerSceneInfo newPlayerSceneInfo;
        public Scene roleScene;
        public AsyncOperation m_AsyncOp;
        public string sceneName;
    }

    public enum LoginSelect : byte
    {
        UserNameAndPassword = 0,
        StartLogin,
        ReLogin,
        RoleChoose,
        RoleCreate,
    }

    public enum UpdateMessageType
    {
        HideMessage = 0,
        Notify_HowManyResToDownload,
        Notify_ReRunResourceUpdateLogic,
        Notify_DiskSpaceIsFull,
        Notify_AppVersionIsNotMatch,
        Notify_WELLATRAInitFailed,
        Notify_WELLATRAGetHostFailed,
        Notify_UpdateError_NeedReboot,
        Notify_NoNetWork,
        Notify_GetRemoteAppVersionNoNetWork,
        Notify_NeedReboot,
    };

    public static int maxLoadRoleSceneCount = 4;
    public static LoginSelect LoginSelectType = LoginSelect.StartLogin;

    public string[] roleNameArray = new []{
        "RenZu_1", "XianZu_2", "YaoZu_1", "YouXia_2", "RenZu_2", "XianZu_1", "YaoZu_2", "YouXia_1", "wuzun_1", "wuzun_2", "FeiYu_1", "FeiYu_2", "QuanShi_1", "QuanShi_2"
    };

    public string[] roleSceneNameArray = new []{
        "RenZu", "YaoZu", "XianZu", "FeiYu", "QuanShi"
    };

    public Dictionary<string, LoginRoleInfo> m_LoginRoleInfoDic = new Dictionary< string, LoginRoleInfo>();

    public delegate void OnCreateRoleLoadSceneFinished(String charName);

    public OnCreateRoleLoadSceneFinished m_OnCreateRoleLoadSceneFinished;

    public List<string> m_LoginSceneList = new List<string>();

    private string lastLoadScene;
    private List<string> isLoadingOrUnloadingList = new List<string>();
    private List<AssetBundle> roleChooseSceneBundles = new List<AssetBundle>(4);

    public bool IsSDkGetServerList = false;
    public UpdateLoadingBar m_UpdateLoadingBar;

    public GameObject m_ResDownloadTip;
    public UILabel m_LabelResDownloadTip;
    public UpdateMessageType m_UpdateMessageType = UpdateMessageType.HideMessage;
    public GameObject cancleButton;

    //2个按钮时，按钮1的位置
    public Transform OkButton;
    public Vector2 OkButton1Pos;
    //一个按钮时，按钮1的位置
    public Vector2 OkButton2Pos;

    public UILabel LabelOk;

    public UILabel LabelCancle;

    public GameObject m_CameraUI;

    public Animation m_DengLuSceneAni = null;//背景动画

    public Animation m_DengLuCemeraAni = null;//相机动画

    public GameObject m_DengLuRoot = null;

    public GameObject m_LoadingLogin = null;//进入游戏的loading图

    public GameObject m_DengLuEffect = null;

    [HideInInspector]
    public Animation m_CameraAni = null;
    [HideInInspector]
    public GameObject m_SanXianEffect1 = null;
    [HideInInspector]
    public GameObject m_SanXianEffect2 = null;
    [HideInInspector]
    public GameObject m_NvYaoEffect1 = null;

    private static bool m_isSplashScreen = false;

    public Scene LoginScene;

    private static bool m_bFirstEnterGame = true;

    private GameObject m_curController;

    public GameObject m_SplashScreenRoot;
    public GameObject m_SplashScreenLogo;
    public GameObject m_SplashScreenBg;

    private UpdateHelper m_curUpdateHelper = null;

    private bool m_bUpdating = false;
    private UpdateHelper.UpdateStep m_lastUpateStep = UpdateHelper.UpdateStep.CheckVersion;

    private int repeatingServerListState = 0;

    public static bool BHasShowUpdateNotice = false;

    private bool m_bDonwloadFile = false;

    private const string BuglyAndroidAppID = "YOUR_BUGLY_ANDROID_APP_ID";
    private const string BuglyIOSAppID = "YOUR_BUGLY_IOS_APP_ID";

    private static int m_CreateInstanceCount = 0;

    private bool isFinishWithDownloadRes = false;
    private bool isFinishWithDownloadDll = false;

    private GameObject model;

    private static LoginUILogic m_instance;

    public static LoginUILogic Instance()
    {
        return m_instance;
    }


    [DontAddProfilerSampling]
    void Awake()
    {
        m_instance = this;

        repeatingServerListState = 0;
        IsSDkGetServerList = PlayerPreferenceData.SDKServerList;

        ProfilerWrapper.SetMainThread(Thread.CurrentThread);

        m_CreateInstanceCount++;
        if (m_CreateInstanceCount == 1)
        {
            m_bFirstEnterGame = true;
        }
        else
        {
            m_bFirstEnterGame = false;
        }

        m_bAppFirstRun = PlayerPreferenceData.IsAppFirstRun;

        if (m_bFirstEnterGame)
        {
            SDKCallback.Instance().Init();
            SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.AppStart);

			if (PlayerPreferenceData.IsAppFirstRun)
			{
				SDKCallback.Instance().gameEvent (UserBehaviorDefine.EnumIndex.AppFistRun);
			}

            SetInitConfig();
        }
        else
        {
            if (Utils.IsScanLogin())
            {
                StartCheckAppVersion();
            }
            else
            {
                SDKGetServerList();
            }
        }

		GameManager.gameManager.ClientNetType = GlobalDefine.ClientNetConnectType.OnLine;
	
	}

    IEnumerator CheckSdkInitState()
    {
        yield return new WaitForSeconds(10f);
        if(!SDKCallback.Instance().IsInitSuccess())
        {
            WELLATRAInitFailedUI(9547);//SDK初始化超时
        }
    }

    public void SDKInitSucc()
    {
        m_ResDownloadTip.SetActive(false);
    }

    public void StartCheckSdkInit()
    {
        StartCoroutine(CheckSdkInit());
    }

    public IEnumerator CheckSdkInit()
    {
        yield return new WaitForSeconds(1f);
        SDKCallback.Instance().Init();
    }

    //激活启动画面
    public void SplashScreen()
    {
        Invoke("SplashScreenEnd", 0.05f);
    }

    private void SplashScreenEnd()
    {
        SDKCallback.Instance().SplashScreenEnd();
    }


    void SetInitConfig()
    {
        SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.InitGameConfig);

        Screen.orientation = ScreenOrientation.AutoRotation;

        Screen.autorotateToLandscapeLeft = true;
        Screen.autorotateToLandscapeRight = true;
        Screen.autorotateToPortrait = false;
        Screen.autorotateToPortraitUpsideDown = false;

        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        Application.targetFrameRate = 30;

        if (m_bFirstEnterGame)
        {
            SetBuglyConfig();
            PlatformHelper.Instance().InitCellphoneFeedback("1");
            RemotePushNotification.Register();
        }
    }

    void SetBuglyConfig()
    {
        BuglyAgent.EnableExceptionHandler();
#if UNITY_ANDROID && !UNITY_EDITOR
		BuglyAgent.ConfigDebugMode(true);
		BuglyAgent.ConfigAutoReportLogLevel(LogSeverity.LogError);
		BuglyAgent.InitWithAppId(BuglyAndroidAppID);
#endif

#if UNITY_IPHONE && !UNITY_EDITOR
		BuglyAgent.ConfigDebugMode(true);        
		BuglyAgent.ConfigAutoReportLogLevel(LogSeverity.LogError);
		BuglyAgent.ConfigAutoQuitApplication(true);
		BuglyAgent.InitWithAppId(BuglyIOSAppID);
#endif
	}

	public void LoginSceneInit()
	{
		LoginScene = SceneManager.GetSceneByName("Login");
	}


	public void StartLoadRoleChooseScene(string name, OnCreateRoleLoadSceneFinished delFinish)
	{
		m_OnCreateRoleLoadSceneFinished = delFinish;
		StartCoroutine(SingleRoleSceneInit(name));
	}

	public IEnumerator SingleRoleSceneInit(string sceneName)
	{
		while (isLoadingOrUnloadingList.Count > 0)
			yield return null;

		string raceName= string.Empty;

		if(sceneName == "RenZu" || sceneName == "YouXia")
		{
			raceName = "RenZu";
		}
		else if(sceneName == "XianZu" || sceneName == "wuzun")
		{
			raceName = "XianZu";
		}
		else if(sceneName == "QuanShi")
		{
			raceName = "YaoZu";
		}
		else
		{
			raceName = sceneName;
		}

		LoginRoleInfo lrInfo = new LoginRoleInfo();
		lrInfo.sceneName = "Login_" + raceName;

		if (!m_LoginSceneList.Contains(raceName))
		{
			isLoadingOrUnloadingList.Add(raceName);

			yield return StartCoroutine(BundleManager.LoadSceneBundle(lrInfo.sceneName, LoadSceneBundleFinish));

			lrInfo.m_AsyncOp = SceneManager.LoadSceneAsync(lrInfo.sceneName, LoadSceneMode.Additive);
			yield return lrInfo.m_AsyncOp;

			m_LoginRoleInfoDic.Add(sceneName,lrInfo);
			m_LoginSceneList.Add(raceName);

			isLoadingOrUnloadingList.Remove(raceName);
		}
		else
		{
            if (!m_LoginRoleInfoDic.ContainsKey(sceneName))
            {
                m_LoginRoleInfoDic.Add(sceneName, lrInfo);
            }
		}

        lrInfo.roleScene = SceneManager.GetSceneByName("Login_"+raceName);
        string npsNodeName = sceneName.ToLower() + "_xuanren_scene";
        lrInfo.newPlayerSceneInfo = GameObject.Find(npsNodeName).GetComponent<NewPlayerSceneInfo>();
        lrInfo.newPlayerSceneInfo.RaceName = raceName;
        lrInfo.newPlayerSceneInfo.m_CameraAni1 = lrInfo.newPlayerSceneInfo.NewPlayer2.GetComponentInChildren<Animation>();
        lrInfo.newPlayerSceneInfo.m_CameraAni2 = lrInfo.newPlayerSceneInfo.NewPlayer1.GetComponentInChildren<Animation>();

        if (sceneName.ToLower() == "renzu")
        {
            m_CameraAni = lrInfo.newPlayerSceneInfo.SceneCamera.GetComponent<Animation>();
        }

        if (sceneName.ToLower() == "yaozu")
        {
            m_NvYaoEffect1 = lrInfo.newPlayerSceneInfo.Obj_1;
        }

        if (sceneName.ToLower() == "xianzu")
        {
            m_SanXianEffect1 = lrInfo.newPlayerSceneInfo.Obj_1;

            m_SanXianEffect2 = lrInfo.newPlayerSceneInfo.Obj_2;
        }

        lrInfo.newPlayerSceneInfo.m_InitRotation1 = lrInfo.newPlayerSceneInfo.NewPlayer1.transform.localRotation;
        lrInfo.newPlayerSceneInfo.m_InitRotation2 = lrInfo.newPlayerSceneInfo.NewPlayer2.transform.localRotation;
        lrInfo.newPlayerSceneInfo.m_InitChooseRotation = lrInfo.newPlayerSceneInfo.CurrertPlayer.transform.localRotation;

        if(m_OnCreateRoleLoadSceneFinished != null)
            m_OnCreateRoleLoadSceneFinished.Invoke(sceneName);

        if (m_LoginSceneList.Count > maxLoadRoleSceneCount)
        {
            string delSceneName = null;
            string delSceneKey= null;

            foreach (var key in m_LoginSceneList)
            {
                if (key != raceName && key != lastLoadScene)
                {
                    delSceneName = key;
                    delSceneKey =  key;
                    break;
                }
            }

            if (delSceneName != null && delSceneKey != null)
            {
                isLoadingOrUnloadingList.Add(delSceneKey);
                m_LoginSceneList.Remove(delSceneKey);
                yield return SceneManager.UnloadSceneAsync(delSceneName);
                Resources.UnloadUnusedAssets();
                isLoadingOrUnloadingList.Remove(delSceneKey);
            }
        }

        lastLoadScene = raceName;
    }

    private void LoadSceneBundleFinish(string sceneName, AssetBundle bundle)
    {
        if (bundle == null || roleChooseSceneBundles.Contains(bundle))
            return;

        roleChooseSceneBundles.Add(bundle);
    }

    private bool needPreloadScene = true;
    private void PreLoadRoleScene()
    {
        if (needPreloadScene)
        {
            for (int i = 0; i < maxLoadRoleSceneCount; i++)
            {
                StartLoadRoleChooseScene(roleSceneNameArray[i], null);
            }
            needPreloadScene = false;
        }
    }

    void OnDestroy()
    {
        m_instance = null;

        for (int i = 0; i < roleChooseSceneBundles.Count; i++)
        {
            AssetBundle bundle = roleChooseSceneBundles[i];
            if (bundle != null)
                bundle.Unload(false);
        }
        roleChooseSceneBundles.Clear();
    }

    IEnumerator BeginInitGame()
    {
        if (PlayerPreferenceData.IsAppFirstRun)
        {
            PlayerPreferenceData.IsAppFirstRun = false;
            UserConfigData.SetSystemDefault();
        }
        m_CameraUI.SetActive(true);
        m_UpdateLoadingBar.gameObject.SetActive(true);
        m_UpdateLoadingBar.SetLoadingPrecent(0.0f);
		m_UpdateLoadingBar.SetStateString (string.Empty);

        BeginCheckRes();

        yield return null;
    }

    public void WELLATRAInitFailedUI(int strId)
    {
        m_LabelResDownloadTip.text = Utils.GetDicByID(strId);

        m_ResDownloadTip.SetActive(true);

        m_UpdateMessageType = UpdateMessageType.Notify_WELLATRAInitFailed;
        ChangeOkButtonPos(m_UpdateMessageType);
    }

    public void WELLATRAMessageUI(string str)
    {
        m_LabelResDownloadTip.text = str;

        m_ResDownloadTip.SetActive(true);

        m_UpdateMessageType = UpdateMessageType.Notify_WELLATRAInitFailed;
        ChangeOkButtonPos(m_UpdateMessageType);
    }
   
    public void WELLATRAGetHostFailedUI(int strId = 9547)
    {
        m_LabelResDownloadTip.text = Utils.GetDicByID(strId);

        m_ResDownloadTip.SetActive(true);

        m_UpdateMessageType = UpdateMessageType.Notify_WELLATRAGetHostFailed;
        ChangeOkButtonPos(m_UpdateMessageType);
    }

    public void ChangeOkButtonPos(UpdateMessageType updateMessageType)
    {
        switch(updateMessageType)
        {
            case UpdateMessageType.HideMessage:
            case UpdateMessageType.Notify_AppVersionIsNotMatch:
            case UpdateMessageType.Notify_UpdateError_NeedReboot:
            case UpdateMessageType.Notify_NoNetWork:
            case UpdateMessageType.Notify_NeedReboot:
                cancleButton.SetActive(false);

                OkButton.localPosition = OkButton2Pos;
                LabelOk.text = UpdateTips.GetTipByID(27);

                break;

            case UpdateMessageType.Notify_DiskSpaceIsFull:
                cancleButton.SetActive(false);

                OkButton.localPosition = OkButton2Pos;
                LabelOk.text = UpdateTips.GetTipByID(27);
 
                break;
            
            case UpdateMessageType.Notify_HowManyResToDownload:
                cancleButton.SetActive(true);

                OkButton.localPosition = OkButton1Pos;
				LabelOk.text = UpdateTips.GetTipByID(27);
  
                break;

			case UpdateMessageType.Notify_ReRunResourceUpdateLogic:
				cancleButton.SetActive(false);

				OkButton.localPosition = OkButton2Pos;
				LabelOk.text = UpdateTips.GetTipByID(31);
				break;
            case UpdateMessageType.Notify_WELLATRAInitFailed:
                cancleButton.SetActive(false);
                OkButton.gameObject.SetActive(false);
                LabelOk.text = UpdateTips.GetTipByID(27);
                break;
            case UpdateMessageType.Notify_WELLATRAGetHostFailed:
                OkButton.gameObject.SetActive(true);
                cancleButton.SetActive(true);
                LabelOk.text = UpdateTips.GetTipByID(33);// "重试";
                LabelCancle.text = UpdateTips.GetTipByID(34);// "退出游戏";
                OkButton.localPosition = OkButton1Pos;
                break;
        }
    }

    void OnDoDownload()
    {
        switch(m_UpdateMessageType)
        {
            case UpdateMessageType.HideMessage:
                m_ResDownloadTip.SetActive(false);
                break;
            case UpdateMessageType.Notify_DiskSpaceIsFull:
                m_ResDownloadTip.SetActive(false);
                m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(30));
                break;
                
            case UpdateMessageType.Notify_HowManyResToDownload:
                SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.HotUpdate_UserConfirmDownloadResFile);
                m_bDonwloadFile = true;
                m_ResDownloadTip.SetActive(false);
                m_curUpdateHelper.DownloadCurFileList();
                break;
			case UpdateMessageType.Notify_ReRunResourceUpdateLogic:
				m_bDonwloadFile = true;
				m_ResDownloadTip.SetActive(false);

				m_UpdateMessageType = UpdateMessageType.Notify_HowManyResToDownload;

				m_UpdateLoadingBar.FoceChangeLoadingPercent(0);

                ChangeOkButtonPos(m_UpdateMessageType);
				
				BeginCheckRes();

				break;
            case UpdateMessageType.Notify_WELLATRAInitFailed:
                Application.Quit();
                break;
            case UpdateMessageType.Notify_WELLATRAGetHostFailed:
                Instance().SDKGetHost();
                m_ResDownloadTip.SetActive(false);
                break;
            case UpdateMessageType.Notify_UpdateError_NeedReboot:
                Application.Quit();
                break;
            case UpdateMessageType.Notify_NoNetWork:
                Application.Quit();
                break;
            case UpdateMessageType.Notify_NeedReboot:
                Application.Quit();
                break;
        }
    }

    void OnCancelDownload()
    {
        switch(m_UpdateMessageType)
        {
            case UpdateMessageType.Notify_HowManyResToDownload:
                m_ResDownloadTip.SetActive(false);
                m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(19));

                SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.HotUpdate_UserCancleLoadRemoteFile);
                break;
            case UpdateMessageType.Notify_DiskSpaceIsFull:
                m_ResDownloadTip.SetActive(false);
                m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(30));
                break;
            case UpdateMessageType.Notify_WELLATRAGetHostFailed:
                Application.Quit();
                break;
        }
    }

    IEnumerator RequestServerList()
    {
        m_UpdateLoadingBar.SetLoadingPrecent(0.4f);

        m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(20));
        if (LoginData.serverListData.Count > 0)
        {
            m_UpdateLoadingBar.SetLoadingPrecent(0.5f);

            m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(23));
            yield return StartCoroutine(BeginCheckAppVersion());
            yield break;
        }

        SDKGetServerList();
    }

    private delegate void WWWLoadFileCallBack(string path, string listText, bool overWrite);
    IEnumerator LoadFileListFile(string assetBundleListPath, WWWLoadFileCallBack loadCallBack, bool overWrite)
    {
        using (WWW www = new WWW(assetBundleListPath))
        {
            if (www == null)
            {
                DebugLogger.LogError(assetBundleListPath + "not exists");
                yield break;
            }
            yield return www;
            if (www.error != null)
            {
                DebugLogger.LogError(string.Format("Read {0} failed: {1}", assetBundleListPath, www.error));
                yield break;
            }

            if (loadCallBack != null)
            {
                loadCallBack(assetBundleListPath, www.text, overWrite);
            }

            www.Dispose();
        }
    }

    IEnumerator gameInitComplete()
    {
        m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(26));
        m_UpdateLoadingBar.SetLoadingPrecent(1f);
		while (true) 
		{
			if (m_UpdateLoadingBar.SliderLoading.m_curProgressValue < 1.0f) 
			{
				yield return null;
			} 
			else 
			{
				yield return null;
				break;
			}
		}
        InitUI();
        yield return StartCoroutine(BundleManager.LoadCommonUI());
    }

    IEnumerator BeignLoadRes()
    {
        yield return StartCoroutine(BundleManager.LoadOneBundleFromQueue(null));
		yield return StartCoroutine(BundleManager.LoadManifest());

		m_UpdateLoadingBar.SetLoadingPrecent(0.75f);
		m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(24));

		yield return StartCoroutine(BundleManager.LoadFontUI());

		m_UpdateLoadingBar.SetLoadingPrecent(0.8f);
		m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(25));
        yield return StartCoroutine(BundleManager.LoadLoginCommonUI());

        m_UpdateLoadingBar.SetLoadingPrecent(0.75f);
        yield return StartCoroutine(BundleManager.LoadLoginUI());

        m_UpdateLoadingBar.SetLoadingPrecent(0.8f);
        yield return StartCoroutine(BundleManager.LoadAtalasSet(UIAtlasManager.OnLoadAtlasFinish));

        StringBuilder targetPathBuilder = StringBuilderCache.Acquire(256);
        targetPathBuilder.Append(BundleManager.LocalPathRoot);
		targetPathBuilder.Append(BundleManager.PathTableData);
        targetPathBuilder.Append("/");
        targetPathBuilder.Append(BundleManager.LuaAssetBundleListFileName);
        string targetPath = StringBuilderCache.GetStringAndRelease(targetPathBuilder);
        if (!File.Exists(targetPath))
        {
            var luaBundleListFilePath = BundleManager.GetBundleLoadUrl(BundleManager.PathLuaBundle, BundleManager.LuaAssetBundleListFileName);
            yield return StartCoroutine(LoadFileListFile(luaBundleListFilePath, LoadLuaAssetBundleNameListCallBack, false));
        }
        else
        {
            string assetBundleNameListTextInPersistentPath = File.ReadAllText(targetPath);
            string[] lines = assetBundleNameListTextInPersistentPath.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            List<string> luaBundleNames = new List<string>();
            for (int i = 0; i < lines.Length; i++)
            {
                luaBundleNames.Add(lines[i].Trim());
            }
            LuaManager.LuaBundleNames = luaBundleNames;
        }
        yield return StartCoroutine(GameManager.gameManager.InitGameThread());
        yield return StartCoroutine(gameInitComplete());
    }

   
    private bool bHasCopyTableFiles = false;
    private bool bHasCopyLuaBundles = false;
    private static bool m_bHasCopyTableAndLuaBundle = false;

    void SDKGetServerList()
    {
        LoginData.serverListData.Clear();
        LoginData.serverPageData.Clear();
        LoginData.loginserverListData.Clear();

        SDKCallback.Instance().GetHost();
    }

    public IEnumerator GetDefaultServerList()
    {
        yield return null;
    }
        
    public void StartCheckAppVersion()
    {
        StartCoroutine(BeginCheckAppVersion());
    }

    public void SDKGetHost()
    {
        StartCoroutine(RequestServerList());
    }

    public void SDKGetHostCallback()
    {
        StartCoroutine(GetServerList());
    }

    public IEnumerator GetServerList()
    {
        SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.RequestServerList);
        bool bLoadServerListSuccess = false;
        int nTryLoadServerListTime = 3;
        string serverListTxt = string.Empty;

        while (nTryLoadServerListTime > 0)
        {
            nTryLoadServerListTime--;

            using (UnityWebRequest wwwServerList = UnityWebRequest.Get(LoginData.serverRegionData.serverlist_url))
            {
                wwwServerList.timeout = 4;
                yield return wwwServerList.Send();

                if (wwwServerList.isError ||  !string.IsNullOrEmpty(wwwServerList.error))
                {
                    Debug.LogError("Get server list first " + wwwServerList.error);
                }
                else
                {
                    serverListTxt = wwwServerList.downloadHandler.text;
                    if (!serverListTxt.Contains("<html>"))
                    {
                        bLoadServerListSuccess = true;
                        break;
                    }
                }
            }

            if(!bLoadServerListSuccess)
            {
                using (UnityWebRequest wwwServerList = UnityWebRequest.Get(LoginData.serverRegionData.serverlist_url_tx))
                {
                    wwwServerList.timeout = 4;
                    yield return wwwServerList.Send();

                    if (wwwServerList.isError || !string.IsNullOrEmpty(wwwServerList.error))
                    {
                        Debug.LogError("Get server list second " + wwwServerList.error);
                    }
                    else
                    {
                        serverListTxt = wwwServerList.downloadHandler.text;
                        if (!serverListTxt.Contains("<html>"))
                        {
                            bLoadServerListSuccess = true;
                            break;
                        }
                    }
                }
            }

        }

        if (!bLoadServerListSuccess)
        {
            m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(22));
            Debug.LogError("update server list fail: ");
			WELLATRAGetHostFailedUI(13583);//服务器信息未获取或无服务器列表！	
            yield break;
        }

        ///解析ServerList  
        ///特别注意的是：所有updateServerList都要放在确认已获取serverList之后再进行！否则可能导致崩溃
        LoginData.serverListData.Clear();
        LoginData.serverPageData.Clear();
        LoginData.loginserverListData.Clear();

        LitJson.JsonData jsonData = LitJson.JsonMapper.ToObject(serverListTxt);
        LitJson.JsonData json = LitJson.JsonMapper.ToObject(jsonData.ToJson());

        if (json.IsArray)
        {
            int loginserverListindex = 0;
            for (int i = 0; i < json.Count; i++)
            {
                LitJson.JsonData jsonObject = LitJson.JsonMapper.ToObject(json[i].ToJson());
                int boNo = (int)jsonObject["boNo"];
                string ip1 = (string)jsonObject["ip1"];
                string port1 = (string)jsonObject["port1"];
                string ip2 = (string)jsonObject["ip2"];
                string port2 = (string)jsonObject["port2"];
                string serverName = (string)jsonObject["serverName"];
                int status = (int)jsonObject["status"];
                int recommend = (int)jsonObject["recommend"];
                string serverid = (string)jsonObject["serverId"];

                int serverIDInt = int.Parse(serverid);

                Debug.Log("GetServerList name：" + serverName + "，id：" + boNo + "，port：" + port1 + "，ip2：" + ip2 + "，port2：" + port2);
                LoginData.ServerListData serverinfo = new LoginData.ServerListData(boNo.ToString(), serverName, ip1, port1, status.ToString(), recommend.ToString(), serverid, ip2, port2);

                if (serverIDInt >= 100 && serverIDInt < 200)//ID以100开始的为登录服务器
                {
                    if (status != 1)
                    {
                        LoginData.loginserverListData.Insert(loginserverListindex, serverinfo);
                        loginserverListindex ++;
                    }
                }
                else
                {
                    LoginData.serverListData.Insert(0, serverinfo);
                }
            }
            if (LoginData.loginserverListData.Count > 0)
            {
                loginserverListindex = UnityEngine.Random.Range(0, LoginData.loginserverListData.Count);
                LoginData.loginServerData = LoginData.loginserverListData[loginserverListindex];
            }

            if (LoginData.loginserverListData.Count <= 0 || LoginData.serverListData.Count <= 0)
            {
                Debug.Log("update server list fail: LoginData.loginserverListData.Count:"+ LoginData.loginserverListData.Count
                    + "LoginData.serverListData.Count :" + LoginData.serverListData.Count);
				WELLATRAGetHostFailedUI(13583);//服务器信息未获取或无服务器列表！
                yield break;
            }
        }
        else
        {
            Debug.Log("update server list fail: ");
			WELLATRAGetHostFailedUI(13583);//服务器信息未获取或无服务器列表！	
            yield break;
        }
        #region Lua代码部分--------------	
        if (repeatingServerListState == 1)
        {
            if (LuaManager.GetInstance() != null)
            {
                LuaManager.GetInstance().CallFunction("ServerDataManager.SetServerData");
                if (PlayerPreferenceData.LastServerIP != string.Empty)
                {
                    object[] returnvalue;
                    bool bIsHave = false;
                    returnvalue = LuaManager.GetInstance().CallFunction("ServerDataManager.IsHaveServerByIp", PlayerPreferenceData.LastServerIP);
                    if (returnvalue != null && returnvalue.Length > 0)
                    {
                        bIsHave = (bool)returnvalue[0];
                    }
                    if (bIsHave)
                    {
                        ServerTopWindow.Instance().SetServerData(PlayerPreferenceData.LastServerIP, PlayerPreferenceData.LastServerName);
                    }
                    else
                    {
                        LuaManager.GetInstance().CallFunction("ServerDataManager.SetFirstServer");
                    }
                }
                else
                {
                    LuaManager.GetInstance().CallFunction("ServerDataManager.SetFirstServer");
                }                
            }          
        }
        else if (repeatingServerListState == 0)
        {
            repeatingServerListState = 1;
            if (Utils.IsScanLogin())
            {
                m_UpdateLoadingBar.SetLoadingPrecent(0.5f);
                m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(23));
                ShowUpdateNotice();
            }
            else
            {
                m_UpdateLoadingBar.SetLoadingPrecent(0.5f);
                m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(23));
                yield return StartCoroutine(BeginCheckAppVersion());
            }
        }
        #endregion
    }

	public IEnumerator TryGetServerRoleList()
	{
		bool bLoadServerRoleListSuccess = false;
		int nTryLoadServerRoleListTime = 3;

		WWW wwwServerRoleList = null;
		
        while (nTryLoadServerRoleListTime > 0)
		{
			string urlstr = "https://serverlist.example:8020/Client/RequestServerList/";
			string gameUID = Encoding.UTF8.GetString(ClientNetMng.gameUID);
			gameUID = gameUID.Trim('\0');

			Tab_GameDefine gameDefineTab = TableManager.GetGameDefineByID(473, 0);
			if (gameDefineTab != null)
			{
				urlstr = gameDefineTab.DATA;
			}
			wwwServerRoleList = new WWW(urlstr+"?accountID="+gameUID);

			yield return wwwServerRoleList;
            Debug.Log("****wwwServerRoleList.error****" + wwwServerRoleList.error);
			if (!string.IsNullOrEmpty(wwwServerRoleList.error) )
			{
				nTryLoadServerRoleListTime--;
				continue;
			}
			else
			{
				bLoadServerRoleListSuccess = true;
				LuaManager.GetInstance().CallFunction("ServerDataManager.SetServerRoleData", wwwServerRoleList.text);
				break;
			}
		}
        Debug.Log("****bLoadServerListSuccess****" + bLoadServerRoleListSuccess+"  "+ nTryLoadServerRoleListTime);
        if (!bLoadServerRoleListSuccess)
		{
			nTryLoadServerRoleListTime = 3;
			while (nTryLoadServerRoleListTime > 0)     
			{
                 wwwServerRoleList = new WWW(LoginData.serverRegionData.serverlist_url_tx);
				yield return wwwServerRoleList;
                Debug.Log("**serverlist_url_tx****wwwServerList.error****" + wwwServerRoleList.error);
				if (!string.IsNullOrEmpty(wwwServerRoleList.error) )
				{
					nTryLoadServerRoleListTime--;
					continue;
				}
				else
				{
					bLoadServerRoleListSuccess = true;
					break;
				}
			}
		}

		if (!bLoadServerRoleListSuccess || wwwServerRoleList == null)
		{

			m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(22));
			Debug.Log("update  server role list fail: " +  wwwServerRoleList.error);
			Instance().WELLATRAInitFailedUI(9701);
			yield break;
		}
	}

    private void InitUI()
    {
		//ui background
        UIManager.ShowUI(UIInfo.BackGround, null, null);

        if(LoginSelectType == LoginSelect.UserNameAndPassword)
        {
            LoginData.accountData.CleanData();
            EnterServerChoose();
        }
        else if(LoginSelectType == LoginSelect.RoleChoose)
        {
            EnterChooseRole();
        }
        else if(LoginSelectType == LoginSelect.StartLogin || LoginSelectType == LoginSelect.ReLogin)
        {
            EnterServerChoose();
        }
    }

    void Update()
    {
        if(m_bUpdating && null != m_curUpdateHelper)
        {
            if(m_curUpdateHelper.CurUpdateStep != m_lastUpateStep)
            {
                switch(m_curUpdateHelper.CurUpdateStep)
                {
                    case UpdateHelper.UpdateStep.CheckVersion:
                        m_UpdateLoadingBar.SetLoadingPrecent(0f);
                        m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(0));
                        break;
                    case UpdateHelper.UpdateStep.GetFileList:
                        m_UpdateLoadingBar.SetLoadingPrecent(0.1f);
                        m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(1));
                        break;
                    case UpdateHelper.UpdateStep.CompareRes:
                        m_UpdateLoadingBar.SetLoadingPrecent(0.4f);
                        m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(2));
                        break;
                    case UpdateHelper.UpdateStep.AskIsDonwload:
                        SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.HotUpdate_AskUserToDowloadRemoteResFile);
                        m_UpdateLoadingBar.SetLoadingPrecent(0.4f);
                        m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(3));
                        int nDiskSpace = PlatformHelper.Instance().GetAvailableDiskSpace(true);

                        if(m_curUpdateHelper.DownloadTotalSize * 2 / 1024 > nDiskSpace * 1024)
                        {
                            SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.HotUpdate_DisSpaceIsLow);
                            m_UpdateMessageType = UpdateMessageType.Notify_DiskSpaceIsFull;

                            ChangeOkButtonPos(m_UpdateMessageType);

                            string szTotalDisplaytSize = string.Empty;
                            int nFormatM = 1048576;
                            if (m_curUpdateHelper.DownloadTotalSize > nFormatM)
                            {
                                szTotalDisplaytSize = string.Format("{0:N2}M", ((float)m_curUpdateHelper.DownloadTotalSize / (float)nFormatM));
                            }
                            else
                            {
                                szTotalDisplaytSize = string.Format("{0}K", m_curUpdateHelper.DownloadTotalSize / 1024);
                            }

                            m_LabelResDownloadTip.text = string.Format(UpdateTips.GetTipByID(29), szTotalDisplaytSize);

                            m_ResDownloadTip.SetActive(true);
                        }
                        else if(Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork)
                        {
                            SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.HotUpdate_NotWiFiNetModel);
                            //非wifi字节数小于1M自动下载
                            if (m_curUpdateHelper.DownloadTotalSize/1048576 < 1)
                            {
                                m_UpdateMessageType = UpdateMessageType.Notify_HowManyResToDownload;
                                OnDoDownload();
                            }
                            else
                            {
                                m_UpdateMessageType = UpdateMessageType.Notify_HowManyResToDownload;

                                ChangeOkButtonPos(m_UpdateMessageType);

                                string szTotalDisplaytSize = string.Empty;
                                int nFormatM = 1048576;
                                if (m_curUpdateHelper.DownloadTotalSize > nFormatM)
                                {
                                    szTotalDisplaytSize = string.Format("{0:N2}M", ((float)m_curUpdateHelper.DownloadTotalSize / (float)nFormatM));
                                }
                                else
                                {
                                    szTotalDisplaytSize = string.Format("{0}K", m_curUpdateHelper.DownloadTotalSize / 1024);
                                }

                                m_LabelResDownloadTip.text = string.Format(UpdateTips.GetTipByID(32), szTotalDisplaytSize);
                            

                                m_ResDownloadTip.SetActive(true);
                            }
                        }
                        else
                        {
                            m_UpdateMessageType = UpdateMessageType.Notify_HowManyResToDownload;
                            
                            OnDoDownload();
                        }
                        break;
                    case UpdateHelper.UpdateStep.DownloadRes:
                        break;
                    case UpdateHelper.UpdateStep.CheckRes:
                        m_UpdateLoadingBar.SetLoadingPrecent(0.8f);
                        m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(5));
                        break;
                    case UpdateHelper.UpdateStep.CopyRes:
                        m_UpdateLoadingBar.SetLoadingPrecent(0.85f);
                        m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(6));
                        break;
                    case UpdateHelper.UpdateStep.CleanCache:
                        m_UpdateLoadingBar.SetLoadingPrecent(0.88f);
                        m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(7));
                        break;
                    case UpdateHelper.UpdateStep.FINISH:
						isFinishWithDownloadDll = m_curUpdateHelper.HasDownloadDllRes;

                        if(UpdateHelper.UpdateResult.Success == m_curUpdateHelper.CurUpdateResult)
                        {
                            SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.HotUpdate_Finish);
                            m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(8));

                            m_UpdateMessageType = UpdateMessageType.Notify_HowManyResToDownload;
                            FinishCheckRes(true);
                        }
                        else
                        {
                            SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.HotUpdate_Failed);
							FinishCheckRes(false);

                            m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(9) + " : " + UpdateTips.GetUpdateErrorTip(m_curUpdateHelper.CurUpdateResult));
                            if (Application.internetReachability == NetworkReachability.NotReachable)
                            {
                                m_UpdateMessageType = UpdateMessageType.Notify_NoNetWork;

                                ChangeOkButtonPos(m_UpdateMessageType);
                                m_LabelResDownloadTip.text = UpdateTips.GetTipByID(41);
                                //不需要重试
                                m_ResDownloadTip.SetActive(true);

                                m_curUpdateHelper.ResetUpdateState();
                                bHasCopyLuaBundles = false;
                                bHasCopyTableFiles = false;
                            }
                            else
                            {
                                if (UpdateTips.CheckNeedRetry(m_curUpdateHelper.CurUpdateResult))
                                {
                                    SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.HotUpdate_ReTry);
                                    //需要重试
                                    m_UpdateMessageType = UpdateMessageType.Notify_ReRunResourceUpdateLogic;

                                    ChangeOkButtonPos(m_UpdateMessageType);
                                    m_LabelResDownloadTip.text = UpdateTips.GetTipByID(9) + " : " + UpdateTips.GetUpdateErrorTip(m_curUpdateHelper.CurUpdateResult);//"更新出错，请重试";
                                    m_ResDownloadTip.SetActive(true);

                                    m_curUpdateHelper.ResetUpdateState();
                                    bHasCopyLuaBundles = false;
                                    bHasCopyTableFiles = false;
                                }
                                else
                                {
                                    ChangeOkButtonPos(m_UpdateMessageType);
                                    m_LabelResDownloadTip.text = UpdateTips.GetTipByID(9) + " : " + UpdateTips.GetUpdateErrorTip(m_curUpdateHelper.CurUpdateResult);//"更新出错，请重试";
                                    m_ResDownloadTip.SetActive(true);
                                }
                            }
                        }
                        break;
                }

                m_lastUpateStep = m_curUpdateHelper.CurUpdateStep;
            }

            //下载资源
            if (m_lastUpateStep == UpdateHelper.UpdateStep.DownloadRes)
            {
                m_UpdateLoadingBar.SetLoadingRealProgress(0.4f + 0.6f * ((float)m_curUpdateHelper.CurDownloadSize / (float)m_curUpdateHelper.DownloadTotalSize));

                string cursizestr = string.Empty;
                int nFormatM = 1048576;

                if (m_curUpdateHelper.CurDownloadSize > nFormatM)
                {
                    cursizestr = string.Format("{0:N2}M", ((float)m_curUpdateHelper.CurDownloadSize / (float)nFormatM));
                }
                else
                {
                    cursizestr = string.Format("{0}K", m_curUpdateHelper.CurDownloadSize / 1024);
                }

                string totalsizestr = string.Empty;
                if (m_curUpdateHelper.DownloadTotalSize > nFormatM)
                {
                    totalsizestr = string.Format("{0:N2}M", ((float)m_curUpdateHelper.DownloadTotalSize / (float)nFormatM));
                }
                else
                {
                    totalsizestr = string.Format("{0}K", m_curUpdateHelper.DownloadTotalSize / 1024);
                }
                
                m_UpdateLoadingBar.SetStateString(string.Format(UpdateTips.GetTipByID(10), cursizestr, totalsizestr));
                isFinishWithDownloadRes = true;
            }
        }

        RemotePushNotification.CheckDeviceToken();

    }

	/// <summary>
	/// 开始检查资源
	/// </summary>
    public void BeginCheckRes()
    {
        LocalResChecker.CheckLocalRes();

        if (PlatformHelper.Instance().IsEnableUpdate())
        {

            SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.CheckHotUpdateRes);
            m_bDonwloadFile = false;
            m_curUpdateHelper = gameObject.GetComponent<UpdateHelper>();

            if(null == m_curUpdateHelper)
            {
                m_curUpdateHelper = gameObject.AddComponent<UpdateHelper>();
            }

            if (null == m_curUpdateHelper)
            {
                DebugLogger.LogError("AddComponent update helper fail");
            }
            else
            {

                m_curUpdateHelper.StartCheckRes(PlatformHelper.Instance().GetResDonwloadUrl(), PlatformHelper.Instance().GetSecondResDownloadUrl());
                m_bUpdating = true;
            }
        }
        else
        {
            if (!m_bHasCopyTableAndLuaBundle)
            {
                m_bHasCopyTableAndLuaBundle = true;
                CopyTableToPersistentDataPath(true);
                if (null != m_UpdateLoadingBar)
                {
                    m_UpdateLoadingBar.SetLoadingPrecent(0.9f);
                    m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(6));
                }

            }
            else
            {
                FinishCheckRes(true);
            }
        }
    }
	
	/// <summary>
	/// 检查版本
	/// </summary>
	/// <returns></returns>
	public IEnumerator BeginCheckAppVersion()
	{
		yield return AppVersionChecker.CheckAppVersion(OnCheckAppVersionFinish);
	}

    private void OnCheckAppVersionFinish(bool result)
    {
        if (!result)
        {
            SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.UpdateApp);
            AppVersionIsNotMatch();
        }
        else
        {
            SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.AppVersionIsSame);
            StartCoroutine(BeginInitGame());
        }
       
    }

	private void CopyResourceFinish()
	{
		if(bHasCopyTableFiles)
		{
            if (!PlatformHelper.Instance().IsEnableUpdate())
            {
				if (m_UpdateLoadingBar != null)
				{
					//在表格和lua脚本拷贝完成后，把进度条弄满一点，这样玩家心里面才舒服
					m_UpdateLoadingBar.SetLoadingPrecent (1f);
					m_UpdateLoadingBar.SetStateString (string.Empty);
				}
                CopyResourceFinishComplete();
            }
            else
            {
				m_curUpdateHelper.FinishCheckCompareAppAndLocalFile();
            }
		}
	}

    public void CopyResourceFinishComplete()
    {
        m_UpdateLoadingBar.SetStateString(string.Empty);
        m_UpdateLoadingBar.SliderLoading.SetProgress(0f);
        FinishCheckRes(true);
    }

    private bool m_bAppFirstRun = false;

    /// <summary>
    /// 在启动的时候将Stream的文件拷贝到persistDataPath中，当然，这个只能是打包时候调用
    /// </summary>
    /// <param name="overWrite"></param>
    public void CopyTableToPersistentDataPath(bool overWrite)
	{
        float startTime = Time.realtimeSinceStartup;
        try
        {
            string destFolder = BundleManager.LocalPathRoot + BundleManager.PathTableData;

            TextAsset tableZipFile = Resources.Load<TextAsset>("tableZipFile");
            ZipUtils.UnZipFilesFromMemoryStream(new System.IO.MemoryStream(tableZipFile.bytes), destFolder, overWrite);
            Resources.UnloadAsset(tableZipFile);
        }
        catch (System.IO.IsolatedStorage.IsolatedStorageException ex)
        {
            Debug.LogError(ex.ToString());
            throw ex;
        }
        catch (System.UnauthorizedAccessException ex)
        {
            Debug.LogError(ex.ToString());
            throw ex;
        }
        catch (System.Exception exx)
        {
            Debug.LogError(exx.ToString());
            throw exx;
        }

        Debug.Log(string.Format("CopyTableToPersistentDataPath time : {0}", Time.realtimeSinceStartup - startTime));

        DownloadTableFileFinish(true);
    }

	private void DownloadTableFileFinish(bool bSuccess)
	{
		if (bSuccess)
		{
			bHasCopyTableFiles = true;
			TableManager.bHasCopyTableToPersistentFolder = true;
			CopyResourceFinish();
		}
		else
		{
			DebugLogger.LogError("DownloadTableFile failed");
		}
	}

    /// <summary>
    /// 拷贝原始目录的文件到目标目录
    /// </summary>
    /// <param name="srcPath"></param>
    /// <param name="targetPath"></param>
    /// <param name="serachExt"></param>
    /// <param name="overWrite"></param>
    /// <returns></returns>
    private bool CopySrcFolderFileToTargetFolder(string srcPath, string targetPath, string serachExt, bool overWrite) 
    {
        bool bSuccess = false;
        try
        {
            if(Directory.Exists(srcPath))
            {
                if(!Directory.Exists(targetPath))
                {
                    Directory.CreateDirectory(targetPath);
                }

                string[] srcFiles = Directory.GetFiles(srcPath, serachExt, SearchOption.AllDirectories);
                for(int i = 0; i < srcFiles.Length; i++)
                {
                    string fileName = Path.GetFileName(srcFiles[i]);
                    string targetFile = Path.Combine(targetPath, fileName);
                    if (!overWrite && File.Exists(targetFile))
                    {
                        continue;
                    }
                    File.Copy(srcFiles[i], targetFile, overWrite);
                }

                bSuccess = true;
            }        
        }
        catch (Exception)
        {
        }

        return bSuccess;
    }

    private void LoadLuaAssetBundleNameListCallBack(string listPath, string text, bool overWrite)
    {
        string[] lines = text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        List<string> luaBundleNames = new List<string>();
        for (int i = 0; i < lines.Length; i++)
        {
            luaBundleNames.Add(lines[i].Trim());
        }
        LuaManager.LuaBundleNames = luaBundleNames;
    }

    #region Login

    public void LoginSuccess()
    {
        if (m_bDonwloadFile)
        {
            GameManager.gameManager.TableManager.InitTable();
        }

        LoginSuccessNext_EnterGame();
    }

    public IEnumerator LoginSuccessWithToken()
    {
        float beginTime = Time.time;
        while (!SDKCallback.Instance().authCode.HasValue)
        {
            if (Time.time - beginTime > 8.0f) //token check 超时
            {
                MessageBoxLogic.OpenOKBox(StrDictionary.GetClientDictionaryString("#{15556}"), null, null, MessageBoxLogic.PASSWORD.INVALID);
                yield break;
            }
            yield return 1;
        }
        Debug.Log("---------AntiTeen Check begin in func LoginSuccess");

		// canIn 防沉迷  认证不通过 让不让玩
		bool canIn = false;
        string strIsForbiddenUnder18 = TableManager.GetStrDictionaryByID(15542, 0).StrDictionary;

		if(strIsForbiddenUnder18 == null)
		{
			canIn = true;
		}
		else if(string.Equals(strIsForbiddenUnder18, "0") )
		{
			canIn = true;
		}
		else
		{
			canIn = false;
		}

		Debug.Log("---------TableManager.GetStrDictionaryByID(15542, 0) " + strIsForbiddenUnder18);
		Debug.Log("---------canIn:" + canIn);


            int auth_code = SDKCallback.Instance().authCode.Value;
            Debug.Log("---------AntiTeen Check auth_code: " + auth_code);

            // begin AntiTeen 
            if (auth_code == -2)//未知
            {
                if (canIn)
                {
                    LoginSuccessNext_EnterGame();
                }
                else
                {
                    MessageBoxLogic.OpenOKBox(StrDictionary.GetClientDictionaryString("#{15543}"), null, null, MessageBoxLogic.PASSWORD.INVALID);
                }
            }
            else if (auth_code == -1)//没有实名
            {
				Debug.Log("---------AntiTeen Check 提示实名  还没有实名  ");
				if (canIn)
				{
					MessageBoxLogic.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{15544}"), null,
						delegate
						{
							LoginSuccessNext_WithoutNoAuth();
						},
						delegate
						{
							LoginSuccessNext_EnterGame();
						}, -1, MessageBoxLogic.PASSWORD.INVALID);
				}
				else
				{
					LoginSuccessNext_WithoutNoAuth();
				}
                
            }
            else if (auth_code == 1 || auth_code == 2)//成年人auth_code=1，关闭防沉迷auth_code == 2
            {
                Debug.Log("---------AntiTeen Check 实名已成年 或 关闭防沉迷");
                LoginSuccessNext_EnterGame();
            }
            else if (auth_code == 0)//未成年
            {
                Debug.Log("---------AntiTeen Check 实名未成年 ");
                if (canIn)
                {
                    MessageBoxLogic.OpenOKBox(StrDictionary.GetClientDictionaryString("#{15547}"),  null, delegate
                    {
                        LoginSuccessNext_EnterGame();
                    }, MessageBoxLogic.PASSWORD.INVALID);
                }
                else
                {
                    MessageBoxLogic.OpenOKBox(StrDictionary.GetClientDictionaryString("#{15545}"),  null, null, MessageBoxLogic.PASSWORD.INVALID);
                }
            }
			else                    //其他错误情况
            {
				if (canIn)
				{
					Debug.Log("---------AntiTeen Check else 其他情况，第一阶段 让进");
					LoginSuccessNext_EnterGame();
				}
				else
				{
					Debug.Log("---------AntiTeen Check else 其他情况，第二阶段 不让进");
						MessageBoxLogic.OpenOKBox(StrDictionary.GetClientDictionaryString("#{15546}"),  null, null, MessageBoxLogic.PASSWORD.INVALID);
				}
				
            }
    }

    public void LoginSuccessNext_EnterGame()
    {
        m_UpdateLoadingBar.gameObject.SetActive(false);
        Tab_Sounds sound = TableManager.GetSoundsByID(268, 0);
        if (sound != null)
            GameManager.gameManager.SoundManager.PlayBGMusic(268, sound.FadeOutTime, sound.FadeInTime);

        // 进入创建角色界面
        if (LoginData.loginRoleList.Count > 0)
        {
            Instance().EnterChooseRole();
        }
        else
        {
            Instance().EnterCreateRole();
        }
    }

    public void LoginSuccessNext_WithoutNoAuth()
    {
        WellaTra.PlatformGame.game().certificationIntent();
    }

    #endregion

    #region update

    /// <summary>
    /// 完成资源状态的检查
    /// </summary>
    /// <param name="bSuccess"></param>
    public void FinishCheckRes(bool bSuccess)
    {
        if (bSuccess)
        {
            EngineEffectsInterface.InitEffectQualityConfig();

			//判断用户是否执行过一次检测系统检测，执行过就不再检测
			if (PlayerPreferenceData.needSystemDetection)
			{
				SystemDetection.SystemDeviceDetection();
				PlayerPreferenceData.needSystemDetection = false;
			}

            EngineEffectsInterface.SetQualityLevelRunTimeData(QualityLevel.High);

            if (isFinishWithDownloadRes)
            {
                m_UpdateLoadingBar.SetLoadingRealProgress(0.0f);

				//要么是第一次进入游戏，要么就是热更新更新dll
				if (!m_bFirstEnterGame || isFinishWithDownloadDll)
				{
					//提示客户端需要重新启动
					m_UpdateMessageType = UpdateMessageType.Notify_NeedReboot;
					ChangeOkButtonPos(m_UpdateMessageType);
					// 提示从表格中取
					Tab_StrDictionary strDictionary = TableManager.GetStrDictionaryByID(14351, 0);
					if (strDictionary != null)
					{
						m_LabelResDownloadTip.text = strDictionary.StrDictionary;
					}
					else
					{
						m_LabelResDownloadTip.text = "热更新成功，点击确定重启客户端";
					}
					
					m_ResDownloadTip.SetActive(true);
					return;
				}
            }
            PreLoadRoleScene();
            StartCoroutine(BeignLoadRes());
        }
    }

    public void EnterServerChoose()
    {
        GameManager.gameManager.SceneLogic.PlaySceneMusic();

        LoginSelectType = LoginSelect.RoleCreate;
        m_UpdateLoadingBar.gameObject.SetActive(false);

        ShowChooseRoleUI();
        if (Utils.IsScanLogin() && SDKCallback.Instance().isTokenNull())
        {
            SDKCallback.Instance().TokenLogin(2);           // sdk token 登陆
        }
        else
        {
            ShowUpdateNotice();
        }
    }

    private bool CheckToShowUpdateNotice()
    {
        if (m_bAppFirstRun)
            return false;

        if (BHasShowUpdateNotice == false)
            return true;
        return false;
    }

    public void ShowUpdateNotice()
    {
        bool bCheckToShowUpdateNotice = CheckToShowUpdateNotice();
        if (bCheckToShowUpdateNotice == false)
        {
            StartCoroutine(ShowServerChooseUI());
            return;
        }

        StartCoroutine(ReqUpdateNoticeDataAndShowUIInternal());
    }

    IEnumerator ShowServerChooseUI()
    {
        UIManager.ShowUI(UIInfo.ServerChoose, null, null);
        yield return null;

		if (!Utils.IsScanLogin())
		{
			SDKCallback.Instance().TokenLogin(1);           // sdk token 登陆
		}
        yield return null;

    }

    IEnumerator ReqUpdateNoticeDataAndShowUIInternal()
    {
        StartCoroutine(UpdateNoticeDataHodler.LoadUpdateNoticeData());

        float currentTime = Time.realtimeSinceStartup;
        while (!UpdateNoticeDataHodler.bRequestHasBack)
        {
            if (Time.realtimeSinceStartup - currentTime > 1.0f)  //一秒后无反馈直接停止
            {
                break;
            }

            yield return null;
        }

        bool bcanShowUpdateNotice = UpdateNoticeDataHodler.IsCanShowUpdateNotice();

        if (!UpdateNoticeDataHodler.bRequestHasBack)
            bcanShowUpdateNotice = false;

        if (bcanShowUpdateNotice)
        {
            UIManager.ShowUI(UIInfo.UpdateNotice, (result, param) =>
            {
                m_UpdateLoadingBar.gameObject.SetActive(false);//update
                ShowChooseRoleUI();//update

                LuaFramework.UIUpdateNoticeModule.Instance.OnClose = () =>
                {
                    if (!Utils.IsScanLogin())
                    {
                        SDKCallback.Instance().TokenLogin(1);           // sdk token 登陆
                    }
                    UIManager.ShowUI(UIInfo.ServerChoose, null, null);
                };
            });

            BHasShowUpdateNotice = true;
        }
        else
        {
            m_UpdateLoadingBar.gameObject.SetActive(false);//update
            ShowChooseRoleUI();//update
            if (!Utils.IsScanLogin())
            {
                SDKCallback.Instance().TokenLogin(1);           // sdk token 登陆
            }
            UIManager.ShowUI(UIInfo.ServerChoose, null, null);
        }
    }

    public void EnterAccount()
    {
        if (LoginData.m_bEnableTestAccount)
        {
            LoginData.Ret_Login(0);//测试登录成功
        }
    }

    public void EnterChooseRole()
    {
        UIManager.ShowUI(UIInfo.RoleChoose, OnShowChooseRole, null);
    }

    void OnShowChooseRole(bool bSucces, object param)
    {		
        StartCoroutine(StartWaitLoadingComplete());
    }

    public IEnumerator StartWaitLoadingComplete()
    {
        while (m_UpdateLoadingBar.SliderLoading.m_curProgressValue < 1.0f)
        {
            yield return null;
        }

        m_UpdateLoadingBar.gameObject.SetActive(false);

        if (UIControllerBase<RoleChooseController>.Instance() != null)
        {
            UIControllerBase<RoleChooseController>.Instance().SetRoleChooseData();
        }
    }

    public void EnterCreateRole()
    {
        LoginSelectType = LoginSelect.RoleCreate;

        UIManager.ShowUI(UIInfo.RoleCreate, null, null);
    }

    public bool IsPlayingIdleAni()
	{
        Animation ani = null;

		if ((int) UIControllerBase<RoleCreateController>.Instance().m_ChooseIndex < 0)
		{
			return false;		
		} 

        string[] charName = roleNameArray[UIControllerBase<RoleCreateController>.Instance().m_ChooseIndex].Split('_');
        if (charName.Length < 2)
        {
            return false;
        }

        LoginRoleInfo lrInfo = null;

        if (!m_LoginRoleInfoDic.TryGetValue(charName[0], out lrInfo))
        {
            return false;
        }

        ani = charName[1] == "1" ? lrInfo.newPlayerSceneInfo.m_CameraAni1 : lrInfo.newPlayerSceneInfo.m_CameraAni2;

        if (ani == null)
            return true;

        return ani.isPlaying && (ani.IsPlaying("chuchang03to02") || ani.IsPlaying("chuchang02to03") || ani.IsPlaying("chuchang_01"));
    }
	
	public bool IsPlayingChuChangAni()
	{
        Animation ani = null;

        if (UIControllerBase<RoleCreateController>.Instance() == null)
        {
            return false;
        }

		if ((int) UIControllerBase<RoleCreateController>.Instance().m_ChooseIndex < 0)
		{
			return false;		
		} 
		
		string[] charName = roleNameArray[UIControllerBase<RoleCreateController>.Instance().m_ChooseIndex].Split('_');
		
		if(charName.Length < 2)
		{
			return false;
		}

        LoginRoleInfo lrInfo = null;

        if (!m_LoginRoleInfoDic.TryGetValue(charName[0], out lrInfo))
        {
            return false;
        }

        ani = charName[1] == "1" ? lrInfo.newPlayerSceneInfo.m_CameraAni1 : lrInfo.newPlayerSceneInfo.m_CameraAni2;

        if (ani == null)
            return true;

        bool aniStatus = ani.isPlaying && ani.IsPlaying("chuchang_01");
        GameObject player =UIControllerBase<RoleCreateController>.Instance().m_currentModel;

        if (aniStatus && player!=null && player != null && player.GetComponent<BoxCollider>().enabled)
        {
            player.GetComponent<BoxCollider>().enabled = false;
        }
        return ani.isPlaying && ani.IsPlaying("chuchang_01");
    }

    public void CreateRoleClick(string strChooseRole)
    {
        m_DengLuRoot.SetActive(false);

        string playerRaceName = string.Empty;

        foreach (KeyValuePair<string, LoginRoleInfo> lrInfo in m_LoginRoleInfoDic)
        {
            if (strChooseRole == lrInfo.Key)
            {
                NewPlayerSceneInfo npInfo = lrInfo.Value.newPlayerSceneInfo;

                if (npInfo.NewPlayer1 != null && npInfo.NewPlayer2 != null)
                {
                    npInfo.SceneRoot.SetActive(true);
                    playerRaceName = npInfo.RaceName;
                    
                    SceneManager.SetActiveScene(lrInfo.Value.roleScene);
                    npInfo.SceneIdleCamera1.gameObject.SetActive(false);
                    npInfo.SceneIdleCamera2.gameObject.SetActive(false);

                    npInfo.NewPlayer1.transform.localRotation = npInfo.m_InitRotation1;
                    npInfo.NewPlayer2.transform.localRotation = npInfo.m_InitRotation2;
                    npInfo.CurrertPlayer.transform.localRotation = npInfo.m_InitChooseRotation;

                    if (m_SanXianEffect1 != null)
                    {
                        m_SanXianEffect1.SetActive(false);
                    }

                    if (m_NvYaoEffect1 != null)
                    {
                        m_NvYaoEffect1.SetActive(false);
                    }
                }
            }
            else
            {
                if (playerRaceName != lrInfo.Value.newPlayerSceneInfo.RaceName)
                {
                    lrInfo.Value.newPlayerSceneInfo.SceneRoot.SetActive(false);
                }
                lrInfo.Value.newPlayerSceneInfo.NewPlayer1.SetActive(false);
                lrInfo.Value.newPlayerSceneInfo.NewPlayer2.SetActive(false);
                lrInfo.Value.newPlayerSceneInfo.SceneIdleCamera1.gameObject.SetActive(false);
                lrInfo.Value.newPlayerSceneInfo.SceneIdleCamera2.gameObject.SetActive(false);

                lrInfo.Value.newPlayerSceneInfo.NewPlayer1.transform.localRotation = lrInfo.Value.newPlayerSceneInfo.m_InitRotation1;
                lrInfo.Value.newPlayerSceneInfo.NewPlayer2.transform.localRotation = lrInfo.Value.newPlayerSceneInfo.m_InitRotation2;
                lrInfo.Value.newPlayerSceneInfo.CurrertPlayer.transform.localRotation = lrInfo.Value.newPlayerSceneInfo.m_InitChooseRotation;

            }
        }
    }


    public void ShowChooseRoleCamera()
    {
        foreach (KeyValuePair<string, LoginRoleInfo> lrInfo in m_LoginRoleInfoDic)
        {
            lrInfo.Value.newPlayerSceneInfo.SceneRoot.SetActive(false);
        }
    }

    public void ShowChooseRoleUI()
    {
        if (m_DengLuRoot != null && !m_DengLuRoot.activeSelf)
        {
            m_DengLuRoot.SetActive(true);
        }

        if (m_LoadingLogin != null && m_LoadingLogin.activeSelf)
        {
            m_LoadingLogin.SetActive(false);
        }

        foreach (KeyValuePair<string, LoginRoleInfo> lrInfo in m_LoginRoleInfoDic)
        {
            NewPlayerSceneInfo npInfo = lrInfo.Value.newPlayerSceneInfo;

            if (npInfo.SceneRoot != null && npInfo.SceneRoot.activeSelf)
            {
                npInfo.SceneRoot.SetActive(false);
            }
        }

        if (m_UpdateLoadingBar.gameObject.activeSelf)
        {
            m_UpdateLoadingBar.gameObject.SetActive(false);
        }
    }

    public void AppVersionIsNotMatch()
    {
        m_ResDownloadTip.SetActive(true);

        ChangeOkButtonPos(UpdateMessageType.HideMessage);

        m_UpdateMessageType = UpdateMessageType.HideMessage;
        m_LabelResDownloadTip.text = "App 版本不一致";
        SetLoadingProgressStr(37);

		string appFileName = "mldj-" + AppVersionChecker.GetRemoteAppVersion().ToString() + ".exe";
        string downloadURL = PlatformHelper.Instance().GetUpdateAppUrl() + "/" + appFileName;

        //打开下载器
        System.Diagnostics.Process.Start("Downloader.exe", downloadURL);

        //关闭游戏
        Application.Quit();
    }

    /// <summary>
    /// 设置loading文字提示
    /// </summary>
    /// <param name="strId"></param>
    public void SetLoadingProgressStr(int strId)
    {
        if(null != m_UpdateLoadingBar)
        {
            m_UpdateLoadingBar.SetStateString(UpdateTips.GetTipByID(strId));
        }

        if(strId == 36)
        {//无法连接网络，请稍后再试
            m_UpdateMessageType = UpdateMessageType.Notify_NoNetWork;
            ChangeOkButtonPos(m_UpdateMessageType);
            m_LabelResDownloadTip.text = UpdateTips.GetTipByID(36);
            m_ResDownloadTip.SetActive(true);
        }
    }
    #endregion

    public void SdkTokenLogin()
    {
        StartCoroutine(LoginMessage.ShowSdkTokenLoginMessageBox());
    }

}
