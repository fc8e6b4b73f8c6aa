/*
 * Sets up the login window's server and account choice. Start fills the popup from a fixed list
 * and picks the current server from the saved id, or else the recommended one. It then fills the
 * account fields, asks Lua to check the saved IP, plays sounds and opens the isCGPlayOver gate.
 * OnBtnOkClick needs protocol agreement and that gate, re-applies the popup choice, then calls the
 * SDK login. Chosen values go both to static fields and to PlayerPreferenceData.
 */
using UnityEngine;
using System.Collections.Generic;
using GCGame;
using Games.GlobeDefine;
using GCGame.Table;

public class ServerTopWindow : MonoBehaviour
{
    /// <summary>
    /// Pairs a host string with a display name. PopListValueChangeHandler matches only serverName.
    /// </summary>
    public class ServerData
    {
        public string ip;
        public string serverName;
        public ServerData(string _ip, string _serverName)
        {
            this.ip = _ip;
            this.serverName = _serverName;
        }
    }

    /// <summary>
    /// These are static, so they keep their values independently of any window instance.
    /// LoginServerName and LoginServerID are written by PopListValueChangeHandler and
    /// SetServerData.
    /// </summary>
    public static string LoginUserName;
    public static string LoginServerName;
    public static string LoginServerID;

    public string CurServerIp = string.Empty;
    public UILabel labelCurServer;
    public UILabel labelVersion;
    public UISprite curServerState;
    public UIInput UserPassword;
    public UIInput UserName;
    public UIPopupList m_ServerPopList;
    private static ServerTopWindow m_Instance = null;
    private bool isSendMsg;
    /// <summary>
    /// Gates the choose-server and OK buttons. Start clears it, and WaitCGPlayOver sets it again
    /// before Start returns.
    /// </summary>
    private bool isCGPlayOver = false;
    /// <summary>
    /// Global id of the second sound started in Start. Zero means there is nothing to stop, so
    /// OnDisable stops the sound at most once and then clears the id.
    /// </summary>
    private uint m_dadouSoundGuid = 0;

    public static ServerTopWindow Instance()
    {
        return m_Instance;
    }
    void Awake()
    {
        m_Instance = this;
    }
   /// <summary>
   /// The popup lists the servers in this order, because Start adds the names by index.
   /// </summary>
   private List<ServerData> serverListData = new List<ServerData>() 
    { 
        new ServerData("203.0.113.1", "腾讯云1"),
        new ServerData("203.0.113.2", "实体机"),
        new ServerData("203.0.113.3", "先锋体验"),
        new ServerData("203.0.113.4", "阿里云（分支）"),
        new ServerData("10.2.8.125", "内网服务器"),
        new ServerData("localhost", "自启服务器"),          
    }; 

	// Use this for initialization
	void Start () {
        for (int index = 0; index < serverListData.Count; index++)
        {
            m_ServerPopList.AddItem(serverListData[index].serverName);
        }

	    GameManager.gameManager.ClientNetType = GlobalDefine.ClientNetConnectType.OnLine;

	    LoginData.ServerListData listData = null;

        // The saved last server id is tried first. SetCurServerInfo is skipped when no entry
        // matches.
        listData = LoginData.GetServerListDataByID(PlayerPreferenceData.LastServer);
        if (listData != null)
        {
            SetCurServerInfo(listData);
        }

        // Fallback when the saved id is unknown: store the recommended id and show that server.
        // With an empty server list, the label and sprite are left untouched.
        if (listData == null && LoginData.serverListData.Count > 0)
        {
            PlayerPreferenceData.LastServer = LoginData.GetRecommandServerID();
            listData = LoginData.GetServerListDataByID(PlayerPreferenceData.LastServer);
            SetCurServerInfo(listData);
        }

        if (PlayerPreferenceData.LastAccount.Length == 0)
        {
            // Random.Range with int arguments excludes its maximum, so a fresh user gets a name
            // from "100" to "99999".
            UserName.value = UnityEngine.Random.Range(100, 100000).ToString();
        }
        else
        {
            UserName.value = PlayerPreferenceData.LastAccount;
        }

        UserPassword.value = "111";

        // With a saved IP, Lua decides whether it is still listed. A null or empty return counts
        // as not listed, and then Lua selects its first server instead. Without a saved IP, Lua
        // also selects its first server. With no LuaManager, nothing is called.
        if (PlayerPreferenceData.LastServerIP != string.Empty && LuaManager.GetInstance() != null)
        {
            bool b_IsHaveServer = false;
            object[] returnArr = LuaManager.GetInstance().CallFunction("ServerDataManager.IsHaveServerByIp", PlayerPreferenceData.LastServerIP);
            if (returnArr != null && returnArr.Length > 0)
            {
                b_IsHaveServer = (bool)returnArr[0];
            }
            if (b_IsHaveServer)
            {
                SetServerData(PlayerPreferenceData.LastServerIP, PlayerPreferenceData.LastServerName);
            }
            else
            {
                LuaManager.GetInstance().CallFunction("ServerDataManager.SetFirstServer");
            }
        }
        else if (LuaManager.GetInstance() != null)
        {
            LuaManager.GetInstance().CallFunction("ServerDataManager.SetFirstServer");
        }       

        // 播放背景音乐和欢迎声音
        GameManager.gameManager.SoundManager.PlaySoundEffect(533);
        m_dadouSoundGuid = GameManager.gameManager.SoundManager.PlaySoundEffect(869);

        isCGPlayOver = false;

        WaitCGPlayOver();
	}

