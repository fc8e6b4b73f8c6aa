/*
 * Shows the NPC talk panel, which holds either a plain NPC dialog line or a mission offer or
 * hand-in with its rewards. The static Show methods ask UIManager to load the panel and pass an
 * argument through to a callback. On success the callback forwards that argument to the live
 * singleton instance, which fills the panel. Every fill (DoShowNPCDialog, MissionUI) starts with
 * CleanUp, which also runs when the object is disabled. MissionUI stores the mission ID in
 * m_CurMissionID, and the accept and complete handlers later send that ID to the MissionManager.
 */
using System.Collections.Generic;
using UnityEngine;
using GCGame;
using GCGame.Table;
using Games.Mission;

/*
功能描述:任务信息UI
*/
public class MissionInfoController : UIControllerBase<MissionInfoController>
{
    public enum MissionUIType
    {
        TYPE_NONE = 0,
        TYPE_ACCETP = 1,
        TYPE_COMPLETE = 2,
    }

    /// <summary>
    /// Carries a mission ID and the panel mode together through UIManager.ShowUI, whose callback
    /// receives a single object argument.
    /// </summary>
    public class MissionUIInfo
    {
        public int _nMissionID;
        public MissionUIType _type;
        public MissionUIInfo(int missionID, MissionUIType type)
        { 
            _nMissionID = missionID;
            _type = type;
        }
    }
    public GameObject m_GameObj;
    private int m_CurMissionID;
    public UILabel m_NpcName;//npc名字
    public UITexture m_NpcSprite;//NPC头像
    public UILabel m_MissionAwardInfo;//任务信息
    const int MaxItemNum = 2;//最多显示2个道具奖励
    /// <summary>
    /// Holds the grid of reward item cells; setting repositionNow asks it to lay out its children
    /// again after the cells change.
    /// </summary>
    public UIGrid m_MissionItemGrid;

    public UILabel lb_Exp;
    public UILabel lb_Tong;
    public UILabel lb_Money;
    public UILabel lb_Gold;

    /// <summary>
    /// Holds the ItemCell components created in Awake, one per m_MissionItemCell slot; CleanUp and
    /// MissionUI fill these by index.
    /// </summary>
    public List<ItemCell> ItemCellLogic;
    public GameObject ItemCell_BackPack;

    public UILabel m_MissionConent;
    public GameObject m_AcceptButton;
    public GameObject m_CompleteButton;
    public GameObject m_MissionInfoAward;

    /// <summary>
    /// Slot 0 toggles the experience reward and slot 1 the YuanBao reward; MissionUI toggles slot 2
    /// only if the array is given more than two entries.
    /// </summary>
    public GameObject[] m_MissionEconomicAwardItem = new GameObject[2];
    public GameObject[] m_MissionBonusItem = new GameObject[2];
    public ItemCell[] m_MissionItemCell = new ItemCell[2];

    /// <summary>
    /// Only x and z are ever assigned, so y keeps its default of 0 when the completion sound is
    /// placed.
    /// </summary>
    private Vector3 targetPos = default(Vector3);

    void Awake()
    {
        // Registers this object as the singleton that the static load callbacks look up.
        UIControllerBase<MissionInfoController>.SetInstance(this);

        ItemCellLogic = new List<ItemCell>();
        ItemCellLogic.Clear();
        

        // Instantiates the backpack cell prefab under each slot and keeps its ItemCell; a null
        // result adds nothing, so ItemCellLogic can be shorter than the slot array.
        for (int i = 0; i < m_MissionItemCell.Length; i++)
        {
            GameObject obj = NGUITools.AddChild(m_MissionItemCell[i].gameObject, ItemCell_BackPack);
            if (obj != null)
            {
                obj.transform.localPosition = Vector3.zero;
                ItemCellLogic.Add(obj.GetComponent<ItemCell>());
            }
        }
    }


    void Start()
    {

        if (m_GameObj)
        {
            m_GameObj.SetActive(true);
        }
        
    }

