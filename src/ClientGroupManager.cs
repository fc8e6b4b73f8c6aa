/*
 * Keeps the client-side copy of the player's team and of a paged list of pending team messages,
 * and keeps the team UI panels in step with both. Members sit in m_List in order, and the entry at
 * index 0 counts as captain: the first member added lands there and SetCaptain moves a new captain
 * there. Each method that changes the roster or the message list first updates the list and then
 * asks MenuGroupLogic and MenuGroupInMainLogic to redraw and PlayerFrameLogic to refresh the
 * captain mark. Outgoing requests are CG_Group packets sent by the two captain-prompt handlers and
 * by PlayerQuitGroup.
 */
using UnityEngine;
using System.Collections.Generic;
using GCGame;
using GCGame.Table;

/// <summary>
/// One team member as stored in m_List; AddUnit fills only nCharID and szName, and level and
/// profession arrive later through UpdateGroupMemberInfo.
/// </summary>
public class SGroupUnit
{
    public long nCharID;
    public ushort wHead;
    public string szName;
    public int nLevel;									// 确定为0 - 180级

    public int nProssion;								// 确定为0 - 10职业
    public float fPosX;								// 确定为整数
    public float fPosY;								// 确定为整数

    /// <summary>
    /// Both coordinates stay at -1 until UpdateGroupMemberPos writes a whole-number value.
    /// </summary>
    public SGroupUnit()
    {
        nLevel = 0;
        fPosX = -1;
        fPosY = -1;
    }
}

/// <summary>
/// One entry of the team message list, filled by AddGroupMsg and shown a page at a time.
/// </summary>
public class SGroupMsgUnit
{
    public long nCharID;
    public string szName;
    public int nLevel;
    public int nProfession;
    public int nStrength;
    public float fLifeTime;
    public SGroupMsgUnit()
    {
        fLifeTime = 60;
    }
}

public class ClientGroupManager
{
    /// <summary>
    /// Values after STC_GROUP_SET_Captain are implicit, so STC_GROUP_SET_SETHP is 2 and
    /// STC_GROUP_SET_KICK is 8.
    /// </summary>
    enum Group_Set_Type
    {
        STC_GROUP_SET_REM = 0,		// 从队伍里面移除
        STC_GROUP_SET_Captain = 1,	// 设置队长, 转让队长权利
        STC_GROUP_SET_SETHP,		// 设置HP（GameServer->GameClient->RegionClient）
        STC_GROUP_SET_CHGSCN,		// 设置成员转换了场景, 即 rCharInfo.nSceneID 变动(GameServer->RegionServer)
        STC_GROUP_SET_POS,			// 设置成员坐标（GameServer->GameClient->RegionClient）
        STC_GROUP_SET_LEVEL,		// 设置成员等级（GameServer->GameClient->RegionClient）
        STC_GROUP_SET_CaptainChanged,	// 设置队长已经转让（RegionServer->GameServer，但是这个数据不传输到GameClient哦！）
        STC_GROUP_SET_AssignCaptain,// 队长主动转让队长权利(GameClient->RegionServer->GameServer)
        STC_GROUP_SET_KICK,			// 队长T人走(GameClient->RegionServer->GameServer)
        STC_GROUP_SET_END
    }

	/// <summary>
	/// Ordered team roster; IsCaptain treats the entry at index 0 as the captain, and SetCaptain
	/// moves the new captain there.
	/// </summary>
	List<SGroupUnit> m_List = new List<SGroupUnit>();
    List<SGroupMsgUnit> m_GroupMsgList = new List<SGroupMsgUnit>();
	/// <summary>
	/// Page size of the message list; DelGroupMsgByPos and OnClickNextPage derive list indexes from
	/// it together with the 1-based nCurPage.
	/// </summary>
	public int MAX_MSGNUM_IN1PAGE = 4;
    public int nGroupID = -1;
    public bool bAutoAcceptTransTogether = true;
    public int nCurPage = 1;
    
    public ClientGroupManager()
    {
    }

    // 取得队伍成员List
    public List<SGroupUnit> GroupUnitList
    {
        // Hands out the live list, so changes made by a caller change the roster itself.
        get { return m_List; }
    }

	public List<SGroupMsgUnit> GroupMsgUnitList
	{
		get { return m_GroupMsgList; }
	}

    // 是否队长
    public bool IsCaptain()
    {
        // An empty roster means there is no team, so the local player cannot be captain; otherwise
        // the captain is whoever is at index 0.
        if (m_List.Count <= 0)
            return false;
        if (Singleton<ObjManager>.Instance.PlayerCha.charID == m_List[0].nCharID)
            return true;
        return false;
    }

