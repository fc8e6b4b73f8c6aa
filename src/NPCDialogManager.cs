/*
 * Decides which dialog to open when the player talks to an NPC. Show stores the NPC and its
 * m_targetNPC character in m_careNPC and m_careCha, which the distance and mission checks then
 * read, so Show must run before them. The checks run in a fixed order (distance, completed
 * missions, option dialog, default dialog), and the first one that ends the chain stops it.
 * Mission data comes from TableManager rows and GameManager's MissionManager, and an id of -1
 * means there is nothing to show.
 */
using UnityEngine;
using Games.Mission;
using GCGame;
using GCGame.Table;

public class NPCDialogManager : Singleton<NPCDialogManager>
{
    private ClientCha m_careCha;
    private ClientCha_NPC m_careNPC;

    public ClientCha CareCha
    {
        get { return m_careCha; }
        set { m_careCha = value; }
    }

    public ClientCha_NPC CareNPC
    {
        get { return m_careNPC; }
        set { m_careNPC = value; }
    }

    public void AutoDialog(int nMissionID)
    {
        
    }

    public void Show(ClientCha_NPC chaNPC)
    {
        // The NPC is stored before the null check, so passing null also clears the previously
        // stored NPC.
        m_careNPC = chaNPC;

        if (null == m_careNPC)
        {
            return;
        }

        // m_careCha supplies the objAttrID and radius that the mission-NPC match and the distance
        // check use.
        m_careCha = m_careNPC.m_targetNPC;

        //检测NPC合法性
        if (!IsInDialogArea())
        {
            return;
        }

        //弹出完成任务对话框
        if (PopCompletedMission())
        {
            return;
        }

        //特殊对话功能
        if (SpecialDialog(chaNPC) == true)
        {
            return;
        }

        //显示默认对话
        ShowText(m_careNPC.DefaultDialogID);
    }

    /// <summary>
    /// 弹出非任务对话框
    /// </summary>

    void ShowText(int nDialogId)
    {
        // -1 is the "no dialog configured" value, so nothing opens.
        if(nDialogId == -1)
        {
            return;
        }

        MissionInfoController.ShowNpcDialogUI(nDialogId);
    }

    public void ShowMission(int nMissionId)
    {
        if (nMissionId == -1)
        {
            return;
        }

        MissionInfoController.ShowMissionDialogUI(nMissionId);
    }

    /// <summary>
    /// 特殊对话功能集合点
    /// </summary>

    bool SpecialDialog(ClientCha_NPC obj)
    {
        // When the default dialog row also has an OptionDialogId, the option UI opens instead of
        // the plain dialog, and returning true stops Show from opening the default dialog as well.
        if (obj.DefaultDialogID != -1)
        {
            Tab_NPCDialogNew tabDialog = TableManager.GetNPCDialogNewByID(obj.DefaultDialogID, 0);

            if (null != tabDialog)
            {
                //如果选项对话也有配置
                if (tabDialog.OptionDialogId != -1)
                {
                    //显示选项对话
                    OptionDialogLogic.ShowOptionDialogUI(obj.DefaultDialogID);

                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// 弹出已完成任务
    /// </summary>

    public bool PopCompletedMission()
    {
        // Scans MissionList in order. A negative id or a missing base table row ends the scan with
        // false, so entries after it are never examined.
        for (int i = 0; i < m_careNPC.MissionList.Length; i++)
        {
            //获取任务ID
            int missionId = m_careNPC.MissionList[i];

            //无任务ID
            if (missionId < 0)
            {
                return false;
            }

            //获取任务表
            Tab_MissionBaseNew tabMissionNew = TableManager.GetMissionBaseNewByID(missionId, 0);

            //找不到此任务
            if (null == tabMissionNew)
            {
                return false;
            }

            //判断身上有没有该任务
            bool bHaveMission = GameManager.gameManager.MissionManager.IsHaveMission(missionId);

            //没有该任务->找下一个
            if (!bHaveMission)
            {
                continue;
            }

            Tab_MissionDictionary tabMissionDic = TableManager.GetMissionDictionaryByID(missionId, 0);

            //完成任务NPC不符合
            if (tabMissionDic.CompleteNpcDataID != m_careCha.objAttrID)
            {
                continue;
            }

            //获取任务状态
            MissionState state = (MissionState)GameManager.gameManager.MissionManager.GetMissionState(missionId);

            //状态完成&&类型 不是隐藏任务  显示完成
            if (tabMissionNew.Type != 2 && state == MissionState.Mission_Completed)
            {
                //判断当前任务状态
                if (GameManager.gameManager.MissionManager.CurMissionID != -1 && GameManager.gameManager.MissionManager.CurMissionID != missionId)
                {
                    continue;
                }

                GameManager.gameManager.MissionManager.CurMissionID = -1;

                ShowMission(missionId);
                return true;
            }
            //主线剧情 MissionType == 1
            else if (tabMissionDic.MissionType == 1)
            {
                if (StoryDialogLogic.ShowStory(tabMissionDic.LogicID))
                {
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// 弹出待接受任务
    /// </summary>

    private bool PopCanAcceptedMission()
    {
        // Follows the same scan rules as PopCompletedMission, but matches the accepting NPC and
        // opens the first mission that MissionManager says can be accepted.
        for (int i = 0; i < m_careNPC.MissionList.Length; i++)
        {
            //获取任务ID
            int missionId = m_careNPC.MissionList[i];

            //无任务ID
            if (missionId < 0)
            {
                return false;
            }

            //获取任务表
            Tab_MissionBaseNew tabMissionNew = TableManager.GetMissionBaseNewByID(missionId, 0);

            //找不到此任务
            if (null == tabMissionNew)
            {
                return false;
            }

            Tab_MissionDictionary tabMissionDic = TableManager.GetMissionDictionaryByID(missionId, 0);

            //接受任务NPC不符合
            if (tabMissionDic.AcceptNpcDataID != m_careCha.objAttrID)
            {
                continue;
            }

            bool bCanAccept = GameManager.gameManager.MissionManager.CanAcceptMission(missionId);

            //能接受此任务  弹出对应提示框
            if (bCanAccept)
            {
                ShowMission(missionId);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 是否玩家靠近NPC
    /// </summary>

    public bool IsInDialogArea()
    {
        // When no NPC is stored, the check passes.
        if (null != m_careNPC)
        {
            return IsInDialogArea(m_careNPC.transform.position);
        }

        return true;
    }

    public bool IsInDialogArea(UnityEngine.Vector3 vPos)
    {
        // With no player character, nothing is ever in range.
        if (null == Singleton<ObjManager>.GetInstance().PlayerCha)
        {
            return false;
        }

        UnityEngine.Vector3 vDistance = Singleton<ObjManager>.GetInstance().PlayerCha.gameObject.transform.position - vPos;
        // Zeroing y drops the height difference, so only the horizontal distance counts.
        vDistance.y = 0;

        // Both scaled radii are subtracted, so 2.5 is the gap between the two edges. For example,
        // centres 4 apart with radii 0.5 and 1 give 2.5, which is in range.
        float fDistance = vDistance.magnitude -
                             Singleton<ObjManager>.GetInstance().PlayerCha.GetRadiusWithScale() -
                             m_careCha.GetRadiusWithScale();

        if (fDistance <= 2.5f)
        {
            return true;
        }

        return false;
    }
}
