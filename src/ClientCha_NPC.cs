/*
 * Drives a client-side NPC each frame and keeps its mission list and overhead mission markers
 * current. InitClientCha_NPC must run first: it caches the player and the ClientCha on the same
 * GameObject, fills the mission list from the NPC's dialog table row, registers the component in
 * the static AllClientCha_NPC map and, at the end of that frame, shows markers if any missions
 * were found. Update then lets neutral NPCs follow the player, releases a clicked NPC when the
 * player runs off, and hides or restores other characters around a camera zoom or model story.
 * MissionStateChangeHandler passes a mission state change to every registered NPC listing that
 * mission.
 */
using System;
using System.Collections.Generic;
using GCGame.Table;
using System.Collections;
using UnityEngine;

public class ClientCha_NPC : MonoBehaviour
{
    /// <summary>
    /// Mission IDs from the NPC's dialog row; null until InitClientCha_NPC runs, so MissionList
    /// must not be read earlier.
    /// </summary>
    [System.NonSerialized]
    private List<int> m_listMissionID;
    /// <summary>
    /// Registry of initialised NPC components; only the keys are read and every value is 0.
    /// OnDestroy removes each entry.
    /// </summary>
    public static Dictionary<ClientCha_NPC, int> AllClientCha_NPC = new Dictionary<ClientCha_NPC, int>();
    [System.NonSerialized]
    public ClientCha m_targetNPC;//表示自身
    [System.NonSerialized]
    public ClientCha_NPC m_ClientChaNPC;//表示自身
    [System.NonSerialized]
    private int m_nDefaultDialogID = -1;
    [System.NonSerialized]
    private ClientCha m_mainPlayer;
    [System.NonSerialized]
    private float m_fLastDis2MainPlayer;
    /// <summary>
    /// Call counter that lets UpdateMove act on one call in five.
    /// </summary>
    private int iCount;

    public int DefaultDialogID
    {
        get { return m_nDefaultDialogID; }
        set { m_nDefaultDialogID = value; }
    }

    public int[] MissionList
    {
        // Builds a new array on each read, so loops that index it copy the list every time.
        get { return m_listMissionID.ToArray(); }
    }

    /// <summary>
    /// 初始化客户端NPC
    /// </summary>
    public void InitClientCha_NPC()
    {
        // May still be null here; UpdateMove fetches it again, while LeaveNPC and
        // HideOrShowChaDialog simply skip.
        m_mainPlayer = ObjManager.GetInstance().PlayerCha;
        m_targetNPC = gameObject.GetComponent<ClientCha>();

        // Created before the null check so MissionList also works on an object lacking ClientCha.
        m_listMissionID = new List<int>();
        // Without a ClientCha the component is never registered and Update returns at once.
        if (m_targetNPC == null)
        {
            return;
        }
        // AddDialogMission may call Destroy(this); Unity defers that to the end of the frame, so
        // the registration below still happens and OnDestroy later removes it.
        InitNPC();
        // Dictionary.Add throws on a duplicate key, so this must run only once per component.
        AllClientCha_NPC.Add(this, 0);
        StartCoroutine("InitClientCha");
    }

    public IEnumerator InitClientCha()
    {
        // Head markers are shown only after the frame ends, and only when missions were found.
        yield return new WaitForEndOfFrame();
        if (m_listMissionID.Count > 0)
        {
            InitNPCOverHeadMask();
        }
    }

    public void OnDestroy()
    {
        AllClientCha_NPC.Remove(this);
    }

    void Update()
    {
        // Nothing to drive until InitClientCha_NPC has found a ClientCha.
        if (m_targetNPC == null)
        {
            return;
        }
        if (m_targetNPC.IsNeutralNPC())
        {
            //Runing行为
            LeaveNPC();

            //检查是否要隐藏主人物对话
            HideOrShowChaDialog();
            UpdateMove();
        }

        if (m_targetNPC.IsTongLingShiNPC())
        {
            LeaveNPC();
        }
    }

    private void UpdateMove()
    {

        // iCount % 5 == 1 on calls 1, 6, 11 and so on, so the rest runs one call in five.
        iCount++;
        if (iCount % 5 != 1)
            return;

        // Only NPCs whose objID is at least 65537 follow the player.
        if (m_targetNPC.objID >= 65537)
        {
            if (m_mainPlayer == null)
            {
                m_mainPlayer = ObjManager.GetInstance().PlayerCha;
            }
            if (m_mainPlayer != null)
            {
                float disMain = Vector3.Distance(m_mainPlayer.transform.localPosition, m_targetNPC.transform.localPosition);
                // Beyond 1.5 units the NPC runs to the player; within it, it stops, so it trails
                // at about that distance.
                if (disMain > 1.5f)//NPC跟着玩家走
                {
                    m_targetNPC.RunToTarget(m_mainPlayer.objID);
                }
                else//停止，面对看着玩家
                {
                    m_targetNPC.StopRun();
                }
            }
        }


    }