    // 增加队伍成员
    public void AddUnit(long nCharID, string szName)
    {
        // An empty roster means this is the first member arriving, so the team view is opened and
        // the old message list is dropped before the member is stored.
        if (m_List.Count == 0)
        {
            // When the first member to arrive is not the local player, CheckTransToCaptain(1)
            // opens its box, which has only an OK button.
            if (nCharID != Singleton<ObjManager>.Instance.PlayerCha.charID)
            {
                CheckTransToCaptain(1);
            }
            RemoveAllGroupMsg();
            if (MenuGroupLogic.instance != null)
            {
                MenuGroupLogic.instance.OnClickGroupInfo();
                MenuGroupLogic.instance.m_InGroupBottom.SetActive(true);
                MenuGroupLogic.instance.m_OtherBottom.SetActive(false);
            }
            if (Singleton<ObjManager>.Instance.PlayerCha.charID != nCharID)
            {
                CentreNoticeLogic.AddNotice(4943);
            }
            MenuGroupInMainLogic.instance.nShowType = 2;
            MenuGroupInMainLogic.instance.m_Group.SetActive(true);
            MenuGroupInMainLogic.instance.m_GroupToggle.Set(true);
        }        
        // A charID already on the roster is ignored, so repeated calls never create duplicates;
        // the empty-roster UI steps above still run in that case.
        SGroupUnit rSGroupUnit = Find(nCharID);
        if (rSGroupUnit != null)
            return;
        // New members are appended, so the first one added sits at index 0 and counts as captain
        // until SetCaptain reorders the list.
        rSGroupUnit = Add();
        rSGroupUnit.nCharID  = nCharID;
        rSGroupUnit.szName = szName;

        if (MenuGroupLogic.instance != null)
        {
            MenuGroupLogic.instance.ShowGridItem();
			MenuGroupLogic.instance.ShowGroupMsgGridItem();
        }
        if (MenuGroupInMainLogic.instance != null)
        {
            MenuGroupInMainLogic.instance.ShowGridItem();
        }
		// The captain flag is recomputed after every add because the first member added decides
		// it.
		PlayerFrameLogic.Instance().SetGroupCaptain(IsCaptain() ? true : false);
    }

    // 添加队伍成员信息
    public void UpdateGroupMemberInfo(long nCharID, int nLevel, int nProfession)
    {
        // Members not yet on the roster are skipped, so AddUnit must come first.
        SGroupUnit pGroupUnit = Find(nCharID);
        if (pGroupUnit == null)
            return;
        pGroupUnit.nLevel = nLevel;
        pGroupUnit.nProssion = nProfession;

        if (MenuGroupLogic.instance != null)
        {
            MenuGroupLogic.instance.ShowGridItem();
        }
        if (MenuGroupInMainLogic.instance != null)
        {
            MenuGroupInMainLogic.instance.ShowGridItem();
        }
    }

    // 脱离队伍
    public void RemoveAll()
    {
        // Clears both the roster and the message list; nGroupID is left unchanged here.
        CentreNoticeLogic.AddNotice(4946);
        PlayerFrameLogic.Instance().SetGroupCaptain(false);
        m_List.Clear();
		RemoveAllGroupMsg();
        MenuGroupInMainLogic.instance.ShowGridItem();
        if (MenuGroupLogic.instance != null)
        {
            MenuGroupLogic.instance.ShowGridItem();
        }
    }

    // 查找
    public SGroupUnit Find(long nCharID)
    {
        foreach (SGroupUnit pMemer in m_List)
        {
            if (pMemer.nCharID == nCharID)
                return pMemer;
        }
        return null;    //没找到
    }

    /// <summary>
    /// nIndex is 1-based: 1 returns m_List[0], and 0 or any value above Count returns null.
    /// </summary>
    public SGroupUnit GetAt(int nIndex)
    {
        if (nIndex > 0 && nIndex <= m_List.Count)
            return m_List[nIndex - 1];      // 下标减1    
        return null;
    }

    /// <summary>
    /// index is 0-based and equals Count when nCharID is absent; for example, with three members
    /// and no match it ends at 3, so callers must range-check it.
    /// </summary>
    public void Find(long nCharID, out int index)
    {
        index = 0;

        foreach (SGroupUnit pMemer in m_List)
        {
            if (pMemer.nCharID == nCharID)
                return;
            index++;
        }

        return;
    }

