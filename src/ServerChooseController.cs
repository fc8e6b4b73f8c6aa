/*
 * Registers itself as the type's single instance on Awake and, on destroy, clears that instance
 * only while it still points here. Start brings the tick sprite in line with the starting
 * agreement value, shows the application version and shows the scan entry only when scan login
 * applies. Choosing a server writes the entry into LoginData.loginServerData and the top window,
 * and logging in is handed to ServerTopWindow.OnBtnOkClick. The help, notice and account buttons
 * open other UIs or go to SDKCallback.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// The server choice screen (UIInfo.ServerChoose): the current server and login come from its
/// ServerTopWindow; the user agreement must be ticked (IsAgree, the tick sprite m_okSprite) before the
/// login button logs in. The Lua server list picks a server through SelectServerListItem/ConnectToServer.
/// </summary>
public class ServerChooseController : UIControllerBase<ServerChooseController>
{
    public ServerTopWindow m_ServerTopWindow;
    public GameObject m_ForceEnterTip;
    public GameObject m_RegisterSDK;
    public GameObject m_ScanObj;
    public GameObject m_Account;
    public UILabel m_VersionString;
    public UIButton m_agreeBtn;
    public UILabel m_noticeLab;
    public UISprite m_okSprite;

    private bool m_IsAgree = false;
    public bool IsAgree
    {
        get { return m_IsAgree; }
        set
        {
            m_IsAgree = value;
            if (m_okSprite != null) m_okSprite.gameObject.SetActive(value);
        }
    }

    void Awake()
    {
        SetInstance(this);
    }

    void Start()
    {
        // Goes through the setter so m_okSprite's active state matches the serialized starting
        // value before any click.
        IsAgree = m_IsAgree;
        if (m_VersionString != null)
        {
            m_VersionString.text = Application.version;
        }
        if (m_ScanObj != null) m_ScanObj.SetActive(GCGame.Utils.IsScanLogin());
        if (m_ForceEnterTip != null) m_ForceEnterTip.SetActive(false);
    }

    void OnDestroy()
    {
        // A window destroyed after a newer one has woken must not null the newer one's
        // registration.
        if (Instance() == this)
        {
            SetInstance(null);
        }
    }

    public void AgreeBtnHandler()
    {
        // Each click flips the agreement and the tick sprite with it.
        IsAgree = !IsAgree;
    }

    public void NoticeClickHandler()
    {
        UIManager.ShowUI(UIInfo.HelpProtocolUI);
    }

    public void HelpBtnHandle()
    {
        UIManager.ShowUI(UIInfo.HelpProtocolUI);
    }

    public void NoticeBtnHandle()
    {
        StartCoroutine(ShowUpdateNotice());
    }

    /// <summary>Fetches the update notice (giving up after a second) and shows it when there is one.</summary>
    public IEnumerator ShowUpdateNotice()
    {
        // Waits for the whole load coroutine, then shows the notice only when a response came back
        // and the holder allows showing it.
        yield return StartCoroutine(UpdateNoticeDataHodler.LoadUpdateNoticeData());
        if (UpdateNoticeDataHodler.bRequestHasBack && UpdateNoticeDataHodler.IsCanShowUpdateNotice())
        {
            UIManager.ShowUI(UIInfo.UpdateNotice);
        }
    }

    public void EnterAccountScn()
    {
        LoginUILogic.Instance().EnterAccount();
    }

    public void AccountBtnHandle()
    {
        SDKCallback.Instance().LogOutFromGameInner(true);
    }

    public void MobileScan()
    {
        SDKCallback.Instance().Scan();
    }

    public void SelectServerListItem(LoginData.ServerListData data)
    {
        // A null entry or a missing top window leaves the current selection untouched.
        if (data == null || m_ServerTopWindow == null)
        {
            return;
        }
        LoginData.loginServerData = data;
        m_ServerTopWindow.SetCurServerInfo(data);
        m_ServerTopWindow.SetServerData(data.m_ip, data.m_name);
    }

    public void ConnectToServer(string address, int port)
    {
        // When no listed server has this address, the current selection stays and the login below
        // still runs with it.
        LoginData.ServerListData data = LoginData.GetServerListDataByIP(address);
        if (data != null)
        {
            SelectServerListItem(data);
        }
        OnBtnLoginClick();
    }

    public void ShowForceEnterTip(bool bShow)
    {
        if (m_ForceEnterTip != null) m_ForceEnterTip.SetActive(bShow);
    }

    public void OnBtnLoginClick()
    {
        if (m_ServerTopWindow != null)
        {
            m_ServerTopWindow.OnBtnOkClick();
        }
    }
}