    /// <summary>
    /// Asks the SDK to relogin and opens the gate at once, so the buttons work as soon as Start
    /// ends.
    /// </summary>
    void WaitCGPlayOver()
    {
        SDKCallback.Instance().Relogin();
        isCGPlayOver = true;
    }

    void OnDisable()
    {
        isSendMsg = false;

        if (m_dadouSoundGuid > 0)
        {
            GameManager.gameManager.SoundManager.StopSoundEffectByGlobalID(m_dadouSoundGuid);
            m_dadouSoundGuid = 0;
        }
    }

    /// <summary>
    /// Only the first popup entry whose name matches is used, because of the break. On a match, the
    /// label, the static fields and the saved preferences all take the chosen name and the resolved
    /// host. When nothing matches, every value is left as it was.
    /// </summary>
    public void PopListValueChangeHandler()
    {
        for (int index = 0; index < serverListData.Count; index++)
        {
            if (serverListData[index].serverName == m_ServerPopList.value)
            {
                CurServerIp = new System.Uri(WellaTra.GameConfig.HOST).Host; // the dev list names a server; the URL setting decides the machine
                PlayerPreferenceData.LastServerIP = CurServerIp;
                labelCurServer.text = m_ServerPopList.value;
                LoginServerName = m_ServerPopList.value;
                PlayerPreferenceData.LastServerName = LoginServerName;
                LoginServerID = CurServerIp;
                break;
            }
        }
    }
    /// <summary>
    /// Stores ip and name in the same places as PopListValueChangeHandler. It then looks the IP up
    /// in LoginData to set the current server id and the state sprite, so ip is expected to match a
    /// LoginData entry.
    /// </summary>
    public void SetServerData(string ip, string name)
    {
        CurServerIp = ip;
        PlayerPreferenceData.LastServerIP = CurServerIp;
        labelCurServer.text = name;
        LoginServerName = name;
        PlayerPreferenceData.LastServerName = LoginServerName;
        LoginServerID = CurServerIp;
        LoginData.ServerListData listData = LoginData.GetServerListDataByIP(CurServerIp);

        GameManager.gameManager.PlayerDataPool.SetCurrentServerID(listData.m_serverId);
        curServerState.spriteName = GetServerStateSprite((ServerListItem.State)listData.m_state);
    }

    public void ChooseServerBtnHandle()
    {
        if (!isCGPlayOver)
        {
            return;
        }
        UIManager.ShowUI(UIInfo.ServerChooseListUI);
    }

    /// <summary>
    /// The protocol check comes first, so a user who has not agreed gets the protocol page (index 1
    /// via Lua) even before the gate opens. The popup choice is re-applied next, so CurServerIp is
    /// current when the SDK login runs.
    /// </summary>
    public void OnBtnOkClick()
    {
        if (!UIControllerBase<ServerChooseController>.Instance().IsAgree)
        {
            UIManager.ShowUI(UIInfo.HelpProtocolUI, (bool bSuccess, System.Object param) =>
            {
                if (bSuccess)
                {
                    // 指定打开协议Index页面
                    LuaManager.GetInstance().CallFunction("HelpProtocolUI.ShowSingleUI", LuaManager.GetInstance().GetLuaTable("HelpProtocolUI"), 1);
                }
            });
            return;
        }

        if(!isCGPlayOver)
        {
            return;
        }
        PopListValueChangeHandler();

        SDKCallback.Instance().Login(UserName.value, UserPassword.value, CurServerIp);
    }

    /// <summary>
    /// Starts two coroutines: one shows the connect message box, and the other runs loginDelegate
    /// after the message appears, with 2.0f passed as its delay.
    /// </summary>
    public  void TokenLogin(LoginMessage.LoginDelegate loginDelegate)
    {
        StartCoroutine(LoginMessage.ShowConnectMessageBox());
        StartCoroutine(LoginMessage.DoFunc_AfterMessageIsShow(loginDelegate, 2.0f));
    }

    /// <summary>
    /// A null entry is ignored. Otherwise the server's name is shown, its m_id is saved as the last
    /// server, and its state picks the sprite.
    /// </summary>
    public void SetCurServerInfo(LoginData.ServerListData curListData)
    {
        if(curListData == null)
        {
            return;
        }
        labelCurServer.text = curListData.m_name;
        PlayerPreferenceData.LastServer = curListData.m_id;
        curServerState.spriteName = GetServerStateSprite((ServerListItem.State)curListData.m_state);
    }
    /// <summary>
    /// YongJi and BaoMan share one sprite, and any state outside the four listed falls back to the
    /// LiuChang sprite.
    /// </summary>
    private string GetServerStateSprite(ServerListItem.State serverState)
    {
        switch (serverState)
        {
            case ServerListItem.State.WeiHu:
                return "fwq_wh";
            case ServerListItem.State.LiuChang:
                return "fwq_lc";
            case ServerListItem.State.YongJi:
                return "fwq_bm";
            case ServerListItem.State.BaoMan:
                return "fwq_bm";
            default:
                return "fwq_lc";
        }
        
    }

    /// <summary>
    /// Sends the login directly with the current name, password and IP. A non-zero return shows the
    /// login message box with that code, while zero marks the client as in game. isSendMsg is
    /// cleared in both cases.
    /// </summary>
    void LoginAndShowMessage()
    {
        int nLoginReturn = ClientNetMng.SendLogin(UserName.value, UserPassword.value, CurServerIp, 3100, 
            // 获取服务器版本
            GameManager.AppVersion.GetServerVersion());

        if (nLoginReturn != 0)
        {
            LoginMessage.ShowLoginMessageBox(nLoginReturn, 1);
        }
        else
        {
            ClientNetLogic.GetInstance().SetIsInGame(true);
        }

        isSendMsg = false;
    }
}