    // 按名称查找
    public SGroupUnit FindFromName(string szName)
    {
        // Returns the first member whose name matches exactly.
        foreach (SGroupUnit pMemer in m_List)
        {
            if (pMemer.szName == szName)
                return pMemer;
        }
        return null;    // 没找到
    }

    // 人数
    public int GetGroupNum()
    {
        return m_List.Count;
    }

    // 取得队伍成员List
    public List<SGroupUnit> GetList()
    {
        return m_List;
    }
    
    protected SGroupUnit Add()
    {
        SGroupUnit rMember = new SGroupUnit();
        m_List.Add(rMember);
        return rMember;
    }

    // 移除队员
    public void Remove(long nCharID, bool booKick)
    {
        Remove(nCharID, booKick, true);
    }

    // 除去队员
    public void Remove(long nCharID)
    {
        Remove(nCharID, false, true);
    }

    public void Remove(long nCharID, bool booKick, bool booNotify)
    {
        // A charID of 0 stands for the whole team and clears both the roster and the message list;
        // any other ID removes only that member, and an unknown ID just triggers a redraw.
        if (nCharID == 0)
        {
            RemoveAll();
            RemoveAllGroupMsg();
        }
        else
        {
            SGroupUnit pGroupUnit = Find(nCharID);
            if (pGroupUnit != null)
                m_List.Remove(pGroupUnit);
            MenuGroupInMainLogic.instance.ShowGridItem();

            if (MenuGroupLogic.instance != null)
            {
                MenuGroupLogic.instance.ShowGridItem();
            }
        }
        // Once nobody is left, the group panel switches from the in-team bottom bar back to the
        // other bar.
        if (m_List.Count == 0)
        {
            if (MenuGroupLogic.instance != null)
            {
                MenuGroupLogic.instance.m_InGroupBottom.SetActive(false);
                MenuGroupLogic.instance.m_OtherBottom.SetActive(true);
            }
        }
        PlayerFrameLogic.Instance().SetGroupCaptain(IsCaptain() ? true : false);
    }

    //设置队长
    public void SetCaptain(long nCharID,bool selfCaptain = false)
    {      
        // The captain mark follows selfCaptain alone, not the roster, so the caller decides it.
        if (selfCaptain)
        {
            PlayerFrameLogic.Instance().SetGroupCaptain(true);
        }
        else
        {
            PlayerFrameLogic.Instance().SetGroupCaptain(false);
        }

        SGroupUnit pGroupUnit = Find(nCharID);
        // Moving the member to index 0 is what makes IsCaptain and GroupUnitList[0] report the new
        // captain; m_List[0] is read only after the member was found, so the list is non-empty
        // there, and a real change also clears the message list.
        if (pGroupUnit != null && pGroupUnit!=m_List[0])
        {
            m_List.Remove(pGroupUnit);
            m_List.Insert(0, pGroupUnit);
            RemoveAllGroupMsg();
        }

        if (MenuGroupLogic.instance != null)
        {
            MenuGroupLogic.instance.ShowGroupMsgGridItem();
        }

        // An empty roster stops here, so the main team panel is not redrawn.
        if (m_List.Count == 0)
            return;
        MenuGroupInMainLogic.instance.ShowGridItem();

        if (MenuGroupLogic.instance != null)
        {
            MenuGroupLogic.instance.ShowGridItem();
        }
    }

    public void AddGroupMsg(long nCharID, string szName, int nLevel, int nProfession, int nStrength)
    {
        // Only one pending message is kept per charID; later messages from the same character are
        // dropped.
        if (FindGroupMsg(nCharID))
        {
            return;
        }
        SGroupMsgUnit rSGroupMsgUnit = new SGroupMsgUnit();
        rSGroupMsgUnit.nCharID = nCharID;
        rSGroupMsgUnit.szName = szName;
        rSGroupMsgUnit.nLevel = nLevel;
        rSGroupMsgUnit.nProfession = nProfession;
        rSGroupMsgUnit.nStrength = nStrength;
        m_GroupMsgList.Add(rSGroupMsgUnit);

        if (MenuGroupLogic.instance != null)
        {
            MenuGroupLogic.instance.ShowGroupMsgGridItem();
        }
    }

    public bool FindGroupMsg(long nCharID)
    {
        foreach (SGroupMsgUnit pMemer in m_GroupMsgList)
        {
            if (pMemer.nCharID == nCharID)
                return true;
        }
        return false;   //没找到
    }