    /// <summary>
    /// Only the NPC the player has targeted does any work, although every neutral NPC calls this
    /// each frame. While a model story plays or the camera is zoomed in, other characters are
    /// hidden; otherwise characters left on layer 22 are brought back.
    /// </summary>
    public void HideOrShowChaDialog()
    {
        if (m_mainPlayer == null || m_mainPlayer.targetNPC == null || PlayerControl.Instance == null)
        {
            return;
        }

        if (m_mainPlayer != null && m_mainPlayer.targetNPC != null)
        {
            if (m_mainPlayer.targetNPC.objID != m_targetNPC.objID)
            {
                return;
            }
        }


        if (GameManager.gameManager.PlayerDataPool.IsInModelStory || MainCameraControl.Instance().IsCameraZoomIn)
        {
            //相机拉近的时候要隐藏选中NPC以外的所有Cha对话
            foreach (var iterPelrera in ObjManager.Instance.allClientChaIdInScene)
            {
                ClientCha client = iterPelrera.Value as ClientCha;
                if (client == null || m_mainPlayer == null || m_mainPlayer.targetNPC == null)
                    continue;
                // Every character except the target and those with charID 0 is moved, root and
                // children, to layer 22, and its own and its partner's head info is hidden.
                if (client.objID != m_mainPlayer.targetNPC.objID && client.charID != 0)
                {
                    // In a model story the main player stays visible; in a plain zoom it is hidden
                    // too.
                    if (client.IsMainPlayer() && GameManager.gameManager.PlayerDataPool.IsInModelStory)
                    {
                        continue;
                    }

                    List<Transform> allTransforms = null;
                    // Pooled list of initial capacity 20, filled with the root and all child
                    // transforms and handed back by Remove below.
                    ListPool.Instance.Get<Transform>(out allTransforms, 20);
                    client.gameObject.GetComponentsInChildren<Transform>(allTransforms);
                    foreach (var iter in allTransforms)
                    {
                        iter.gameObject.layer = 22;
                    }

                    if (client.headInfoHodler != null)
                    {
                        client.headInfoHodler.ChangeHeadInfoShowState(false);
                    }

                    if (client.onShowStateChanged != null)
                    {
                        client.onShowStateChanged(client, client.GetModelState());
                    }

                    ClientCha partner = null;
                    if (client.myPartner != null)
                    {
                        partner = client.myPartner;

                        if (partner.headInfoHodler != null)
                        {
                            partner.headInfoHodler.ChangeHeadInfoShowState(false);
                        }
                    }
                    ListPool.Instance.Remove<Transform>(allTransforms);
                }
            }

        }
        else
        {
            if (!GameManager.gameManager.PlayerDataPool.IsInModelStory && !MainCameraControl.Instance().IsCameraZoomIn)
            {
                //相机未拉近时要显示所有的Cha对话
                foreach (var idCha in ObjManager.Instance.allClientChaIdInScene)
                {
                    ClientCha client = idCha.Value as ClientCha;
                    if (client == null || m_mainPlayer == null || m_mainPlayer.targetNPC == null)
                        continue;

                    // Layer 22 marks characters hidden by the branch above; characters on other
                    // layers are left alone.
                    if (client.objID != m_mainPlayer.targetNPC.objID && client.charID != 0 && client.gameObject.layer == 22)
                    {//在缓冲层的玩家才显示                       
                        // Only characters in AutoHideChaHandler's show list get their layer back,
                        // copied from the targeted NPC; the rest stay on layer 22 though their
                        // head info is still shown.
                        if (AutoHideChaHandler.Instance.IsInShowModelList(client.objID))
                        {
                            List<Transform> allTransforms = null;
                            ListPool.Instance.Get<Transform>(out allTransforms, 20);
                            client.gameObject.GetComponentsInChildren<Transform>(allTransforms);
                            foreach (var iter in allTransforms)
                            {
                                iter.gameObject.layer = m_mainPlayer.targetNPC.gameObject.layer;
                            }

                            //显示血槽等层都在HeadInfoLayer层，不能修改layer
                            if (client.onShowStateChanged != null)
                            {
                                client.onShowStateChanged(client, client.GetModelState());
                            }
                            ListPool.Instance.Remove<Transform>(allTransforms);
                        }

                        if (client.headInfoHodler != null)
                        {
                            client.headInfoHodler.ChangeHeadInfoShowState(true);
                        }

                        ClientCha partner = null;
                        if (client.myPartner != null)
                        {
                            partner = client.myPartner;

                            if (partner.headInfoHodler != null)
                            {
                                partner.headInfoHodler.ChangeHeadInfoShowState(true);
                            }
                        }
                    }
                }
            }
        }

    }

    /// <summary>
    ///主要是头顶信息的显示 
    /// </summary>
    private void InitNPC()
    {
        //加入默认任务
        AddDialogMission();
    }

    public bool IsHaveNPCTalk()
    {
       // True only when the role attribute row exists and its DialogID is not -1.
       Tab_RoleAttr tabAttr = TableManager.GetRoleAttrByID(m_targetNPC.objAttrID, 0);
        if (tabAttr == null)
        {
            return false;
        }

        if (tabAttr.DialogID != -1)
        {
            return true;
        }

        return false;

    }