    public void OnEnable()
    {
    }

    void FixedUpdate()
    {
        //自动关闭任务UI
        if ((Time.frameCount % 15 != 0) && gameObject.activeSelf)
        {
            if (!NPCDialogManager.GetInstance().IsInDialogArea())
            {
                UIManager.CloseUI(UIInfo.MissionInfoController);
                OnCloseClick();
            }
        }
    }
    //对话窗口
    public static void ShowNpcDialogUI(int nDialogID)
    { 
        // The dialog ID is passed through UIManager as an object and unboxed as an int in
        // OnShowNpcDialogUI.
        UIManager.ShowUI(UIInfo.MissionInfoController, OnShowNpcDialogUI, nDialogID);
    }
    private static void OnShowNpcDialogUI(bool bSuccess, object dialogID)
    {
        if (!bSuccess)
        {
            DebugLogger.LogError("load MissionInfoController fail");
            return;
        }

        // The cast works because ShowNpcDialogUI always passes an int.
        int nID = (int)dialogID;

        //界面已加载完毕

        if (null != UIControllerBase<MissionInfoController>.Instance())
        {
            UIControllerBase<MissionInfoController>.Instance().DoShowNPCDialog(nID);
        }
    }

    //打开任务界面
    public static void ShowMissionDialogUI(int nMissionID)
    { 
        Tab_MissionBaseNew missionData = TableManager.GetMissionBaseNewByID(nMissionID,0);
        if (missionData != null)
        {
            Tab_MissionDictionary missionDic = TableManager.GetMissionDictionaryByID(nMissionID,0);

            // CareNPC decides whether this NPC offers the mission, and CareCha's attribute ID is
            // compared with the accept and complete NPC IDs below.
            ClientCha_NPC npc = NPCDialogManager.GetInstance().CareNPC;
            ClientCha cha = NPCDialogManager.GetInstance().CareCha;
            if (npc == null)
            {
                return;
            }

            if(!npc.IsHaveMission(nMissionID))
            {
                return;
            }

            bool bHaveMission = GameManager.gameManager.MissionManager.IsHaveMission(nMissionID);
            MissionState state = (MissionState)GameManager.gameManager.MissionManager.GetMissionState(nMissionID);

            // When the player holds the mission and has not failed it, the panel opens only for a
            // completed mission at its completion NPC; otherwise the panel opens only if the
            // mission can be accepted and this NPC is its accept NPC. Every other case opens
            // nothing.
            if (bHaveMission == true && state!= MissionState.Mission_Failed)
            {
                if (state == MissionState.Mission_Completed &&
                    missionDic.CompleteNpcDataID == cha.objAttrID)
                {
                  //已经接收任务
                  ShowMissionDialogUI(nMissionID, MissionUIType.TYPE_COMPLETE);
                }
            }
            else
            {
                bool bCanAcceptMission = GameManager.gameManager.MissionManager.CanAcceptMission(nMissionID);
                //未接任务可以接
                if (bCanAcceptMission == true &&
                    missionDic.AcceptNpcDataID == cha.objAttrID)
                {
                    ShowMissionDialogUI(nMissionID, MissionUIType.TYPE_ACCETP);
                }
                
            }
            
           
        }
        
        

        return;
    }



    /// <summary>
    /// Wraps the ID and mode in a MissionUIInfo for the load callback.
    /// </summary>
    public static void ShowMissionDialogUI(int nMissionID,MissionUIType type)
    {

		MissionUIInfo temInfo = new MissionUIInfo(nMissionID, type);

		UIManager.ShowUI(UIInfo.MissionInfoController, OnShowMissionDialogUI, temInfo);
    }
    private static void OnShowMissionDialogUI(bool bSuccess, object dialogID)
    {
        if (!bSuccess)
        {
            DebugLogger.LogError("load MissionInfoController fail");
            return;
        }

        MissionUIInfo dialog = (MissionUIInfo)dialogID;

        //界面已加载完毕

        if (null != UIControllerBase<MissionInfoController>.Instance() && dialog!=null)
        {
            UIControllerBase<MissionInfoController>.Instance().MissionUI(dialog._nMissionID, dialog._type);
        }
    }

