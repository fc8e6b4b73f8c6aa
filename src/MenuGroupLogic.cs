/*
 * Full group window with a member tab, a paged message tab, a top bar, and buttons that mostly
 * send CG_Group packets with different flag values. Member data, the message list, the current
 * page and the auto-accept flag all live in ClientGroupManager, so this class only reads and
 * changes that shared state and redraws. The main-screen widget uses the static instance to
 * refresh messages and toggle the request marker. Enabling the window rebuilds the top bar and
 * returns to the member tab, and an outside click plays a tween whose finish handler closes the
 * invite popup.
 */
using UnityEngine;
using GCGame.Table;
using GCGame.UI;

public class MenuGroupLogic : MonoBehaviour
{
    public static MenuGroupLogic instance;
    public UIGrid m_GroupInfoGrid;
    public UIGrid m_GroupMsgListGrid;
    public UIPanel m_GroupInfoPanel;
    public UIPanel m_GroupMsgListPanel;
    public UILabel m_GroupMsgListButtonLabel;
    public UISprite m_GroupMsgMark;
    public GameObject m_InGroupBottom;
    public GameObject m_OtherBottom;
    public UILabel m_PageText;
    public UILabel m_TransLabel;
    public UISprite m_AutoAcceptCheckMark;
    public GameObject m_GroupInvite;
    public GameObject m_Invite1;
    public GameObject m_Invite2;
    public GameObject m_Invite3;
    public GameObject m_ChooseGroupInfo;
    public GameObject m_ChooseGroupMsg;
    public UIPlayTween playTween;

    public TopBarLogic m_TopBarPrefab;
    /// <summary>
    /// Created from m_TopBarPrefab the first time UpdateTopBar runs and reused after that.
    /// </summary>
    TopBarLogic m_TopBar;

    public GameObject m_Self;
    public UILabel m_SelfName;
    public UILabel m_SelfLevel;
    public UILabel m_SelfProfession;
    public UILabel m_NoMsg;

    /// <summary>
    /// Set by OnClickOtherArea and cleared by MenuGroupTweenFinishHandle, so only one close tween
    /// runs at a time.
    /// </summary>
    private bool TweenLock = false;
    /// <summary>
    /// Two-second cooldown for the summon button, shared by the captain and non-captain paths.
    /// </summary>
    private bool bHasClick = false;

    void Awake()
    {
        MenuGroupLogic.instance = this;
    }

    void Start()
    {
        BackGroundLogic.Instance.SetBackground(gameObject.layer, "ditu", 0);
    }

    /// <summary>
    /// Passed as the ShowUI callback from the main-screen widget; it takes no action.
    /// </summary>
    public static void InitMenuGroupLogicCallBack(bool bSuccess, object param)
    {

    }

    void OnEnable()
    {
        UpdateTopBar();
        // Each time the window is enabled, it opens on the member tab.
        OnClickGroupInfo();
    }

    // 更新TopBar
    public void UpdateTopBar()
    {
        if ((m_TopBar == null) && (m_TopBarPrefab != null))
        {
            // The top bar is parented to this window at unit scale and at the origin, and all of
            // its parts are hidden before the path and texts below are set.
            m_TopBar = Instantiate(m_TopBarPrefab) as TopBarLogic;
            m_TopBar.transform.parent = this.transform;
            m_TopBar.transform.localScale = Vector3.one;
            m_TopBar.transform.localPosition = Vector3.zero;
            m_TopBar.HideAll();
        }

        if (m_TopBar != null)
        {
            m_TopBar.SetUIPathData(UIInfo.Group);

            string[] lvus2 = new string[1];
            lvus2[0] = StrDictionary.GetClientDictionaryString("#{5149}");
            m_TopBar.SetStatusValue(StatusComponentID.SC_CenterTitle, new object[] { lvus2 });

            // Text 4933 is filled with two zeros.
            string sTemp = StrDictionary.GetClientDictionaryString("#{4933}", 0, 0);
            object[] lvs1 = new object[1];
            lvs1[0] = sTemp;
            m_TopBar.SetStatusValue(StatusComponentID.SC_Content, new object[] { lvs1 }); 
        }
    }

    public void ShowGroupMsgGridItem()
    {
      
    }

    public void ShowGridItem()
    {
       
    }

    public void OnClickGroupInfo()
    {
        m_GroupInfoPanel.gameObject.SetActive (true);
        m_GroupMsgListPanel.gameObject.SetActive(false);
        m_ChooseGroupInfo.SetActive(true);
        m_ChooseGroupMsg.SetActive(false);
        ShowGridItem();
    }