    /// <summary>
    /// 漫游Npc远离主人物后，自动撤销对话NPC，以免抱错。
    /// </summary>
    private void LeaveNPC()
    {
        if (m_mainPlayer == null)
            return;

        // World-space distance; a clicked NPC is released only once it exceeds 1 unit.
        float realDis = Vector3.Distance(m_targetNPC.transCached.position, m_mainPlayer.transform.position);
        if (realDis > 1f
            && m_fLastDis2MainPlayer <= 2f
            && m_targetNPC.isClickNpc )//判断最近状态
        {
            // If neither the player nor the NPC is in STATE_RUN nothing changes this frame; the
            // test repeats on the next Update.
            if (m_mainPlayer.stateManager.GetCurrStateType() != GlobalDefine.RoleState.STATE_RUN 
                && m_targetNPC.stateManager.GetCurrStateType() != GlobalDefine.RoleState.STATE_RUN)
            {
                return;
            }

            // Clearing the flag first keeps the outer test from firing again on later frames.
            m_targetNPC.isClickNpc = false;
            if (MainCameraControl.Instance().IsCameraZoomIn)
            {
                MainCameraControl.Instance().SetCameraZoomin(false);
            }
        }
    }

    /// <summary>
    /// 加入任务列表
    /// </summary>
    /// <param name="nMissionID">任务ID</param>
    private void AddMissionToList(int nMissionID)
    {
        m_listMissionID.Add(nMissionID);
    }

    /// <summary>
    /// 清除任务列表
    /// </summary>
    private void ClearMissionList()
    {
        m_listMissionID.Clear();
    }

    /// <summary>
    /// 是否包括任务
    /// </summary>
    /// <param name="nMissionID">任务列表</param>
    public bool IsHaveMission(int nMissionID)
    {
        if (m_listMissionID.Contains(nMissionID))
        {
            return true;
        }

        return false;
    }


    /// <summary>
    /// 加入NPC对话任务
    /// </summary>
    public void AddDialogMission()
    {
        Tab_RoleAttr tabAttr = TableManager.GetRoleAttrByID(m_targetNPC.objAttrID, 0);
        if (tabAttr == null)
        {
            return;
        }

        // No dialog row removes this component; a found row sets the default dialog ID and keeps
        // the row's non-negative mission IDs in table order, duplicates included.
        Tab_NPCDialogNew tabDialog = TableManager.GetNPCDialogNewByID(tabAttr.DialogID, 0);
        if (tabDialog != null)
        {
            m_nDefaultDialogID = tabAttr.DialogID;

            for (int i = 0; i < tabDialog.getMissionIDCount(); i++)
            {
                int missionId = tabDialog.GetMissionIDbyIndex(i);
                if (missionId >= 0)
                {
                    m_listMissionID.Add(missionId);
                }
            }
        }
        else
        {
            Destroy(this);
        }
    }

    /// <summary>
    /// 初始化NPC头顶上的标记
    /// </summary>
    public void InitNPCOverHeadMask()
    {
        if (m_targetNPC != null && m_targetNPC.headInfoHodler != null)
        {
            //显示任务
   
            m_targetNPC.headInfoHodler.RefreshMissionNPCMissionSprite(MissionList);
        }
    }

    /// <summary>
    /// 当任务的状态切换的时候刷新任务标记
    /// </summary>
    public void OnMissionStateChangeToRefreshHeadInfo(int missionId, int missionState)
    {
        // Records the state in the client's shared PlayerMissionState map, inserting or
        // overwriting, before the head markers are redrawn from MissionList.
        var owner = ClientCI.GetClientCI();
        var missionStateList = owner.PlayerMissionState;
        if (missionStateList.ContainsKey(missionId))
        {
            missionStateList[missionId] = missionState;
        }
        else
        {
            missionStateList.Add(missionId, missionState);
        }

        if (m_targetNPC != null && m_targetNPC.headInfoHodler != null)
        {
   
           m_targetNPC.headInfoHodler.RefreshMissionNPCMissionSprite(MissionList);
        }


    }


    public static ClientCha_NPC[] GetAllMissionNPC()
    {
        // Snapshot of registered NPCs with at least one mission; the null test skips components
        // Unity already reports as destroyed.
        List<ClientCha_NPC> lstNPC = new List<ClientCha_NPC>();
        foreach (var iterNPC in AllClientCha_NPC)
        {
            if (iterNPC.Key != null
                 && iterNPC.Key.MissionList.Length > 0)
            {
                lstNPC.Add(iterNPC.Key);
            }
        }

        return lstNPC.ToArray();
    }

    public static void MissionStateChangeHandler(int missionID, int missionState)
    {
        // Each NPC listing missionID gets the state once per matching entry, so a mission listed
        // twice refreshes that NPC twice.
        ClientCha_NPC[] lstNPC = GetAllMissionNPC();

        for (int i = 0; i < lstNPC.Length; i++)
        {
            for (int j = 0; j < lstNPC[i].MissionList.Length; j++)
            {
                if (missionID == lstNPC[i].MissionList[j])
                {
                    lstNPC[i].OnMissionStateChangeToRefreshHeadInfo(missionID, missionState);
                }
            }
        }
    }
}