    void OnDisable()
    {
        // Leaves the panel blank whenever it is hidden, so stale rewards cannot show when it opens
        // again.
        CleanUp();
    }

    void OnDestroy()
    {
        ItemCellLogic.Clear();
        // Clearing the singleton makes any load callback that arrives later skip the fill.
        UIControllerBase<MissionInfoController>.SetInstance(null);
    }

    private void CleanUp()
    {
        // All three objects are hidden only when all three are assigned.
        if (m_MissionInfoAward && m_AcceptButton && m_CompleteButton)
        {
            m_MissionInfoAward.SetActive(false);
            m_AcceptButton.SetActive(false);
            m_CompleteButton.SetActive(false);
        }

        if (m_MissionConent)
        {
            // 清空文本
            m_MissionConent.text = string.Empty;
        }

        lb_Exp.text = "0";
        lb_Gold.text = "0";
        lb_Tong.text = "0";
        lb_Money.text = "0";

        //界面内容清理
        for (int i = 0; i < ItemCellLogic.Count; i++)
        {
            // Passing null to each cell, then updating it, empties the reward slots.
            ItemCellLogic[i].SetData(null);
            ItemCellLogic[i].UpdateCell();
        }

        if (m_MissionItemGrid)
        {
            m_MissionItemGrid.repositionNow = true;
        }

    }

    //对话窗口
    private void DoShowNPCDialog(int nDialogID)
    {
        // Clears leftover mission rewards before the dialog text is shown.
        CleanUp();

        Tab_NPCDialogNew dialogdata = TableManager.GetNPCDialogNewByID(nDialogID,0);
        if (dialogdata != null)
        {
            m_MissionInfoAward.SetActive(false);
            m_AcceptButton.SetActive(false);
            m_CompleteButton.SetActive(false);

            if (m_MissionConent)
            {
                // 设置标题
                m_MissionConent.text = StrDictionary.GetClientString_WithNameSex(dialogdata.Dialog);
            }
        }
        // Runs even when the dialog row is missing, so the NPC name and portrait still update.
        NpcDialogUI();
    }

    /// <summary>
    /// Sets the NPC name and portrait from the role attribute and model tables. It returns early,
    /// leaving the previous name and portrait in place, if the character or either table row is
    /// missing.
    /// </summary>
    private void NpcDialogUI()
    {
        ClientCha cha = NPCDialogManager.GetInstance().CareCha;
        if (cha == null)
        {
            return;
        }

        Tab_RoleAttr attr = TableManager.GetRoleAttrByID(cha.objAttrID, 0);
        if (attr == null)
        {
            return;
        }
        Tab_RoleModel model = TableManager.GetRoleModelByID(cha.objModelID, 0);
        if (model == null)
        {
            return;
        }

        if (m_NpcSprite && m_NpcName)
        {
            m_NpcName.text = attr.Name;
            // Loads the portrait by path, "Texture/NpcDialog/" followed by the model's sprite
            // name.
            m_NpcSprite.mainTexture = ResourceManager.LoadResource("Texture/NpcDialog/" + model.NPCSpriteName, typeof(Texture)) as Texture;
        }
    }

