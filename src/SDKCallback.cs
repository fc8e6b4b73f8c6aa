/*
 * Acts as a single shared bridge between the game and the native platform SDK. Init registers
 * onResult as the one callback for all SDK results. onResult parses each JSON result and
 * dispatches on state_code to handlers for init, real-name certification, login, user switch,
 * logout, host lookup, goods list, payment, exit, QR display and permissions. The usual order is
 * Init, then InitCallback, then SplashScreenEnd, then a host request and GetHostCallback, then an
 * SDK login, then DoLogin storing the token, then LoginAndShowMessage logging in to the game
 * server. The static m_ConnectBilling and m_ConnectServer remember which flow started a login, so
 * DoLogin and LoginAndShowMessage know what to do next; a null token means an SDK login is still
 * needed.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using System;
using WellaTra;

/// <summary>
/// SDK基础功能回调处理
/// </summary>
public class SDKCallback
{
    /// <summary>
    /// Diagnostic trail built by LoginAndShowMessage. host2ip appends ",e" and ",null" markers and
    /// each attempt appends the address it tried. At the end the whole trail is wrapped as
    /// "#result,retries,start,end,host,...*". It is reset at the start of every LoginAndShowMessage
    /// call.
    /// </summary>
    public static string LoginErrMsg = string.Empty;
    /// <summary>
    /// Created on the first Instance() call and reused afterwards; the other Instance() calls in
    /// this class all reach this same object.
    /// </summary>
    private static SDKCallback m_instance = null;
    /// <summary>
    /// 游戏账户
    /// </summary>
    private string m_GameUID = null;
    /// <summary>
    /// TOKEN
    /// </summary>
    private string m_Token = null;
    /// <summary>
    /// AuthCode
    /// </summary>
    private int? m_AuthCode = null;
    /// <summary>
    /// 账号操作码
    /// </summary>
    private string m_Opcode;
    /// <summary>
    /// 渠道Id
    /// </summary>
    private string m_ChannelId;
    /// <summary>
    /// sdk初始化尝试次数
    /// </summary>
    private int nTryInitSdkTime = 30;
    /// <summary>
    /// 华为sdk初始化尝试次数
    /// </summary>
    private int nTryInitSdkTimeHW = 100;
    /// <summary>
    /// 获取host尝试次数
    /// </summary>
    private int nTryGetHostTime = 3;
    /// <summary>
    /// 连网操作类型枚举
    /// </summary>
    public enum CONNECT_BILLING_TYPE
    {
        /// <summary>
        /// Records which flow asked the SDK for a token, so DoLogin can choose what follows.
        /// TokenLogin casts a plain int to this enum, so callers must pass these numeric values.
        /// DoLogin has no branch for UNKNOWN or FRIST_LOGIN, so in those states it only stores the
        /// token.
        /// </summary>
        UNKNOWN = 0,
        FRIST_LOGIN = 1,             //正常登陆
        PC_SCAN_LOGIN = 2,           //pc扫码
        GETROLELIST_LOGIN = 3,       //获取角色
        SCAN_LOGIN = 4,              //游戏内扫码登陆
        ENTERGAME_LOGIN = 5,         //游戏开始时登陆
    }
    /// <summary>
    /// 当前连网操作类型
    /// </summary>
    private static CONNECT_BILLING_TYPE m_ConnectBilling = CONNECT_BILLING_TYPE.UNKNOWN;
    /// <summary>
    /// 连接服务器类型枚举
    /// </summary>
    public enum CONNECT_GAMESERVER_TYPE
    {
        /// <summary>
        /// Tells LoginAndShowMessage what to do after a successful game-server login. It is reset
        /// to UNKNOWN only on success, so after a failed login the previous value stays in place.
        /// </summary>
        UNKNOWN = 0,
        GETROLLSERVER_LOGIN = 1,     //登录服务器 -》 获取角色服务器
        SCAN_LOGIN = 2,              //游戏内扫码 -》 登录服务器
        ENTERGAME_LOGIN = 3,         //游戏开始调用
    }
    /// <summary>
    /// 连接服务器类型
    /// </summary>
    private static CONNECT_GAMESERVER_TYPE m_ConnectServer = CONNECT_GAMESERVER_TYPE.UNKNOWN;
    /// <summary>
    /// Java class name handed to AndroidJavaClass in ExitCallback, which calls its static
    /// processKeyDown method when the player cancels exit.
    /// </summary>
    private const string PLATFORM_CLASS = "com.welmeria.djdsz.PlatformHelper";
    /// <summary>
    /// 初始化，获取HOST后再连接
    /// </summary>
    private string host = string.Empty;
    /// <summary>
    /// Set by Login and read by LoginAndShowMessage, which sends userName and password to
    /// SendLoginALL and stores password as PlayerPreferenceData.LastPsw after a successful login.
    /// </summary>
    private string userName = string.Empty;
    private string password = string.Empty;
    private int port = 0;  //端口号手动加
    /// <summary>
    /// LogOutFromGameInner sets GAME_RELOGIN, and SwitchUserCallback and LoginOutCallback test for
    /// it so they do not repeat work the game already did. SwitchUserCallback sets USER_RELOGIN,
    /// and a successful server login resets the value to UNKOWN.
    /// </summary>
    public enum ReLoginType
    {
        UNKOWN = 0,
        GAME_START_RELOGIN = 1,        //游戏开始时的重连
        GAME_RELOGIN = 2,               //游戏内的重连
        USER_RELOGIN = 3,               //用户重连
        USER_LOGOUT = 4,                //游戏内注销
    }
    /// <summary>
    /// 重连类型,主要有三个重连点（游戏内用户注销重连，用户调用switchus重连，游戏开始时用户token过期的重连），主要用于退回哪个界面
    /// </summary>
    private SDKCallback.ReLoginType reLoginType = ReLoginType.GAME_START_RELOGIN;

    private LitJson.JsonData switchUserJsonData;

    /// <summary>
    /// 初始化回调的返回值
    /// </summary>
    private string m_InitJsonParam = string.Empty;
    /// <summary>
    /// 初始化回调的消息
    /// </summary>
    private string m_InitMessage = string.Empty;

    public SDKCallback()
    {

    }

    /// <summary>
    /// Lazily creates the shared object; after the first call every call returns that same
    /// instance.
    /// </summary>
    public static SDKCallback Instance()
    {
        if (m_instance == null)
        {
            m_instance = new SDKCallback();
        }
        return m_instance;
    }

    /// <summary>
    /// 游戏账户
    /// </summary>
    public string gameUID
    {
        get
        {
            // A null or empty account falls back to the last saved account. That value is cached
            // in m_GameUID, so later changes to PlayerPreferenceData.LastAccount are not seen
            // until the setter overwrites it.
            if (m_GameUID == string.Empty || m_GameUID == null)
            {
                m_GameUID = PlayerPreferenceData.LastAccount;
            }
            return m_GameUID;
        }
        set
        {
            m_GameUID = value;
        }
    }

    /// <summary>
    /// TOKEN
    /// </summary>
    public string token
    {
        // DoLogin builds this value as a small JSON object holding only validateInfo. Login,
        // TokenLogin, DoRequireRole and Scan all branch on whether it is null: null means an SDK
        // login must happen first.
        get
        {
            return m_Token;
        }
        set
        {
            m_Token = value;
        }
    }

    /// <summary>
    /// 防沉迷authCode
    /// </summary>
    public int? authCode
    {
        // DoLogin and ClearToken set this to null, a 1401 certification result stores the SDK's
        // auth_state, and a 1402 result stores -2.
        get
        {
            return m_AuthCode;
        }
        set
        {
            m_AuthCode = value;
        }
    }

    /// <summary>
    /// 账号操作码
    /// </summary>
    public string opcode
    {
        // Filled from the "opcode" field of the SDK login data in DoLogin and sent to the game
        // server by SendLoginALL.
        get
        {
            return m_Opcode;
        }
        set
        {
            m_Opcode = value;
        }
    }

    /// <summary>
    /// 渠道Id
    /// </summary>
    public string channelId
    {
        // DoInitSuccCallback first takes this from WELLATRA; each DoLogin then overwrites it with
        // the login data's channel_id, and SendLoginALL sends that value.
        get
        {
            return m_ChannelId;
        }
        set
        {
            m_ChannelId  = value;
        }
    }

    /// <summary>
    /// 权限调用时的模块类型{PermissionReqActivity.PermissionRequestType}
    /// </summary>
    public ModuleType moduleType
    {
        // permissionReRequest writes this before asking for a permission, and PermissionHandler
        // reads it to decide which action to resume when the grant arrives. Each new request
        // overwrites it, so only the most recent request's module is resumed.
        get
        {
            return m_moduleType;
        }
        set
        {
            m_moduleType = value;
        }
    }

    /// <summary>
    /// PermissionHandler acts on LoginCamera, SystemCamera, the two PersonalSpace camera values,
    /// SystemAlertWindow, ChatMainUIVoice and PersonalSpaceVoice. UNKNOWN and ChatWindowVoice have
    /// no branch there, so a grant for them resumes nothing.
    /// </summary>
    public enum ModuleType
    {
        UNKNOWN                     = 0,
        LoginCamera                 = 1,//(1, "登录-扫码"),
        SystemCamera                = 2,//(2, "全局-扫码"),
        PersonalSpaceMainCamera     = 3,//(3, "个人空间-更换背景"),
        PersonalSpaceMoodCamera     = 4,//(4, "个人空间-发布心情"),
        SystemAlertWindow           = 5,//(5, "系统-悬浮框"),
        ChatMainUIVoice             = 6,//(6, "聊天-CHAT面板语音"),
        PersonalSpaceVoice          = 7,//(7, "个人空间-填写心情"),
        ChatWindowVoice             = 8,//(8, "角色聊天窗口语音"),
    }

    private ModuleType m_moduleType = ModuleType.UNKNOWN;

    /// <summary>
    /// 二次验证返回值
    /// </summary>
    public string validateInfo
    {
        // DoLogin fills this with the same validateInfo string that it wraps into token.
        get
        {
            return m_ValidateInfo;
        }
        set
        {
            m_ValidateInfo = value;
        }
    }
    private string m_ValidateInfo;

    /// <summary>
    /// 是否初始化
    /// </summary>
    /// <returns></returns>
    private bool m_InitSuccess;
    /// <summary>
    /// Reports the last init result stored by InitCallback; it stays false until an init callback
    /// arrives.
    /// </summary>
    public bool IsInitSuccess()
    {
        return this.m_InitSuccess;
    }

    public bool isTokenNull()
    {
        return token == null;
    }

    /// <summary>
    /// 游戏事件统计
    /// </summary>
    /// <param name="eventId"></param>
    public void gameEvent(UserBehaviorDefine.EnumIndex eventId)
    {
        // Builds the statistic symbol as "1" followed by the event's int value padded to four
        // digits. For example, 7 becomes "10007" and 123 becomes "10123"; a value of 12345 is not
        // cut, giving "112345".
        string symbol = string.Format("1{0:D4}", (int)eventId);
        PlatformGame.game().gameEvent(symbol);
    }

    /// <summary>
    /// 游戏事件统计
    /// </summary>
    /// <param name="symbol"></param>
    public void gameEventWithSymbol(string symbol)
    {
        UserBehaviorDefine.EnumIndex eventId = UserBehaviorDefine.EnumIndex.None;
        // Looks up the enum member whose name equals symbol exactly, using a case-sensitive linear
        // scan. If no name matches, the None event's code is sent instead of nothing.
        foreach (UserBehaviorDefine.EnumIndex item in System.Enum.GetValues(typeof(UserBehaviorDefine.EnumIndex)))
        {
            if (item.ToString() == symbol)
            {
                eventId = item;
                break;
            }
        }

        gameEvent(eventId);
    }

    #region 获取本地信息
    /// <summary>
    /// 取得本机ID
    /// </summary>
    public string GetDeiveId()
    {
        return WELLATRA.Instance.GetDeviceId();
    }

    /// <summary>
    /// 获取APPKey
    /// </summary>
    /// <returns></returns>
    public string GetAppKey()
    {
        return WELLATRA.Instance.GetAppKey();
    }

    /// <summary>
    /// 获取APP版本号
    /// </summary>
    /// <returns></returns>
    public string GetAppVersionName()
    {
        return WELLATRA.Instance.GetAppVersionName();
    }

    public void OpenForum()
    {
        // Passes the configured channel id with an empty payload to the SDK's channelExtend call.
        PlatformGame.game().channelExtend(PlatformGame.config().channelId(), string.Empty);
    }
    #endregion

    #region 初始化相关
    /// <summary>
    /// 初始化
    /// </summary>
    public void Init()
    {
        // Restores the host-lookup retry budget so each init allows three host retries. It then
        // passes onResult as the single receiver for every later SDK result.
        Debug.Log("Sdkcallback Init!");
        nTryGetHostTime = 3;
        PlatformGame.game().initSDK(this.onResult);
    }
    /// <summary>
    /// 所有回调信息汇总,开发自己的业务直接操作结果中的数据即可
    /// </summary>
    /// <param name="jsonParam">返回值json</param>
    public void onResult(string jsonParam)
    {
        // The explicit LitJson casts expect state_code to be an integer and message a string. If a
        // key is missing or has another type, the exception escapes onResult and no handler runs.
        LitJson.JsonData jsondata = LitJson.JsonMapper.ToObject(jsonParam);
        int stateCode = (int)jsondata["state_code"];
        string message = (string)jsondata["message"];
        // The codes are grouped by kind: 4xx init, 3xx login, 6xx user switch, 200 logout, 110x
        // host, auth and plugin, 80x goods, 1xx payment, 50x exit, 120x permissions and 140x
        // certification. Codes 103–107 and 303–307 go to ShowQR rather than to the payment or
        // login handlers. Unknown codes are only logged.
        switch (stateCode)
        {
            case 400:             //初始化成功
                this.InitCallback(true, jsonParam, message);         //===>>1 sdk初始化回调
                break;
            case 401:              //初始化失败
                this.InitCallback(false, jsonParam, message);         //===>> sdk初始化回调
                break;
            case 1401:           //实名制通过
            case 1402:           //实名制不通过
                this.DoCertificateCallback(jsonParam);                 //===>>20 实名制回调
                break;
            case 300:            //登陆成功
            case 301:
            case 302:
                this.LoginCallback(jsonParam);                  //===>>2 登陆回调
                break;
            case 600:            //切换用户
            case 601:
                this.SwitchUserCallback(jsonParam);              //===>>6 切换用户回调
                break;
            case 200:             //退出成功
                this.LoginOutCallback(jsonParam);                //===>>8 退出登录回调
                break;
            case 1101:             //获取跳转信息成功  
            case 1102:             //获取跳转信息失败  
                this.GetHostCallback(jsonParam);                    //===>>11-1 获取跳转信息回调
                break;
            case 800:            //获取服务端商品信息成功
            case 801:           //获取服务端商品信息失败
                this.GetGoodsListCallBack(jsonParam);               //===== 获取服务端商品信息成功回调
                break;
            case 100:              //充值成功
            case 101:
            case 102:
                this.PayCallback(jsonParam);                            //===>>13 充值回调
                break;
            case 500:
            case 501:
                this.ExitCallback(jsonParam);                     //退出游戏回调 ===>> 16  
                break;
            case 1103:
                this.doAuth(jsonParam);                     //二次验证
                break;
            case 1107:
                this.doPlugin(jsonParam);                    //调用插件
                break;
            case 103:
            case 104:
            case 105:
            case 106:
            case 107:
            case 303:
            case 304:
            case 305:
            case 306:
            case 307:
                this.ShowQR(jsonParam);                 //是否展示扫描
                break;
            case 1201:
            case 1202:
            case 1203:
            case 1204:
            case 1205:
                this.PermissionHandler(jsonParam);          //权限处理
                break;
            default:
                Debug.LogError(message);                        //程序逻辑错误，自定义返回结果
                break;
        }
    }

    /// <summary>
    /// 初始化回调
    /// </summary>
    /// <param name="isSuccess"></param>
    /// <param name="jsonParam"></param>
    /// <param name="message"></param>
    public void InitCallback(bool isSuccess, string jsonParam, string message)
    {
        // Only stores the result here; success or failure is handled later, when SplashScreenEnd
        // reads these fields after the splash. If no LoginUILogic exists yet, no splash is shown
        // and the result waits in these fields.
        m_InitSuccess = isSuccess;
        m_InitJsonParam = jsonParam;
        m_InitMessage = message;

        if (LoginUILogic.Instance() != null)
        {
            // 先显示sdk自带flash动画
            LoginUILogic.Instance().SplashScreen();
        }
    }

    public void DoCertificateCallback(string jsonParam)
    {
        // For 1401 the "data" object is round-tripped through ToJson and its auth_state becomes
        // authCode. For 1402 authCode is set to -2 and the SDK's message is logged.
        LitJson.JsonData jsondata = LitJson.JsonMapper.ToObject(jsonParam);
        int stateCode = (int)jsondata["state_code"];
        string message = (string)jsondata["message"];
        Debug.Log("---------------Sdk Certificate DoCertificateCallback!");
        if (stateCode == 1401)
        {
            Debug.Log("---------------Sdk Certificate Suc!");
            LitJson.JsonData jsonData = LitJson.JsonMapper.ToObject(jsondata["data"].ToJson());
            int auth_state = (int)jsonData["auth_state"];
            this.authCode = auth_state;
            Debug.Log("---------------Sdk Certificate authCode:" + authCode);
        }
        else if (stateCode == 1402)
        {
            Debug.Log("---------------Sdk Certificate fail!");
            LitJson.JsonData jsonData = LitJson.JsonMapper.ToObject(jsondata["data"].ToJson());
            string titleMessage = (string)jsonData["message"];
            Debug.LogError("-------------Sdk Certificate fail!" + titleMessage);
            this.authCode = -2;
        }
    }

    /// <summary>
    /// 前置动画播映后的回调
    /// </summary>
    public void SplashScreenEnd()
    {
        Debug.Log("---------------Sdk Init Result:" + m_InitJsonParam);
        // Replays the init result saved by InitCallback, so it must run after InitCallback; before
        // that m_InitSuccess is false and the empty saved JSON would be parsed.
        if (m_InitSuccess)
        {
            //回调
            this.DoInitSuccCallback(m_InitJsonParam);
        }
        else
        {
            this.DoInitFailedCallback(m_InitJsonParam);
        }    
    }

    /// <summary>
    /// 初始化成功回调
    /// </summary>
    /// <param name="jsonParam"></param>
    public void DoInitSuccCallback(string jsonParam)
    {
        // On 400 it tells the login UI that init succeeded and takes the channel id. Scan-login
        // mode then goes to the app version check; otherwise it asks the UI to start the host
        // lookup that ends in GetHostCallback. LoginUILogic.Instance() is used here without a null
        // check.
        LitJson.JsonData jsondata = LitJson.JsonMapper.ToObject(jsonParam);
        int stateCode = (int)jsondata["state_code"];
        string message = (string)jsondata["message"];
        if (stateCode == 400)
        {
            Debug.Log("---------------Sdk Init Suc!");
            LoginUILogic loginUILoginc = LoginUILogic.Instance();
            loginUILoginc.SDKInitSucc();
            m_ChannelId = WELLATRA.Instance.GetChannelId();
            if (GCGame.Utils.IsScanLogin())
            {
                loginUILoginc.StartCheckAppVersion();
            }
            else
            {
                loginUILoginc.SDKGetHost();
            }
        }
    }

     /// <summary>
    /// 初始化失败
    /// </summary>
    /// <param name="jsonParam"></param>
    public void DoInitFailedCallback(string jsonParam)
    {
         // Reading err_code requires a "data" object with an integer err_code; if that is missing,
         // the exception stops the method before the failure UI is shown.
         LitJson.JsonData jsondata = LitJson.JsonMapper.ToObject(jsonParam);
         int stateCode = (int)jsondata["state_code"];
         string message = (string)jsondata["message"];
         if (stateCode != 400)
         {
             LitJson.JsonData jsonData = LitJson.JsonMapper.ToObject(jsondata["data"].ToJson());
             int errorCode = (int)jsonData["err_code"];
             if (LoginUILogic.Instance() != null)
             {
                 Debug.LogError("-------------DoInitCallback Sdk Init Fail!");
                 LoginUILogic.Instance().WELLATRAInitFailedUI(9547);
             }
         }
    }
    #endregion
    
    public void LogCallback(string jsonParam)
    {
        Debug.Log("--------------LogCallback:" + jsonParam);
    }

    #region 获取host回调，接收host信息的回调

    /// <summary>
    /// 向sdk请求host
    /// </summary>
    public void GetHost()
    {
        PlatformGame.game().getHost();
    }

    /// <summary>
    /// 获取host回调，接收host信息的回调
    /// </summary>
    /// <param name="jsonParam"></param>
    public void GetHostCallback(string jsonParam)
    {
        // On 1101 the host data is read. A status of -1 shows desp and returns without storing any
        // region data. Otherwise the port is kept as text, serverlist_url fills two constructor
        // slots, and the UI is told the host is ready.
        Debug.Log("------------------------GetHostCallback:" + jsonParam);
        LitJson.JsonData jsondata = LitJson.JsonMapper.ToObject(jsonParam);
        int stateCode = (int)jsondata["state_code"];
        string message = (string)jsondata["message"];
        
        if (stateCode == 1101)
        {
            LitJson.JsonData jsonData = LitJson.JsonMapper.ToObject(jsondata["data"].ToJson());
            string host = (string)jsonData["host"];
            string desp = (string)jsonData["desp"];
            string portDefault = (string)jsonData["port"];
            string serverListUrl = (string)jsonData["serverlist_url"];
            string resourceUrl = (string)jsonData["resource_url"];
            int status = (int)jsonData["status"];

            if (status == -1)
            {
                LoginUILogic.Instance().WELLATRAMessageUI(desp);
                return;
            }

            LoginData.serverRegionData = new LoginData.ServerRegionData(
                host,
                portDefault,
                status,
                resourceUrl,
                serverListUrl,
                serverListUrl
                );
            LoginUILogic.Instance().SDKGetHostCallback();
        }
        else 
        {
            // Failure retry with the budget Init sets to 3: the first two failures re-request and
            // drop the counter to 2 and then 1. The third failure re-requests, drops it to 0 and,
            // in the same call, also shows the toast and failure UI. Later failures only show the
            // failure UI.
            if (nTryGetHostTime > 0)
            {
                LoginUILogic.Instance().SDKGetHost();
                nTryGetHostTime--;
            }
            if (nTryGetHostTime <= 0)
            {
                PlatformGame.game().showToast(message);
                LoginUILogic.Instance().WELLATRAGetHostFailedUI(9547);
            }
        }
    }

    void OnOKUnconnect()
    {
        // Ends the application outright.
        Application.Quit();
    }

    #endregion

    #region 登陆相关

    /// <summary>
    /// 登录信息验证
    /// </summary>
    /// <param name="userName"></param>
    /// <param name="password"></param>
    /// <param name="ip"></param>
    public void Login(string userName = "", string password = "111", string ip = "")
    {
        // Stores the credentials and target host for LoginAndShowMessage and tags both connect
        // types as ENTERGAME_LOGIN. With a token it goes straight to the server login through
        // ServerTopWindow, if that window exists; without one it starts an SDK login tagged the
        // same way.
        this.userName = userName;
        this.password = password;
        this.host = ip;
        gameEvent(UserBehaviorDefine.EnumIndex.LoginStart);

        m_ConnectServer = CONNECT_GAMESERVER_TYPE.ENTERGAME_LOGIN;

        m_ConnectBilling = CONNECT_BILLING_TYPE.ENTERGAME_LOGIN;
        if (token != null)
        {
            if (ServerTopWindow.Instance() != null)
            {
                ServerTopWindow.Instance().TokenLogin(LoginAndShowMessage);
            }
        }
        else 
        {
            TokenLogin((int)CONNECT_BILLING_TYPE.ENTERGAME_LOGIN);
        }

    }

    public void LoginLoginServer(string ip)
    {
        // Only records the address; the connection is made later, by LoginAndShowMessage.
        this.host = ip;     
    }

    public void TokenLogin(int LoginType = 0)
    {
        // Does nothing when a token already exists. In scan-login mode it skips the SDK login UI
        // but still sends the event and the SDK login request. The billing type is set before
        // login() so that DoLogin later takes the branch that matches this caller.
        if (token == null)
        {
            if (!GCGame.Utils.IsScanLogin())
                LoginUILogic.Instance().SdkTokenLogin();
            gameEvent(UserBehaviorDefine.EnumIndex.OpenSdkLoginUI);
            //接服务器接口写到LoginCallback的doLogin回调里
            m_ConnectBilling = (CONNECT_BILLING_TYPE)LoginType;
            PlatformGame.game().login();
        }
    }

    public void SwitchUserCallback(string jsonParam)
    {
        Debug.Log("------------------------SwitchUserCallback:" + reLoginType);
        LitJson.JsonData jsondata = LitJson.JsonMapper.ToObject(jsonParam);
        int stateCode = (int)jsondata["state_code"];
        string message = (string)jsondata["message"];
        // A 600 outside GAME_RELOGIN is a user switch started from the SDK side. The token is
        // cleared and DoLogOut receives the new account data, so on the login scene it logs
        // straight in with that data. A 600 inside GAME_RELOGIN means the game already returned to
        // login, so it logs in directly. A 601 only shows the message.
        if (stateCode == 600)
        {
            if (this.reLoginType != ReLoginType.GAME_RELOGIN)
            {
                this.reLoginType = ReLoginType.USER_RELOGIN;
                this.switchUserJsonData = jsondata;
                ClearToken();
                this.DoLogOut(jsondata);
            }
            else 
            {
                this.DoLogin(jsondata);
            }
        }
        else 
        {
            PlatformGame.game().showToast(message);
        }                     
    }

    /// <summary>
    /// 登陆回调
    /// </summary>
    /// <param name="jsonParam"></param>
    public void LoginCallback(string jsonParam)
    {
        Debug.Log("------------------------LoginCallback");
        LitJson.JsonData jsondata = LitJson.JsonMapper.ToObject(jsonParam);
        int stateCode = (int)jsondata["state_code"];
        string message = (string)jsondata["message"];

        // Only 300 continues to DoLogin; 301 and 302 just show the SDK message as a toast.
        if (stateCode == 300)
        {
            this.DoLogin(jsondata);
        }
        else 
        {
            PlatformGame.game().showToast(message);
        }
    }

    /// <summary>
    /// 从sdk获取角色列表
    /// </summary>
    public void DoRequireRole()
    {
        // With a token it tags the flow as a role-list login, points host at the login server and
        // starts the server login, provided ServerTopWindow exists. Without a token it starts an
        // SDK login tagged GETROLELIST_LOGIN; DoLogin then calls this method again once the token
        // exists, and that second call takes the first branch.
        if (token != null)
        {
            m_ConnectBilling = CONNECT_BILLING_TYPE.GETROLELIST_LOGIN;

            if (ServerTopWindow.Instance() != null)
            {
                m_ConnectServer = CONNECT_GAMESERVER_TYPE.GETROLLSERVER_LOGIN;
                LoginLoginServer(LoginData.loginServerData.m_ip);
                ServerTopWindow.Instance().TokenLogin(LoginAndShowMessage);
            }
        }
        else
        {
            Instance().TokenLogin((int)SDKCallback.CONNECT_BILLING_TYPE.GETROLELIST_LOGIN);
        }
    }

    /// <summary>
    /// 执行登录
    /// </summary>
    /// <param name="jsonData"></param>
    public void DoLogin(LitJson.JsonData jsonData)
    {
        Debug.Log("---------------DoLogin");
        try
        {
            // authCode is reset so a certification result from an earlier account does not carry
            // over. The fields are read before token is assigned, so a missing or mistyped field
            // throws into the catch, which only logs, and the previous token is left unchanged.
            authCode = null;
            LitJson.JsonData dataJsonData = LitJson.JsonMapper.ToObject(jsonData["data"].ToJson());
            string validateInfo = (string)dataJsonData["validateInfo"];
            LitJson.JsonData tokenJsonData = new LitJson.JsonData();
            tokenJsonData["validateInfo"] = validateInfo;
            this.validateInfo = validateInfo;
            opcode = (string)dataJsonData["opcode"];
            channelId =(string)dataJsonData["channel_id"];
            token = tokenJsonData.ToJson();
            gameEvent(UserBehaviorDefine.EnumIndex.GetLoginToken);
            LoginMessage.EndSdkTokenLogin();
            // PC_SCAN_LOGIN goes back to a host lookup. SCAN_LOGIN and ENTERGAME_LOGIN go to the
            // server login through ServerTopWindow, if it exists. GETROLELIST_LOGIN re-enters
            // DoRequireRole, which now sees the token.
            if (m_ConnectBilling == CONNECT_BILLING_TYPE.GETROLELIST_LOGIN)
            {
                Instance().DoRequireRole();
            }
            else if (m_ConnectBilling == CONNECT_BILLING_TYPE.PC_SCAN_LOGIN)
            {
                GetHost();
            }
            else if (m_ConnectBilling == CONNECT_BILLING_TYPE.SCAN_LOGIN)
            {
                if (ServerTopWindow.Instance() != null)
                {
                    m_ConnectServer = CONNECT_GAMESERVER_TYPE.SCAN_LOGIN;
                    if (ServerTopWindow.Instance() != null)
                    {
                        ServerTopWindow.Instance().TokenLogin(LoginAndShowMessage);
                    }
                }
            }
            else if (m_ConnectBilling == CONNECT_BILLING_TYPE.ENTERGAME_LOGIN)
            {
                m_ConnectServer = CONNECT_GAMESERVER_TYPE.ENTERGAME_LOGIN;
                if (ServerTopWindow.Instance() != null)
                {
                    ServerTopWindow.Instance().TokenLogin(LoginAndShowMessage);
                }
            }
        }
        catch (Exception e)
        {
            Debug.Log(e.ToString());
        }
    }

    /// <summary>
    /// 全局方法调用，保存token，等待登陆界面加载完成回调
    /// </summary>
    /// <param name="saveToken"></param>
    public void WaitLoginServer(string saveToken)
    {
        // Uses a token kept elsewhere and logs in at once with whatever host, credentials and
        // connect types are currently stored.
        token = saveToken;
        LoginAndShowMessage();
    }

    public static bool isIP(string ipStr)
    {
        try
        {
            System.Net.IPAddress ip;
            // TryParse accepts IPv4 or IPv6 text and returns false for a host name, so the catch
            // is only a fallback that also returns false.
            return System.Net.IPAddress.TryParse(ipStr, out ip);
        }
        catch
        {
            Debug.Log("---------------isIP, exception 1，:" + ipStr);
        }

        return false;
    }

    public static string host2ip(string hostName)
    {
        try
        {
            // An address is returned unchanged without a DNS query. Otherwise Dns.GetHostEntry
            // blocks until resolution finishes, and the first listed address is returned.
            if (isIP(hostName))
                return hostName;

            System.Net.IPHostEntry hostEntry = System.Net.Dns.GetHostEntry(hostName);
            Debug.Log("---------------host2ip, queryResult.HostName=" + hostEntry.HostName);
            Debug.Log(hostEntry.HostName);
            foreach (System.Net.IPAddress iPAddress in hostEntry.AddressList)
            {
                String ip = iPAddress.ToString();
                Debug.Log("---------------host2ip, dns.ip=" + ip);
                if (isIP(ip))
                    return ip;
            }
        }
        catch
        {
            // An exception appends ",e" and then still falls through to ",null" below, so a
            // resolution failure leaves ",e,null" in the trail. A lookup with no addresses leaves
            // only ",null". Both cases return an empty string.
            Debug.Log("---------------host2ip, exception, host=" + hostName);
            LoginErrMsg += ",e";
        }

        Debug.Log("---------------host2ip, err, host=" + hostName);
        LoginErrMsg += ",null";
        return string.Empty;
    }

    /// <summary>
    /// 根据游戏规则只能进入游戏
    /// </summary>
    public void LoginAndShowMessage()
    {
        LoginErrMsg = string.Empty;
        Debug.Log("---------------LoginAndShowMessage  host:" + host);
        // Finds the server entry for the current host to get its proxy settings; the result is
        // dereferenced without a null check.
        LoginData.ServerListData serverListData = LoginData.GetServerListDataByIP(host);
        Debug.Log("---------------LoginAndShowMessage  ip_proxy:" + serverListData.m_ip_proxy);
        Debug.Log("---------------LoginAndShowMessage  port_proxy:" + serverListData.m_port_proxy);
        string cmbiId = WELLATRA.Instance.GetCmbiAppId();
        int loginRst = -1;
        // "hhmmss" is a 12-hour clock, so 14:05:09 is written as "020509".
        string loginStartTime = System.DateTime.Now.ToString("hhmmss");

        int IpRetryCount = 0;
        // Makes up to three attempts, resolving the host again each time and falling back to the
        // raw host text when resolution returns nothing. It leaves the loop unless the result is
        // 102 and a proxy port above zero is configured. If the first attempt breaks, IpRetryCount
        // stays 0; three 102 results leave it at 3.
        for (; IpRetryCount < 3; ++IpRetryCount)
        {
            string loginIp = host2ip(host.Trim());
            if (string.IsNullOrEmpty(loginIp.Trim()))
            {
                loginIp = host;
                Debug.Log("---------------LoginAndShowMessage, err 1, host:" + host + ", " + host.Trim());
            }
            Debug.Log("---------------LoginAndShowMessage  host:" + host + ", retryLoginCount=" + IpRetryCount + ", ip=" + loginIp);
            LoginErrMsg += "," + loginIp;
            // The proxy is set before every attempt, so each retry goes through the same proxy
            // entry.
            ClientNetMng.SetProxyAddress(serverListData.m_ip_proxy, serverListData.m_port_proxy);   // 设置代理的IP和端口
            loginRst = ClientNetMng.SendLoginALL(userName, password, token, opcode, channelId, cmbiId, loginIp, 3100);  // 默认端口变量 3100

            if (loginRst != 102 || serverListData.m_port_proxy <= 0)   // 结果不是102，或者没有配代理，就退出循环
            {
                break;
            }
            Debug.Log("---------------LoginAndShowMessage  host:" + host + ", ip=" + loginIp);

        }

        // Example: result 0 on the first attempt, with host "h" already an address, gives
        // "#0,0,101500,101501,h,,h*". The doubled comma comes from the trail already starting with
        // ",".
        LoginErrMsg = "#" + loginRst + "," + IpRetryCount + "," + loginStartTime + "," + System.DateTime.Now.ToString("hhmmss") + "," + host + "," + LoginErrMsg + "*";

        Debug.Log("---------------LoginAndShowMessage loginRst:" + loginRst);

        // Any non-zero result shows the message box and clears the token. Result 3 keeps the queue
        // UI open; every other failure closes it. For -102 the SDK is told verification failed and
        // an SDK login is restarted with the same billing type unless the channel check says
        // otherwise. ClearToken must run first so TokenLogin's null check passes; in scan-login
        // mode ClearToken keeps the token, so that TokenLogin call does nothing.
        if (loginRst != 0)
        {
            LoginMessage.ShowLoginMessageBox(loginRst, 1, GameDefine_Globe.MESSAGEBOX_TYPE.TYPE_OK, 4985);
            ClearToken();
            if (loginRst != 3)
            {
                QueueUpUIMessageController.CloseQueueUpUI();
                if (-102 == loginRst)
                {
                    // The ClientNetMng values are fixed byte buffers, so NUL padding is trimmed
                    // from both ends after UTF-8 decoding.
                    string accessToken = System.Text.Encoding.UTF8.GetString(ClientNetMng.accessToken).Trim('\0');
                    WellaTra.PlatformGame.game().tokenVerify(false, string.Empty, string.Empty, accessToken);

                    if (!GCGame.Utils.IsCoolpadChannel())
                        TokenLogin((int)m_ConnectBilling);
                }
            }
        }
        else
        {
            QueueUpUIMessageController.CloseQueueUpUI();
            gameUID = System.Text.Encoding.UTF8.GetString(ClientNetMng.gameUID).Trim('\0');
            // The game account and the password sent with it: GameManager.ReChooseRole logs in with them again.
            PlayerPreferenceData.LastAccount = gameUID;
            PlayerPreferenceData.LastPsw = password;
            // The decoded server buffers are passed to the SDK as a successful token verification,
            // followed by the certification extension. serverID must be numeric text, because
            // int.Parse throws on anything else, and it is parsed first in the log line below.
            string channelOID = System.Text.Encoding.UTF8.GetString(ClientNetMng.channelOID).Trim('\0');
            string serverID = System.Text.Encoding.UTF8.GetString(ClientNetMng.serverID).Trim('\0');
            string accessToken = System.Text.Encoding.UTF8.GetString(ClientNetMng.accessToken).Trim('\0');
            string extension = System.Text.Encoding.UTF8.GetString(ClientNetMng.extension).Trim('\0');
            Debug.Log("---------------LoginAndShowMessage tokenVerify serverID:" + serverID);
            Debug.Log("---------------LoginAndShowMessage tokenVerify accessToken received");
            WellaTra.PlatformGame.game().tokenVerify(true, gameUID, channelOID, accessToken);
            WellaTra.PlatformGame.game().certificationInfo(extension);
            Debug.Log("---------------LoginAndShowMessage enterServer:" + int.Parse(serverID) + ",:" + ServerTopWindow.LoginServerName);
            GameManager.gameManager.PlayerDataPool.SetCurrentServerID(serverID);
            enterServer(int.Parse(serverID), ServerTopWindow.LoginServerName);
            gameEvent(UserBehaviorDefine.EnumIndex.LoginSuccess);
            LoginMessage.isWaiting = false;
            MessageBoxLogic.CloseBox();
            //启动游戏进入界面
            if (m_ConnectServer == CONNECT_GAMESERVER_TYPE.GETROLLSERVER_LOGIN)
            {
                //起游戏 获取服务器--》游戏服务端
                ClientNetLogic.GetInstance().SetIsInGame(false);
                // A role-list login is not an entry into the game. It starts the role-list
                // coroutine on the login UI and drops the token, so the next server login needs a
                // fresh SDK token except in scan-login mode.
                LoginUILogic.Instance().StartCoroutine(LoginUILogic.Instance().TryGetServerRoleList());
                ClearToken();
            }
            else if (m_ConnectServer == CONNECT_GAMESERVER_TYPE.SCAN_LOGIN)
            {
                //扫码登陆  登录服务器-- PC客户端
                LoginLoginServer(LoginData.loginServerData.m_ip);
                // A scan login points host back at the login server and opens the SDK scanner
                // before dropping the token.
                WellaTra.PlatformGame.game().scan();
                ClearToken();
            }
            else if (m_ConnectServer == CONNECT_GAMESERVER_TYPE.ENTERGAME_LOGIN)
            {
                // An ENTERGAME login keeps the token and marks the client as in game.
                ClientNetLogic.GetInstance().SetIsInGame(true);
            }

            // All three flow markers are reset only on success. After a failure they stay set,
            // which is what lets the -102 path reuse m_ConnectBilling.
            reLoginType = ReLoginType.UNKOWN;
            m_ConnectServer = CONNECT_GAMESERVER_TYPE.UNKNOWN;
            m_ConnectBilling = CONNECT_BILLING_TYPE.UNKNOWN;
        }
    }

    public void enterServer(int serverId, string serverName)
    {
        PlatformGame.game().enterServer(serverId, serverName);
    }

    public void GameStarted(string roleId, string roleName, int roleLevel, string partyName, int balance, int vipLevel, long roleCreateTime)
    {
        PlatformGame.game().gameStarted(roleId, roleName, roleLevel, partyName, balance, vipLevel, roleCreateTime);
    }
    /// <summary>
    /// 重新登录
    /// </summary>
    public void Relogin()
    {

    }

    /// <summary>
    /// 清除token信息
    /// </summary>
    public void ClearToken(bool force = false)
    {
        // In scan-login mode the token survives unless force is true; authCode is cleared in every
        // case.
        if (!GCGame.Utils.IsScanLogin() || force)
            token = null;
        authCode = null;
    }

    /// <summary>
    /// 从SDK中退出游戏
    /// </summary>
    /// <param name="isClearToken">是否通知sdk切换用户或注销</param>
    public void LogOutFromGameInner(bool isClearToken, bool force = false)
    {
        // When asked to involve the SDK, it prefers the switch-user API and uses logout only when
        // switch-user is unavailable; the int codes follow the labels in the log lines. It then
        // clears the token and marks GAME_RELOGIN, so switch-user and logout callbacks that arrive
        // after this point do not return the UI a second time. DoLogOut(null) then takes the UI
        // back.
        Debug.Log("LogOutFromGameInner:" + isClearToken);
        if (isClearToken)
        {
            Debug.Log("ApiAvailable SWITCH_USER:" + ApiAvailable(3));
            Debug.Log("ApiAvailable LOGOUT:" + ApiAvailable(0));
            if (ApiAvailable(3))
            {
                PlatformGame.game().switchUser();
            }
            else if (ApiAvailable(0))
            {
                PlatformGame.game().logout();
            }
        }
        ClearToken(force);
        this.reLoginType = ReLoginType.GAME_RELOGIN;
        this.DoLogOut(null);
    }
    /// <summary>
    /// 退出回调
    /// </summary>
    public void LoginOutCallback(string jsonParam)
    {
        Debug.Log("------------------------LoginOutCallback:" + jsonParam);
        LitJson.JsonData jsondata = LitJson.JsonMapper.ToObject(jsonParam);
        int stateCode = (int)jsondata["state_code"];
        string message = (string)jsondata["message"];
        // A 200 always clears the token, but it returns the UI only when the game did not start
        // the logout; LogOutFromGameInner already does that for GAME_RELOGIN.
        if (stateCode == 200)
        {
            this.ClearToken();
            if (this.reLoginType != ReLoginType.GAME_RELOGIN)
            {
                this.DoLogOut(null);
            }        
        }
        else 
        {
            PlatformGame.game().showToast(message);
        }
    }
    /// <summary>
    /// 退出后执行的方法
    /// </summary>
    /// <param name="jsonData"></param>
    public void DoLogOut(LitJson.JsonData jsonData)
    {
        // It checks the screens in priority order: role creation, then role choice, then any scene
        // other than Login, which triggers a full relogin. Only when already on the Login scene
        // and given account data does it log in directly; with null data on that scene it does
        // nothing. Exceptions are only logged.
        try
        {
            if (RoleCreateController.Instance() != null)
            {
                RoleCreateController.Instance().ReturnLogin();
            }
            else if (RoleChooseController.Instance() != null)
            {
                RoleChooseController.Instance().ReturnLogin();
            }
            else if (GameManager.gameManager.RunningScene != GameParam.GameSceneType_e.Login)
            {
                //logout the game
                GameManager.gameManager.ReLogin();
            }
            else if (jsonData != null)
            {
                this.DoLogin(jsonData);
            }
        }
        catch (Exception e)
        {
            Debug.Log(e.ToString());
        }
    }
    #endregion

    #region 退出游戏相关
    /// <summary>
    /// 结束游戏
    /// </summary>
    public void Exit()
    {
        // Exit is requested only after a successful SDK init; otherwise the call does nothing.
        if (m_InitSuccess)
        {            
            PlatformGame.game().exit();
        }
    }

    public void ExitCallback(string jsonParam)
    {
        Debug.Log("------------------------ExitCallback:" + jsonParam);
        LitJson.JsonData jsondata = LitJson.JsonMapper.ToObject(jsonParam);
        int stateCode = (int)jsondata["state_code"];
        string message = (string)jsondata["message"];

        // 500 means the player confirmed and the SDK kills the game. 501 means the player
        // cancelled, and the Java helper's processKeyDown is called. AndroidJavaClass only works
        // in an Android player, and the using block disposes it after the call.
        if (stateCode == 500)// 退出游戏回调
        {
            // 退出游戏
            PlatformGame.game().killGame();
        }
        else if (stateCode == 501)               // 取消退出游戏
        {
            using (AndroidJavaClass curClass = new AndroidJavaClass(PLATFORM_CLASS))
            {
                curClass.CallStatic("processKeyDown");
            }
        }
    }

    /// <summary>
    /// 获取商品列表
    /// </summary>
    public void GetGoodsList()
    {
        WellaTra.PlatformGame.game().goodsData();
    }

    /// <summary>
    /// 获取平台商品列表回调
    /// </summary>
    public void GetGoodsListCallBack(string jsonParam)
    {
        // replaceOrder and InitGoodsData run before the state check, so they also run when the SDK
        // reports 801.
        Debug.Log("------------------------GetGoodsListCallBack:" + jsonParam);
        WellaTra.PlatformGame.game().replaceOrder();
        GoodsDataManager.InitGoodsData();
        LitJson.JsonData jsondata = LitJson.JsonMapper.ToObject(jsonParam);
        int stateCode = (int)jsondata["state_code"];
        string message = (string)jsondata["message"];

        if (stateCode == 801)
        {
            PlatformGame.game().showToast(message);
            return;
        }

        try
        {
            LitJson.JsonData jsonData = LitJson.JsonMapper.ToObject(jsondata["data"].ToJson());
            if (jsonData.IsArray)
            {
                for (int i = 0; i < jsonData.Count; i++)
                {
                    LitJson.JsonData jsondata1 = jsonData[i];
                    // double.MaxValue stays as the price when goods_price is none of int, double
                    // or long. Otherwise the matching check overwrites it: 6 gives 6.0 and 6.5
                    // gives 6.5.
                    double goodsPrice = double.MaxValue;

                    if (jsondata1["goods_price"].IsInt)
                    {
                        goodsPrice = (int)jsondata1["goods_price"];
                    }
                    if (jsondata1["goods_price"].IsDouble)
                    {
                        goodsPrice = (double)jsondata1["goods_price"];
                    }
                    if (jsondata1["goods_price"].IsLong)
                    {
                        goodsPrice = (long)jsondata1["goods_price"];
                    }

                    // goods_id goes through ToString, so both numeric and string ids become text;
                    // the other fields are cast and throw if their type differs.
                    WellaTra.Goods goods = new Goods((string)jsondata1["goods_name"],
                        (int)jsondata1["goods_number"],
                        jsondata1["goods_id"].ToString(),
                        (string)jsondata1["goods_register_id"],
                        goodsPrice);

                    goods.setGoodsIcon((string)jsondata1["goods_icon"]);
                    goods.setType((int)jsondata1["type"]);
                    goods.setGoodsDescribe((string)jsondata1["goods_describe"]);

                    GoodsDataManager.AddGoodsData(goods);
                }
                // The Lua copy is refreshed only after the whole array is read. An exception on
                // any item stops the loop and skips this call, leaving the earlier items already
                // added in GoodsDataManager.
                GoodsDataManager.SetLuaGoodsData();
            }
        }
        catch (System.Exception e)
        {
            Debug.Log(e.StackTrace);
        }
    }
    #endregion

    #region 网页充值

    public void PayDJ(string goodsId, string goodsName)
    {
        // Payment requires a player character; without one the call returns silently.
        if (Singleton<ObjManager>.GetInstance().PlayerCha == null)
        {
            return;
        }

        //goodsName转化为goodsId
        Goods goods = GoodsDataManager.GetGoodsByGoodsName(goodsName);
        // The goods are looked up by name, not by goodsId; goodsId only reaches the Lua pay panel.
        // An unknown name opens an OK box and stops.
        if (goods == null)
        {
            MessageBoxLogic.OpenOKBox(6824, -1, null, MessageBoxLogic.PASSWORD.INVALID);
            return;
        }

        LuaManager.GetInstance().CallFunction("UIPCPayScan.SetPayInfo", goodsId, goodsName);

        //billno设为角色号，PC平台返回
        long pushInfo = Singleton<ObjManager>.GetInstance().PlayerCha.charID;
        // The SDK receives the character id as push info, plus the current balance and a VIP level
        // read from a client flag.
        int balance = System.Convert.ToInt32(ClientCI.GetClientCI().GetBigtAtb(GlobalDefine.CharBigAtb.ChgBigAtb_YuanBao));
        int vipLevel = ClientCI.GetClientCI().GetFlag(1328);
        string extraPayInfo = GCGame.Utils.EncryptWithMD5(ConverUtil.utf8ToGbkString(goodsName));
        goods.setPushInfo(pushInfo.ToString());
        Pay(goods, balance, vipLevel);
    }
    #endregion

    #region 现金充值
    /// <summary>
    /// 自定义道具充值
    /// </summary>
    /// <param name="goodsId"></param>
    /// <param name="totalPrice"></param>
    /// <param name="pushInfo"></param>
    /// <param name="balance"></param>
    /// <param name="vipLevel"></param>
    protected void PayWilful(string goodsId, double totalPrice, string pushInfo, int balance, int vipLevel)
    {
        // Passes a custom amount straight to the SDK's payWilful without checking it.
        PlatformGame.game().payWilful(goodsId, totalPrice, pushInfo, balance, vipLevel);
    }

    protected void Pay(string goodsId, string pushInfo, int balance, int vipLevel)
    {
        PlatformGame.game().pay(goodsId, pushInfo, balance, vipLevel);
    }

    /// <summary>
    /// 最新充值方法
    /// </summary>
    /// <param name="goods">商品JSON数据</param>
    /// <param name="balance">游戏币总余额</param>
    /// <param name="vipLevel">VIP等级</param>
    protected void Pay(Goods goods, int balance, int vipLevel)
    {
        PlatformGame.game().pay(goods, balance, vipLevel);
    }

    /// <summary>
    /// 执行支付回调
    /// </summary>
    public void PayCallback(string jsonParam)
    {
        // Only logs: 100 is success, and 101 or 102 means a failed or cancelled payment.
        Debug.Log("------------------------PayCallback:" + jsonParam);
        LitJson.JsonData jsondata = LitJson.JsonMapper.ToObject(jsonParam);
        int stateCode = (int)jsondata["state_code"];
        string message = (string)jsondata["message"];
        if (stateCode == 100)
        {
            Debug.Log("支付成功回调");
        }
        else 
        {
            Debug.Log("支付失败或者取消回调");
        }
    }

    #endregion

    #region 常用平台调用
    /// <summary>
    /// 是否支持切换用户登出
    /// </summary>
    /// <returns></returns>
    public bool IsSwitchLogOutApiAvailable()
    {
        // Always returns true on every platform; ApiAvailable below is the one that actually asks
        // the SDK.
        return true;
    }
    public bool ApiAvailable(int type)
    {
        // Asks the SDK whether the API with this numeric type is supported; LogOutFromGameInner
        // uses 3 for switch-user and 0 for logout.
        return PlatformGame.game().apiAvailable(type);
    }
    /// <summary>
    /// 创建角色时调用
    /// </summary>
    public void RoleCreate(string roleId,string roleName,int roleLevel,long roleCreateTime)
    {
        PlatformGame.game().roleCreate(roleId, roleName, roleLevel, roleCreateTime);
    }
    /// <summary>
    /// 角色升级后调用
    /// </summary>
    /// <param name="newRoleLevel"></param>
    public void RoleUpgrade(int newRoleLevel)
    {
        PlatformGame.game().roleUpgrade(newRoleLevel);
    }

    /// <summary>
    /// 二次验证回调
    /// </summary>
    /// <param name="jsonParam"></param>
    public void doAuth(string jsonParam)
    {
        Debug.Log("------------------------doAuth");
        LitJson.JsonData jsondata = LitJson.JsonMapper.ToObject(jsonParam);
        int stateCode = (int)jsondata["state_code"];
        string message = (string)jsondata["message"];
    }

    /// <summary>
    /// 插件调用回调
    /// </summary>
    /// <param name="jsonParam"></param>
    public void doPlugin(string jsonParam)
    {
        Debug.Log("------------------------doPlugin:" + jsonParam);
        LitJson.JsonData jsondata = LitJson.JsonMapper.ToObject(jsonParam);
        int stateCode = (int)jsondata["state_code"];
        string message = (string)jsondata["message"];
        // Unlike the other handlers, "data" must be a JSON-encoded string here, because it is cast
        // to string and parsed again.
        LitJson.JsonData jsonData = LitJson.JsonMapper.ToObject((string)jsondata["data"]);
        string result = jsonData["result"].ToString();
    }

    /// <summary>
    /// 扫码登陆和充值展示
    /// </summary>
    /// <param name="json"></param>
    public void ShowQR(string json)
    {
        Debug.Log("------------------------ShowQR:" + json);
        LitJson.JsonData jsonData = LitJson.JsonMapper.ToObject(json);

        int state_code = (int)jsonData["state_code"];
        // Every code routed here must carry "data" as a string; otherwise the cast throws before
        // the switch runs.
        string data = (string)jsonData["data"];
        string message = (string)jsonData["message"];
        switch (state_code)
        {
            // 103 fills the PC pay QR panel. If the panel is already shown it updates at once;
            // otherwise it opens the panel and sends the data from the open callback, so the Lua
            // side is only called after the UI exists.
            case 103:
                //PC充值界面~ 创建 
                if (UIManager.Instance() != null && UIManager.Instance().IsUIShow(UIInfo.PCPayScanUI))
                {
                    LuaManager.GetInstance().CallFunction("UIPCPayScan.SetData", state_code, data);
                }
                else
                {
                    UIManager.ShowUI(UIInfo.PCPayScanUI, (bool result, object param) =>
                    {
                        LuaManager.GetInstance().CallFunction("UIPCPayScan.SetData", state_code, data);
                    });
                }
                break;
            // 104, 105 and 304 are deliberately ignored.
            case 104:
            case 105:
                break;
            // 106 refreshes an open pay panel, passing only the code, and always shows the expired
            // toast, even when the panel is closed.
            case 106:
                //PC充值界面~ 刷新 
                if (UIManager.Instance() != null && UIManager.Instance().IsUIShow(UIInfo.PCPayScanUI))
                {
                    LuaManager.GetInstance().CallFunction("UIPCPayScan.SetData", state_code);
                }
                PlatformGame.game().showToast("二维码已过期，请刷新后重新扫描");
                break;
            // 303 follows the same show-or-update pattern as 103, but for the PC login QR panel.
            case 303:
                //PC登录界面~ 创建
                if (UIManager.Instance() != null && UIManager.Instance().IsUIShow(UIInfo.PCLoginScanUI))
                {
                    LuaManager.GetInstance().CallFunction("UIPCLoginScan.SetData", state_code, data);
                }
                else
                {
                    UIManager.ShowUI(UIInfo.PCLoginScanUI, (bool result, object param) =>
                    {
                        LuaManager.GetInstance().CallFunction("UIPCLoginScan.SetData", state_code, data);
                    });
                }
                break;
            case 304:
                break;
            // 305 closes the login QR panel only if it is showing.
            case 305:
                //PC登录界面~ 关闭
                if (UIManager.Instance() != null && UIManager.Instance().IsUIShow(UIInfo.PCLoginScanUI))
                {
                    UIManager.CloseUI(UIInfo.PCLoginScanUI);
                }
                break;
            // 306 refreshes an open login panel and always shows the expired toast.
            case 306:
                //PC登录界面~ 刷新                
                if (UIManager.Instance() != null && UIManager.Instance().IsUIShow(UIInfo.PCLoginScanUI))
                {
                    LuaManager.GetInstance().CallFunction("UIPCLoginScan.SetData", state_code);
                }
                PlatformGame.game().showToast("二维码已过期，请刷新后重新扫描");               
                break;
            // onResult also routes 107 and 307 here, and with no matching case they show this
            // generic QR error toast.
            default:
                //异常
                PlatformGame.game().showToast("二维码错误，请刷新后重新扫描");
                break;
        }
    }

    /// <summary>
    /// 权限处理回调
    /// </summary>
    /// <param name="json"></param>
    public void PermissionHandler(string json)
    {
        Debug.Log("------------------------PermissionHandler:" + json);
        LitJson.JsonData jsonData = LitJson.JsonMapper.ToObject(json);
        int stateCode = (int)jsonData["state_code"];
        string message = (string)jsonData["message"];
        // "data" is round-tripped through ToJson, so it must be present for every permission code,
        // including 1204, which only shows a toast.
        LitJson.JsonData data = LitJson.JsonMapper.ToObject(jsonData["data"].ToJson());

        String denied = "";
        String granted = "";
        LitJson.JsonData permissionJsonData = null;
        switch (stateCode)
        {
            //授权拒绝
            case 1203:
                // A denial reads the "denied" key. The toast is shown once for each CAMERA entry
                // and once more after the loop, whatever was denied.
                denied = data["denied"].ToString();
                permissionJsonData = LitJson.JsonMapper.ToObject(data["denied"].ToJson());
                if (permissionJsonData.IsArray)
                {
                    for (int i = 0; i < permissionJsonData.Count; i++)
                    {
                        LitJson.JsonData jd = permissionJsonData[i];
                        String permission = jd.ToString();
                        if (permission == "android.permission.CAMERA")
                        {
                            WellaTra.PlatformGame.game().showToast(message);
                        }
                    }
                }
                WellaTra.PlatformGame.game().showToast(message);
                break;
            case 1205:
                // This code reads "deniedJson" instead. A denied overlay permission closes the
                // HouGongGao UI, but only when the pending request came from SystemAlertWindow.
                // UIManager.Instance() is not null-checked here.
                permissionJsonData = LitJson.JsonMapper.ToObject(data["deniedJson"].ToJson());
                WellaTra.PlatformGame.game().showToast(message);
                if (permissionJsonData.IsArray)
                {
                    for (int i = 0; i < permissionJsonData.Count; i++)
                    {
                        String permission = permissionJsonData[i].ToString();
                        Debug.Log("***********permission******" + permission);
                        if (permission == "android.permission.SYSTEM_ALERT_WINDOW")
                        {
                            var type = moduleType;
                            if (type == ModuleType.SystemAlertWindow)
                            {
                                if (UIManager.Instance().IsUIShow(UIInfo.HouGongGao))
                                {
                                    UIManager.CloseUI(UIInfo.HouGongGao);
                                }
                            }
                        }
                    }
                }
                break;
            case 1204:
                WellaTra.PlatformGame.game().showToast(message);
                break;
            //授权成功结果
            case 1201:
            // A grant reads "grantedJson" and resumes the action recorded in moduleType. CAMERA
            // resumes the login scan, the in-game scan or one of the two personal-space photo
            // actions; RECORD_AUDIO resumes one of the two voice actions. Any other permission or
            // module type does nothing.
            case 1202:
                granted = data["granted"].ToString();
                permissionJsonData = LitJson.JsonMapper.ToObject(data["grantedJson"].ToJson());
                if (permissionJsonData.IsArray)
                {
                    for (int i = 0; i < permissionJsonData.Count; i++)
                    {
                        String permission = permissionJsonData[i].ToString();
                        Debug.Log("***********permission******" + permission);
                        if (permission == "android.permission.CAMERA")
                        {
                            switch (moduleType)
                            {
                                case ModuleType.LoginCamera:
                                    Instance().Scan();
                                    break;
                                case ModuleType.SystemCamera:
                                    Instance().ScanInGame();
                                    break;
                                case ModuleType.PersonalSpaceMoodCamera:
                                    LuaManager.GetInstance().CallFunction("GlobalFunction.PersonalSpaceMoodUITakePhoto");
                                    break;
                                case ModuleType.PersonalSpaceMainCamera:
                                    LuaManager.GetInstance().CallFunction("GlobalFunction.PersonalSpaceMainUITakePhoto");
                                    break;
                                default:
                                    break;
                            }
                        }
                        else if (permission == "android.permission.RECORD_AUDIO")
                        {
                            switch (moduleType)
                            {
                                case ModuleType.ChatMainUIVoice:
                                    LuaManager.GetInstance().CallFunction("ChatMainUILogic.UIVoicePanelFunc", LuaManager.GetInstance().GetLuaTable("ChatMainUILogic"));
                                    break;
                                case ModuleType.PersonalSpaceVoice:
                                    LuaManager.GetInstance().CallFunction("GlobalFunction.PersonalSpaceVoiceFunc");
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                break;
        }
    }

    /// <summary>
    /// 扫码登陆（启动游戏）
    /// </summary>
    public void Scan()
    {
        // Both flow markers are set to SCAN_LOGIN and host is pointed at the login server before
        // branching. With a token, the server login starts at once; otherwise DoLogin reaches the
        // SCAN_LOGIN branch after the SDK login.
        m_ConnectBilling = CONNECT_BILLING_TYPE.SCAN_LOGIN;

        m_ConnectServer = CONNECT_GAMESERVER_TYPE.SCAN_LOGIN;
        LoginLoginServer(LoginData.loginServerData.m_ip);
        if (token != null)
        {
            if (ServerTopWindow.Instance() != null)
            {
                ServerTopWindow.Instance().TokenLogin(LoginAndShowMessage);
            }
        }
        else
        {
            TokenLogin((int)CONNECT_BILLING_TYPE.SCAN_LOGIN);
        }
    }

    /// <summary>
    /// 扫码（扫码记录账号登陆）
    /// </summary>
    public void ScanInGame()
    {
        // Opens the SDK scanner directly, with no token or flow-state changes.
        PlatformGame.game().scan();
    }

    /// <summary>
    /// 重新请求权限
    /// </summary>
    /// <param name="moduleType">模块类型</param>
    /// <param name="viewTitle">弹框标题</param>
    /// <param name="viewMessage">弹框内容</param>
    /// <param name="viewCancel">弹框取消按钮内容</param>
    /// <param name="viewSetting">弹框确定按钮内容</param>
    /// <param name="constantRequest">频繁的请求: 如果用户选择取消之后再次调用，仍然继续调用权限请求弹框。如果设置为false则用户选择取消之后再次调用无法继续请求权限</param>
    /// <param name="permissions">权限</param>
    public void permissionReRequest(ModuleType moduleType, string viewTitle, string viewMessage, string viewCancel, string viewSetting, bool constantRequest, params String[] permissions)
    {
        // java：android.permission.CAMERA Manifest.permission.CAMERA的值
        // permissions: CAMERA, RECORD_AUDIO  CAMERA, WRITE_EXTERNAL_STORAGE
        this.moduleType = moduleType;
        // moduleType is stored before the request because PermissionHandler reads it when the
        // result arrives; a second request before that result replaces the first module.
        PlatformGame.game().permissionReRequest(viewTitle, viewMessage, viewCancel, viewSetting, constantRequest, permissions);
    }
    #endregion
}
