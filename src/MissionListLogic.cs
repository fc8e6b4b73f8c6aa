/*
 * Drives the mission list window: a scrollable grid of mission entries and a detail panel for the
 * selected mission. The panel shows its description, target progress, NPC, action button text and
 * rewards. SetMissionListData rebuilds the rows from the player's sorted mission list, picks a
 * starting selection, and fills the panel through UpdateItemContent. UpDateMissionFollow is the
 * entry for add, delete and state changes, and each of these ends in a rebuild of the rows. The
 * items in m_MissionList are reused across rebuilds, and curIndex and curMissionID carry the
 * current selection between calls. Start must create the reward cells before the first fill,
 * because the panel writes into them.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Mission;
using GCGame;
using GCGame.Table;
using GCGame.UI;

public class MissionListLogic : MonoBehaviour
{

    /// <summary>
    /// Set in Awake and cleared in OnDestroy only when it still points at this window, so other
    /// code can reach the open list through Instance().
    /// </summary>
    private static MissionListLogic m_Instance = null;

    public UIGrid gr_Grid;
    public UIScrollView scrollView;
    public MissionListItemLogic missionItem;
    /// <summary>
    /// Row components in display order; position i holds the row for the i-th entry of the sort
    /// list, and rows beyond the current list are kept hidden for reuse.
    /// </summary>
    private List<MissionListItemLogic> m_MissionList = new List<MissionListItemLogic>();
    public UILabel lb_MissionTitle;
    public UILabel lb_MissionContent;
    public UILabel lb_MissionNPC;
    public UILabel lb_MissionTarget;
    public UILabel lb_MissionReward;
    public UILabel lb_GotoBtn;

    public UILabel lb_Exp; //经验值   
	public UILabel lb_Tong; //绑定仙玉值  
    public UILabel lb_Money; // 绑定金币 
    public UILabel lb_Gold;

    /// <summary>
    /// Both values are -1 when nothing is selected; UpdateItemContent treats the pair (-1, -1) as
    /// "no selection".
    /// </summary>
    private int curMissionID = -1;
    private int curIndex = -1;

    public TopBarLogic m_TopBarPrefab;
    private TopBarLogic m_TopBar;

    public GameObject[] rewardObj;
    public List<ItemCell> ItemCellLogic;
    public ItemCell[] rewardItemObj;
    public GameObject ItemCell_BackPack;

    public UIButton btnGoto;
    public UILabel lb_Goto;

    private int m_CommpletedItemCount = 0;

    public static MissionListLogic Instance()
    {
        return m_Instance;
    }

    // Use this for initialization
    void Awake()
    {
        // Assigned in Awake rather than Start so the instance is reachable before this window's
        // first frame runs.
        m_Instance = this;
    }

    void Start()
    {
        // Clones the backpack item-cell prefab under each reward slot at its local origin;
        // ItemCellLogic keeps slot order, skipping any slot whose clone failed.
        BackGroundLogic.Instance.SetBackground(gameObject.layer, "ditu", 0);
        ItemCellLogic = new List<ItemCell>();
        for (int i = 0; i < rewardItemObj.Length; ++i)
        {
            GameObject item = NGUITools.AddChild(rewardItemObj[i].gameObject, ItemCell_BackPack);
            if (item != null)
            {
                item.transform.localPosition = Vector3.zero;
                ItemCellLogic.Add(item.GetComponent<ItemCell>());
            }
        }
        // Reward cells must exist before this call because SetMissionListData ends by filling them
        // in UpdateItemContent.
        UpdateTopBar();
        SetMissionListData();
    }

    void OnDestroy()
    {
        // Guard so a window destroyed after a newer one opened does not null out the newer
        // instance.
        if (m_Instance == this)
        {
            m_Instance = null;
        }
        ItemCellLogic.Clear();
        GameManager.gameManager.MissionManager.SetAllMissionView();
    }

    /// <summary>
    /// Hides every row, re-fills rows from the sorted mission list, then selects a default mission.
    /// With fewer than 10 entries the first is selected; with 10 or more the last is selected and
    /// the view scrolls to the bottom. For example, 12 entries select index 11. The selected row's
    /// red marker is hidden and the mission is marked as viewed.
    /// </summary>
    public void SetMissionListData()
    {
        // Hiding first means rows left over from a longer earlier list stay invisible after the
        // refill.
        ClearUpMissionFollow();
        // updata all mission
        List<int> nMissionList = GameManager.gameManager.MissionManager.GetAllMissionID();
        int nMissionNum = nMissionList.Count;

        if (nMissionNum <= 0)
        {
            return;
        }

        List<int> nMissionSortList = GameManager.gameManager.PlayerDataPool.MissionListSortList;
        if (nMissionSortList.Count > 0)
        {
            InitMissionItemList(nMissionSortList, missionItem.gameObject);
        }
        if (gr_Grid)
        {
            gr_Grid.repositionNow = true;
        }
        if (nMissionSortList.Count < 10)
        {
            curIndex = 0;
            curMissionID = nMissionSortList[0];
        }
        else
        {
            curIndex = nMissionSortList.Count - 1;
            curMissionID = nMissionSortList[nMissionSortList.Count - 1];
            // scroll to bottom
            scrollView.SetDragAmount(0.0f, 1.0f, false);
        }
        m_MissionList[curIndex].sp_red.gameObject.SetActive(false);

        GameManager.gameManager.MissionManager.SetMissionIsView(curMissionID);

        MissionListItemData missionItemData = new MissionListItemData();
        missionItemData.Index = curIndex;
        missionItemData.MissionId = curMissionID;
        // Resetting curIndex makes UpdateItemContent see a change of index, so it always refreshes
        // the row highlights on a rebuild.
        curIndex = -1;
        UpdateItemContent(missionItemData);
    }

    private void UpDateMissionSortList()
    {
        SetMissionListData();
    }

    /// <summary>
    /// "add" returns at once because the load handler already rebuilds the list. "Del" and "state"
    /// fall through to a rebuild, which only runs when the grid is assigned. Other strings change
    /// nothing and then still trigger a rebuild.
    /// </summary>
    public void UpDateMissionFollow(int nMissionID, string strOpt)
    {
        switch (strOpt)
        {
            case "add":
                {
                    OnUpDateMissionFollowLoadItem(missionItem.gameObject, nMissionID);
                }
                return;
            case "Del":
                DelMissionItem(nMissionID);
                break;
            case "state":
                UpdateMissionItem(nMissionID);
                break;
            default:
                break;
        }
        if (gr_Grid)
        {
            gr_Grid.repositionNow = true;
            UpDateMissionSortList();
        }
    }

    /// <summary>
    /// The new row is not built here; the full rebuild in SetMissionListData creates any row the
    /// sort list now needs.
    /// </summary>
    void OnUpDateMissionFollowLoadItem(GameObject resItem, object info)
    {
        if (resItem == null)
        {
            DebugLogger.LogError("load missionitem fail");
            return;
        }
        if (gr_Grid)
        {
            gr_Grid.repositionNow = true;
            UpDateMissionSortList();
        }

        return;
    }

    public void ClearUpMissionFollow()
    {
        for (int i = 0; i < m_MissionList.Count; ++i)
        {
            m_MissionList[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Walks the sort list and reuses an existing row at each position, creating a new child of the
    /// grid only when the list has grown past the current row count. A negative ID or a mission
    /// with no table row stops the walk early, so later rows stay hidden from ClearUpMissionFollow.
    /// MissionName is a format string whose two arguments are colour tags; completed missions get
    /// the completed colour for both.
    /// </summary>
    private void InitMissionItemList(List<int> nMissionSortList, GameObject resItem)
    {
        for (int i = 0; i < nMissionSortList.Count; ++i)
        {

            int nMissionID = nMissionSortList[i];

            if (nMissionID < 0)
            {
                return;
            }
            Tab_MissionDictionary tabMission = TableManager.GetMissionDictionaryByID(nMissionID, 0);
            if (tabMission == null)
            {
                return;
            }

            byte nMissionQuality = GameManager.gameManager.MissionManager.GetMissionQuality(nMissionID);
            string missionNameColor = GameManager.gameManager.MissionManager.GetColorByQuality(nMissionQuality);
            bool isView = GameManager.gameManager.MissionManager.GetMissionIsView(nMissionID);
            MissionState missionState = (MissionState)GameManager.gameManager.MissionManager.GetMissionState(nMissionID);
            if (i < m_MissionList.Count)
            {
                m_MissionList[i].gameObject.SetActive(true);
                m_MissionList[i].MissionID = nMissionID;
                m_MissionList[i].MissionTile.text = string.Format(tabMission.MissionName, missionNameColor, "[ffe6b4]");
                m_MissionList[i].SetMissionListItemData(i, (missionState == MissionState.Mission_Completed) ? true : false, isView);
            }
            else
            {
                GameObject child = Utils.BindObjToParent(resItem, gr_Grid.gameObject, "MissionItem" + i);
                if (child)
                {
                    MissionListItemLogic logic = child.GetComponent<MissionListItemLogic>();
                    if (logic == null)
                    {
                        return;
                    }
                    child.gameObject.SetActive(true);
                    logic.MissionID = nMissionID;
                    logic.MissionTile.text = string.Format(tabMission.MissionName, missionNameColor, "[ffe6b4]");
                    m_MissionList.Add(logic);
                    if (missionState == MissionState.Mission_Completed)
                    {
                        logic.MissionTile.text = string.Format(tabMission.MissionName, "[1fff1f]", "[1fff1f]");
                        logic.SetMissionListItemData(i, true, isView);
                    }
                    else
                    {
                        string missionTitle = tabMission.MissionName;
                        logic.MissionTile.text = string.Format(missionTitle, missionNameColor, "[ffe6b4]");
                        logic.SetMissionListItemData(i, false, isView);
                    }
                }
            }
            // Names are reassigned on every pass so each row's name matches its list position,
            // which DelMissionItem also keeps up.
            m_MissionList[i].name = "MissionItem" + i;
        }
        if (gr_Grid)
        {
            gr_Grid.repositionNow = true;
        }

    }

    /// <summary>
    /// Appends a row for a mission not already listed; a duplicate ID, a negative ID or a missing
    /// table row returns false without changes.
    /// </summary>
    private bool AddMissionItem(int nMissionID, GameObject resItem)
    {
        if (nMissionID < 0)
        {
            return false;
        }
        Tab_MissionDictionary tabMission = TableManager.GetMissionDictionaryByID(nMissionID, 0);
        if (tabMission == null)
        {
            return false;
        }
        if (m_CommpletedItemCount < 0)
        {
            return false;
        }

        for (int i = 0; i < m_MissionList.Count; ++i)
        {
            // The second test uses Unity's object check, which also skips rows whose GameObject
            // has been destroyed while the C# reference remains.
            if (null != m_MissionList[i] && m_MissionList[i])
            {
                if (m_MissionList[i].MissionID == nMissionID)
                {
                    return false;
                }
            }
        }

        GameObject child = Utils.BindObjToParent(resItem, gr_Grid.gameObject, "MissionItem" + (-1));
        if (child)
        {
            MissionListItemLogic logic = child.GetComponent<MissionListItemLogic>();
            if (logic == null)
            {
                return false;
            }
            byte nMissionQuality = GameManager.gameManager.MissionManager.GetMissionQuality(nMissionID);
            string missionNameColor = GameManager.gameManager.MissionManager.GetColorByQuality(nMissionQuality);
            logic.MissionID = nMissionID;
            logic.MissionTile.text = string.Format(tabMission.MissionName, missionNameColor, "[ffe6b4]");

            m_MissionList.Insert(m_MissionList.Count, logic);
        }

        return true;
    }

    /// <summary>
    /// Finds the row by mission ID with a linear search and re-applies its completed flag and view
    /// flag. A completed mission also gets the completed title colours. When the updated mission is
    /// the selected one, the detail panel is redrawn with the row's index.
    /// </summary>
    private bool UpdateMissionItem(int nMissionID)
    {
        if (nMissionID < 0)
        {
            return false;
        }
        int Index = -1;
        for (int i = 0; i < m_MissionList.Count; ++i)
        {
            int nID = m_MissionList[i].MissionID;
            if (nID == nMissionID)
            {
                Index = i;
                break;
            }
        }
        if (Index < 0 || Index >= m_MissionList.Count)
        {
            return false;
        }
        Tab_MissionDictionary tabMission = TableManager.GetMissionDictionaryByID(nMissionID, 0);
        int nParam = 0;
        if (tabMission != null)
        {
            nParam = GameManager.gameManager.MissionManager.GetMissionParam(nMissionID, 0);
        }
        bool isView = GameManager.gameManager.MissionManager.GetMissionIsView(nMissionID);
        MissionState missionState = (MissionState)GameManager.gameManager.MissionManager.GetMissionState(nMissionID);
        // The state is read fresh from the mission manager, not from the row, so it reflects the
        // change being reported.
        if (missionState == MissionState.Mission_Completed)
        {
            m_MissionList[Index].MissionTile.text = string.Format(tabMission.MissionName, "[1fff1f]", "[1fff1f]");
            m_MissionList[Index].SetMissionListItemData(Index, true, isView);
        }
        else
        {
            string missionTitle = tabMission.MissionName;
            if (missionState == MissionState.Mission_Failed)
            {
                missionTitle = "[fe3737]" + StrDictionary.GetClientDictionaryString("#{1362}") + missionTitle;
            }
            m_MissionList[Index].SetMissionListItemData(Index, false, isView);
        }
        if (curMissionID == nMissionID)
        {
            MissionListItemData missionItemData = new MissionListItemData();
            missionItemData.Index = Index;
            missionItemData.MissionId = nMissionID;
            UpdateItemContent(missionItemData);

        }

        return true;
    }

    /// <summary>
    /// Removes the row for a mission ID and returns false when the ID is negative or not listed.
    /// </summary>
    private bool DelMissionItem(int nMissionID)
    {
        if (nMissionID < 0)
        {
            return false;
        }
        int Index = -1;
        for (int i = 0; i < m_MissionList.Count; ++i)
        {
            int nID = m_MissionList[i].MissionID;
            if (nID == nMissionID)
            {
                Index = i;
                break;
            }
        }
        if (Index < 0 || Index >= m_MissionList.Count)
        {
            return false;
        }

        GameObject DelObj = m_MissionList[Index].gameObject;
        // The row is detached from the grid before removal, so the grid no longer counts it as a
        // child when it next repositions.
        DelObj.transform.parent = null;
        m_MissionList.RemoveAt(Index);
        ResourceManager.DestroyResource(ref DelObj, false);
        // Only rows after the removed one shift down, so only they are renamed to keep
        // "MissionItem" + index in step with their new positions.
        for (; Index < m_MissionList.Count; ++Index)
        {
            m_MissionList[Index].name = "MissionItem" + Index;
        }

        return true;
    }

    /// <summary>
    /// Makes the mission in data the current selection and redraws the detail panel from the
    /// mission tables and the mission manager. Row highlights are recomputed only when the index
    /// changed, by comparing each row's Index with the new curIndex.
    /// </summary>
    private void UpdateItemContent(MissionListItemData data)
    {
        if (data == null)
        {
            return;
        }
        int preIndex = curIndex;
        curIndex = data.Index;
        curMissionID = data.MissionId;

        if (curIndex == -1 && curMissionID == -1)
        {
            return;
        }
        Tab_MissionDictionary tabMission = TableManager.GetMissionDictionaryByID(curMissionID, 0);
        if (tabMission == null)
        {
            return;
        }
        if (preIndex != curIndex )
        {
            for (int index = 0; index < m_MissionList.Count; ++index)
            {
                if (m_MissionList[index].Index == curIndex)
                {
                    m_MissionList[index].sp_HighLight.gameObject.SetActive(true);
                }
                else
                {
                    m_MissionList[index].sp_HighLight.gameObject.SetActive(false);
                }
            }
        }

        // Title and description come from the dictionary row; the title uses the completed colour
        // tag in both format slots regardless of state.
        lb_MissionContent.text = StrDictionary.GetClientString_WithNameSex(tabMission.MissionDesc);
        lb_MissionTitle.text = string.Format(tabMission.MissionName, "[1fff1f]", "[1fff1f]");
        int nParam = GameManager.gameManager.MissionManager.GetMissionParam(curMissionID, 0);
        // A non-zero first mission parameter is shown as progress in one colour; zero is shown as
        // 0 in the other colour tag.
        if (nParam != 0)
        {
            lb_MissionTarget.text = StrDictionary.GetClientDictionaryString(5294) + 
                "[ffe6b4]" + string.Format(tabMission.FollowText, "[1fff1f]", nParam);
        }
        else
        {
            
            lb_MissionTarget.text = StrDictionary.GetClientDictionaryString(5294) + 
                "[ffe6b4]" + string.Format(tabMission.FollowText, "[fe3737]", 0);
        }

        Tab_RoleAttr tabRoleAttr;
        // Collect missions name their target from the collect-object table and other types from
        // the role table; the NPC label is hidden when the lookup finds no row.
        if (tabMission.MissionType == (int)MissionType.MissionType_Collect)
        {
            Tab_CollectAttr Collect = TableManager.GetCollectAttrByID(tabMission.TargetNpcDataID, 0);
            if (Collect == null)
            {
                lb_MissionNPC.gameObject.SetActive(false);
            }
            else
            {
                lb_MissionNPC.gameObject.SetActive(true);            
                lb_MissionNPC.text = StrDictionary.GetClientDictionaryString(5293) + Collect.Name;
            }
        }
        else
        {
            tabRoleAttr = TableManager.GetRoleAttrByID(tabMission.TargetNpcDataID, 0);
            if (tabRoleAttr == null)
            {
                lb_MissionNPC.gameObject.SetActive(false);
            }
            else
            {
                lb_MissionNPC.gameObject.SetActive(true);               
                lb_MissionNPC.text = StrDictionary.GetClientDictionaryString(5293) + tabRoleAttr.Name;            
            }
        }
        // The button text depends on state. A completed mission shows one text when it has a
        // hand-in NPC and another when it has none. Every other state shares a third text.
        tabRoleAttr = TableManager.GetRoleAttrByID(tabMission.CompleteNpcDataID, 0);
        MissionState missionState = (MissionState)GameManager.gameManager.MissionManager.GetMissionState(curMissionID);
        if (missionState == MissionState.Mission_Completed)
        {
            if (tabRoleAttr == null)
            {
                lb_GotoBtn.text = StrDictionary.GetClientDictionaryString(5296);
            }
            else
            {
                lb_GotoBtn.text = StrDictionary.GetClientDictionaryString(5298);
            }          
        }
        else
        {
            lb_GotoBtn.text = StrDictionary.GetClientDictionaryString(5297); //MissionState.Mission_Taken Mission_ReadyToHand MissionState.Mission_Failed
        }

        Tab_MissionBaseNew tabMissionBaseNew = TableManager.GetMissionBaseNewByID(curMissionID, 0);

        // Gold and Money both show MoneyReward.
        lb_Exp.text = tabMissionBaseNew.ExpReward.ToString();
        lb_Gold.text = tabMissionBaseNew.MoneyReward.ToString();
        lb_Tong.text = tabMissionBaseNew.YuanBaoReward.ToString();
        lb_Money.text = tabMissionBaseNew.MoneyReward.ToString();

        // Each reward row is shown only for a non-zero amount; rewardObj needs at least three
        // entries for experience, YuanBao and money.
        rewardObj[0].SetActive(tabMissionBaseNew.ExpReward == 0 ? false : true);
        rewardObj[1].SetActive(tabMissionBaseNew.YuanBaoReward == 0 ? false : true);
        rewardObj[2].SetActive(tabMissionBaseNew.MoneyReward == 0 ? false : true);
        // Reward items fill cells from the start and stop at whichever runs out first, item IDs or
        // cells. Cells that receive no item are hidden.
        for (int index = 0; index < ItemCellLogic.Count; ++index)
        {
            ItemCellLogic[index].gameObject.SetActive(false);
        }
        for (int index = 0; index < tabMissionBaseNew.getItemIDCount() && index < ItemCellLogic.Count; ++index)
        {
            Tab_ItemBase tabRewardItem = TableManager.GetItemBaseByID(tabMissionBaseNew.GetItemIDbyIndex(index), 0);
            if (tabRewardItem == null)
            {
                continue;
            }
            // The reward count is cast to ushort, so counts above 65535 wrap.
            SItemUnitClient itemData = SItemUnitClient.GetSItemDataByModelID((uint)tabMissionBaseNew.GetItemIDbyIndex(index));

            itemData.Num = (ushort)tabMissionBaseNew.GetItemNumbyIndex(index);
            ItemCellLogic[index].gameObject.SetActive(true);
            ItemCellLogic[index].SetData(itemData);
            ItemCellLogic[index].UpdateCell();
        }
    }

    /// <summary>
    /// Starts pathfinding toward the selected mission's target, then closes this window; with no
    /// selection curMissionID is -1.
    /// </summary>
    public void GotoBtnClickHandler()
    {
        if (GameManager.gameManager.MissionManager != null)
        {
            GameManager.gameManager.MissionManager.MissionPathFinder(curMissionID, true);
        }
        UIManager.CloseUI(UIInfo.MissionList);
    }

    /// <summary>
    /// Instantiates the top bar once, on the first call, parented to this window with unit scale at
    /// the origin. Later calls only refresh its UI path and centre title.
    /// </summary>
    public void UpdateTopBar()
    {
        if (m_TopBar == null && m_TopBarPrefab != null)
        {
            m_TopBar = Instantiate(m_TopBarPrefab) as TopBarLogic;
            m_TopBar.transform.parent = transform;
            m_TopBar.transform.localScale = Vector3.one;
            m_TopBar.transform.localPosition = Vector3.zero;
            m_TopBar.HideAll();
        }
        if (m_TopBar != null)
        {
            m_TopBar.SetUIPathData(UIInfo.MissionList);

            string[] args = new string[1];
            args[0] = StrDictionary.GetClientDictionaryString(5292);
            // The string array is wrapped as the single element of the object array, so the title
            // arguments reach SetStatusValue as one value.
            m_TopBar.SetStatusValue(StatusComponentID.SC_CenterTitle, new object[] { args });
        }
    }

    public void OnClickItemHandler(GameObject obj)
    {
        if (obj.name == "btn_Icon")
        {
            return;
        }

        if (obj.name == "btn_Icon1")
        {
            return;
        }

        if (obj.name == "btn_Icon2")
        {
            return;
        }
    }

    /// <summary>
    /// Lays out the grid's children by hand, so the grid component is disabled to keep its own
    /// layout from overriding these positions. There are three passes: completed missions, then
    /// missions of type 1, then all remaining children. Each placed child moves down by one
    /// cellHeight. With cellHeight 80 and two completed missions, those go to y 0 and -80, and the
    /// next child goes to -160.
    /// </summary>
    private void DoRepositionForce()
    {
        if (gr_Grid == null)
        {
            return;
        }
        gr_Grid.enabled = false;
        float y = 0.0f;
        Vector3 tempPos = new Vector3(0, 0, 0);

        Transform parent = gr_Grid.gameObject.transform;
        int nItemCount = parent.childCount;

        // Records the child indices already placed, so the later passes skip them and no child is
        // positioned twice.
        List<int> moveIndexs = new List<int>();
        for (int i = 0; i < nItemCount; ++i)
        {
            Transform cur = parent.GetChild(i);
            MissionListItemLogic logicItem = cur.gameObject.GetComponent<MissionListItemLogic>();
            if (logicItem != null)
            {
                int MissionID = logicItem.MissionID;
                MissionState missionState = (MissionState)GameManager.gameManager.MissionManager.GetMissionState(MissionID);
                if (missionState == MissionState.Mission_Completed)
                {
                    tempPos.x = cur.localPosition.x;
                    tempPos.z = cur.localPosition.z;
                    tempPos.y = y;
                    cur.localPosition = tempPos;
                    y -= gr_Grid.cellHeight;

                    moveIndexs.Add(i);
                }
            }
        }
        for (int i = 0; i < nItemCount; ++i)
        {
            if (moveIndexs.Contains(i))
            {
                continue;
            }
            Transform cur = parent.GetChild(i);
            MissionListItemLogic logicItem = cur.gameObject.GetComponent<MissionListItemLogic>();
            if (logicItem != null)
            {
                int MissionID = logicItem.MissionID;
                if (GameManager.gameManager.MissionManager.GetMissionType(MissionID) == 1)
                {
                    tempPos.x = cur.localPosition.x;
                    tempPos.z = cur.localPosition.z;
                    tempPos.y = y;
                    cur.localPosition = tempPos;
                    y -= gr_Grid.cellHeight;

                    moveIndexs.Add(i);
                }
            }
        }
        // This pass places every leftover child, including children without a row component, below
        // all others.
        for (int i = 0; i < nItemCount; ++i)
        {
            if (moveIndexs.Contains(i))
            {
                continue;
            }
            Transform cur = parent.GetChild(i);
            tempPos.x = cur.localPosition.x;
            tempPos.z = cur.localPosition.z;
            tempPos.y = y;
            cur.localPosition = tempPos;
            y -= gr_Grid.cellHeight;
        }
        // Re-anchors the scroll view to the new content bounds after the manual layout.
        scrollView.ResetPosition();
    }
}