    public void OnClickGroupMsgList()
    {
        m_GroupInfoPanel.gameObject.SetActive (false);
        m_GroupMsgListPanel.gameObject.SetActive(true);
        m_ChooseGroupInfo.SetActive(false);
        m_ChooseGroupMsg.SetActive(true);
        ShowGroupMsgGridItem();
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.Group);
    }

    public void OnClickNextPage()
    {
        // Moving forward is handled entirely by the manager; moving back is done here and redrawn
        // directly.
        Singleton<ClientGroupManager>.Instance.OnClickNextPage();
    }

    public void OnClickPrePage()
    {
        if ((Singleton<ClientGroupManager>.Instance.nCurPage > 1) && (Singleton<ClientGroupManager>.Instance.GroupMsgUnitList.Count > 0))
        {
            Singleton<ClientGroupManager>.Instance.nCurPage--;
            ShowGroupMsgGridItem();
        }
    }

    public void DelAllGroupMsg()
    {
        // This clears the shared list, so the main-screen marker also turns off on its next poll.
        Singleton<ClientGroupManager>.Instance.GroupMsgUnitList.Clear();
        ShowGroupMsgGridItem();
    }
    
    public void OnClickLeaveGroup()
    {
        CG_Group packet = (CG_Group)PacketDistributed.CreatePacket(MessageID.PACKET_CG_GROUP);
        packet.SetNCharID(Singleton<ObjManager>.Instance.PlayerCha.charID);
        packet.SetNFlag(5);
        packet.SendPacket();
    }

    public void OnClickCreateGroup()
    {
        CG_Group packet = (CG_Group)PacketDistributed.CreatePacket(MessageID.PACKET_CG_GROUP);
        packet.SetNCharID(Singleton<ObjManager>.Instance.PlayerCha.charID);
        packet.SetNFlag(10);
        packet.SendPacket();
    }

    public void DismissGroup()
    {
        if (!Singleton<ClientGroupManager>.Instance.IsCaptain())
        {
            CentreNoticeLogic.AddNotice(4935);
            return;
        }

        CG_Group packet = (CG_Group)PacketDistributed.CreatePacket(MessageID.PACKET_CG_GROUP);
        packet.SetNFlag(3);
        packet.SendPacket();
    }

    public void OnClickCallTogether()
    {
        //非队长时
        if (!Singleton<ClientGroupManager>.Instance.IsCaptain())
        {
            // A non-captain in a group of one sends nothing and gets no notice; with more members
            // the packet uses flag 11 with zero ID and zero data.
            if (bHasClick)
            {
                CentreNoticeLogic.AddNotice(4953);
                return;
            }
            if (Singleton<ClientGroupManager>.Instance.GetGroupNum() > 1)
            {
                Invoke("UpDateHasClick", 2.0f);
                bHasClick = true;
                CG_Group packet0 = (CG_Group)PacketDistributed.CreatePacket(MessageID.PACKET_CG_GROUP);
                packet0.SetNCharID(0);
                packet0.SetNFlag(11);
                packet0.SetNData(0);
                packet0.SendPacket();
            }
        }
        else
        {
            // A captain alone gets notice 4970; otherwise flag 9 is sent. In both paths, a click
            // within two seconds of the last sent one shows notice 4953.
            if (Singleton<ClientGroupManager>.Instance.GetGroupNum() == 1)
            {
                CentreNoticeLogic.AddNotice(4970);
                return;
            }
            if (bHasClick)
            {
                CentreNoticeLogic.AddNotice(4953);
                return;
            }
            Invoke("UpDateHasClick", 2.0f);
            bHasClick = true;
            CG_Group packet1 = (CG_Group)PacketDistributed.CreatePacket(MessageID.PACKET_CG_GROUP);
            packet1.SetNFlag(9);
            packet1.SendPacket();
        }
    }

    private void UpDateHasClick()
    {
        bHasClick = false;
    }

    public void OnClickGroupFollow()
    {
        if (!Singleton<ClientGroupManager>.Instance.IsCaptain())
        {
            CentreNoticeLogic.AddNotice(4935);
            return;
        }
    }

    public void ResetMsgPageText()
    {
        // The page count rounds up. 7 messages at 5 per page give 6/5+1 = 2. An empty list gives
        // (-1)/5+1 = 1 because division truncates toward zero, so it still shows page 1.
        int nMaxPage = ( Singleton<ClientGroupManager>.Instance.GroupMsgUnitList.Count - 1 ) / Singleton<ClientGroupManager>.Instance.MAX_MSGNUM_IN1PAGE + 1;

        // Clamps the current page down so it does not exceed the page count.
        if (Singleton<ClientGroupManager>.Instance.nCurPage > nMaxPage)
        {
            Singleton<ClientGroupManager>.Instance.nCurPage = nMaxPage;
        }

        m_PageText.text = Singleton<ClientGroupManager>.Instance.nCurPage + "/" + nMaxPage.ToString() + "页";
    }

    public void OnClickDisableButton()
    {
        CentreNoticeLogic.AddNotice(4974);
    }

    public void OnClickAutoAcceptTrans()
    {
        // Flips the shared flag and shows the checkmark exactly when the flag is true.
        if (Singleton<ClientGroupManager>.Instance.bAutoAcceptTransTogether == true)
        {
            Singleton<ClientGroupManager>.Instance.bAutoAcceptTransTogether = false;
            m_AutoAcceptCheckMark.gameObject.SetActive(false);
        }
        else
        {
            Singleton<ClientGroupManager>.Instance.bAutoAcceptTransTogether = true;
            m_AutoAcceptCheckMark.gameObject.SetActive(true);
        }
    }

    public void OnClickOtherArea()
    {
        if (TweenLock)
        {
            return;
        }
        TweenLock = true;

        playTween.tweenGroup = 2;
        playTween.Play(true);
    }

    public void MenuGroupTweenFinishHandle()
    {
        if (!TweenLock)
        {
            return;
        }
        TweenLock = false;

        m_GroupInvite.SetActive(false);
        // Relies on GroupInviteLogic.instance having been set by its Awake; the invite popup is
        // hidden and its list emptied.
        GlobalFunction.CleanGrid(GroupInviteLogic.instance.ListGrid);
    }

}