    public void RemoveAllGroupMsg()
    {
		// The page resets to 1 so that indexes computed by DelGroupMsgByPos start again from the
		// first page.
		nCurPage = 1;
        m_GroupMsgList.Clear();
        if (MenuGroupLogic.instance != null)
        {
            MenuGroupLogic.instance.ShowGroupMsgGridItem();
        }
    }

    public void DelGroupMsgByPos(int nPos)
    {
        // nPos is a 1-based slot on the current page; for example, page 2, slot 3 gives
        // 4*(2-1)+3-1 = 6.
        int nindex = MAX_MSGNUM_IN1PAGE * (nCurPage - 1) + nPos-1;
        m_GroupMsgList.RemoveAt(nindex);
        if (MenuGroupLogic.instance != null)
        {
            MenuGroupLogic.instance.ShowGroupMsgGridItem();
        }
        // Pulls nCurPage back when the deletion emptied the last page. For example, with five
        // messages, deleting slot 1 on page 2 leaves four, so totalpage = (4-1)/4+1 = 1 and
        // nCurPage becomes 1. With no messages left, (0-1)/4 truncates to 0 and totalpage is 1.
        int totalpage = (m_GroupMsgList.Count - 1) / MAX_MSGNUM_IN1PAGE + 1;
        if (nCurPage > totalpage)
        {
            nCurPage = totalpage;
            if (MenuGroupLogic.instance != null)
            {
                MenuGroupLogic.instance.ShowGroupMsgGridItem();
            }
        }
    }
    public void OnClickNextPage()
    {
        // Advances only when entries exist past the current page; with five messages, page 1 moves
        // to page 2 because 5 > 1*4.
        if (GroupMsgUnitList.Count > nCurPage * MAX_MSGNUM_IN1PAGE)
        {
            nCurPage++;
            MenuGroupLogic.instance.ShowGroupMsgGridItem();
        }
    }
    /// <summary>
    /// nType 0 needs at least two members and shows the current captain's name with both OK and
    /// Cancel handlers; nType 1 shows a fixed text with only the OK handler; any other value does
    /// nothing.
    /// </summary>
    public void CheckTransToCaptain(int nType=0)
    {
        switch (nType)
        {
            case 0:
                if (GroupUnitList.Count < 2)
                {
                    return ;
                }
                MessageBoxLogic.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{5042}",GroupUnitList[0].szName), "", MsgBoxReqTransToCaptainOK,MsgBoxReqTransToCaptainCancel);
                break;
            case 1:
                MessageBoxLogic.OpenOKCancelBox(StrDictionary.GetClientDictionaryString("#{5048}"), "", MsgBoxReqTransToCaptainOK);
                break;
        }
    }
    public void UpdateGroupMemberPos(long nCharID, int x, int y)
    {
        SGroupUnit rSGroupUnit = Find(nCharID);
        if (rSGroupUnit != null)
        {
            // x / 10000 is integer division done before the float conversion, so 123456 is stored
            // as 12 and the fraction is dropped.
            rSGroupUnit.fPosX = x / 10000;
            rSGroupUnit.fPosY = y / 10000;
        }
    }
    public void MsgBoxReqTransToCaptainOK()
    {
        // With an empty roster, a notice is shown and nothing is sent; the Cancel handler below
        // has no such check.
        if (GetGroupNum() == 0)
        {
            CentreNoticeLogic.AddNotice(5094);
            return;
        }
        // Both handlers send a CG_Group with flag 11 and target 0, and differ only in the data
        // field: 0 here and 1 for Cancel.
        CG_Group rMsg = (CG_Group)PacketDistributed.CreatePacket(MessageID.PACKET_CG_GROUP);
        rMsg.SetNCharID(0);
        rMsg.SetNFlag(11);
        rMsg.SetNData(0);
        rMsg.SendPacket();
    }
	
	public void MsgBoxReqTransToCaptainCancel()
	{
		CG_Group rMsg = (CG_Group)PacketDistributed.CreatePacket(MessageID.PACKET_CG_GROUP);
		rMsg.SetNCharID(0);
		rMsg.SetNFlag(11);
		rMsg.SetNData(1);
		rMsg.SendPacket();
	}

    public void PlayerQuitGroup()
    {
        // Sends the quit request with flag 5 and the local charID; m_List itself is left as it is.
        long charID = ClientCI.GetClientCI().GetCharID();

        CG_Group gp = (CG_Group)PacketDistributed.CreatePacket(MessageID.PACKET_CG_GROUP);

        gp.SetNCharID(charID); 
        gp.SetNFlag(5);
        gp.SetNData(0);
        gp.SendPacket();
    }
}