    public void MissionUI(int nMissionID, MissionUIType type)
    {
        CleanUp();

        // A negative ID leaves the panel cleared and keeps the earlier m_CurMissionID.
        if (nMissionID < 0)
        {
            return;
        }
        m_CurMissionID = nMissionID;


        Tab_MissionDictionary missionDic = TableManager.GetMissionDictionaryByID(nMissionID,0);

        if (missionDic == null)
        {
            return;
        }

        if (type == MissionUIType.TYPE_ACCETP)
        {
            m_AcceptButton.SetActive(true);
            m_CompleteButton.SetActive(false);
            m_MissionInfoAward.SetActive(true);


            if (m_MissionConent)
            {
                // 设置标题
                m_MissionConent.text = StrDictionary.GetClientString_WithNameSex(missionDic.MissionDesc);
            }

        }
        else if (type == MissionUIType.TYPE_COMPLETE)
        {
            m_AcceptButton.SetActive(false);
            m_CompleteButton.SetActive(true);
            m_MissionInfoAward.SetActive(true);


            if (m_MissionConent)
            {
                // 设置标题
                m_MissionConent.text = StrDictionary.GetClientString_WithNameSex(missionDic.MissionDoneDesc);
            }

			// Stops the completion sound stored by the previous call, plays the mission's sound at
			// the completion NPC's x/z position, and stores the new sound ID so the next
			// completion can stop it.
			GameManager.gameManager.SoundManager.StopSoundEffectByGlobalID (GameManager.gameManager.MissionManager.SoundUnitID);
			targetPos.x = missionDic.CompleteNpcPosX;
			targetPos.z = missionDic.CompleteNpcPosZ;

			GameManager.gameManager.MissionManager.SoundUnitID = GameManager.gameManager.SoundManager.PlaySoundEffectAtPos(missionDic.AchievementSound,targetPos,1.0f);
        }


        //奖励物品
        Tab_MissionBaseNew data = TableManager.GetMissionBaseNewByID(nMissionID,0);
        // If the base row is missing, the method returns before the rewards and before NpcDialogUI
        // runs.
        if (data == null)
        {
            return;
        }
        lb_Exp.text = data.ExpReward.ToString();
        lb_Gold.text = data.MoneyReward.ToString();
        lb_Tong.text = data.YuanBaoReward.ToString();
        lb_Money.text = data.MoneyReward.ToString();

        // Hides a reward entry whose amount is zero.
        m_MissionEconomicAwardItem[0].SetActive(data.ExpReward==0?false:true);
        m_MissionEconomicAwardItem[1].SetActive(data.YuanBaoReward == 0 ? false : true);
        if (m_MissionEconomicAwardItem.Length > 2)
        {
            m_MissionEconomicAwardItem[2].SetActive(data.MoneyReward == 0 ? false : true);
        }

        // The loop is bounded by both the table's item count and the number of cells; with 3
        // reward items and 2 cells, only the first 2 are shown. Items with no ItemBase row are
        // skipped and their cells stay empty.
        for (int i = 0;  i < data.getItemIDCount() && i<ItemCellLogic.Count; ++i)
        {
            Tab_ItemBase itemData = TableManager.GetItemBaseByID(data.GetItemIDbyIndex(i), 0);
            if(itemData == null)
                continue;

            SItemUnitClient item = SItemUnitClient.GetSItemDataByModelID((uint)data.GetItemIDbyIndex(i));

            // The table count is narrowed to ushort to fit the item's Num field.
            item.Num = (ushort)data.GetItemNumbyIndex(i);
            ItemCellLogic[i].SetData(item);
            ItemCellLogic[i].UpdateCell();

        }

        if (m_MissionItemGrid)
        {
            m_MissionItemGrid.repositionNow = true;
        }

        NpcDialogUI();
    }

    void MissionAccept()
    {
        UIManager.CloseUI(UIInfo.MissionInfoController);
        // m_CurMissionID still holds the ID set by MissionUI, because CleanUp never resets it.
        GameManager.gameManager.MissionManager.AcceptMission(m_CurMissionID);
    }

    void MissionComplete()
    {
        UIManager.CloseUI(UIInfo.MissionInfoController);

        GameManager.gameManager.MissionManager.CompleteMission(m_CurMissionID);
    }

    void HandleCloseUI()
    {
        OnCloseClick();
    }

    void OnCloseClick( )
    {
        UIManager.CloseUI(UIInfo.MissionInfoController);
    }

    private bool ShowSpecialMissionItem(int nMissionID, int nItemID, int nItemShowCount)
    {
        return false;
    }
}
