using System.Collections.Generic;
using UnityEngine;
using GCGame.Table;

namespace Games.Mission
{
    /// <summary>
    /// The player's missions as the server reports them (GC_MISSION_UPDATE): the missions held with their
    /// state and parameters, the done flags, and the requests (accept, hand in) sent back as CG_Misssion_Update.
    /// Keeps PlayerDataPool's sorted mission lists and the mission log (MissionListLogic) in step.
    /// </summary>
    public class MissionManager
    {
        MissionList m_MissionList = new MissionList();

        // The mission the player was last sent to hand in; -1 for none (NPCDialogManager clears it).
        public int CurMissionID = -1;
        // Global id of the completion sound, stopped before the next one plays.
        public uint SoundUnitID = 0;
        // Cleared by GC_MISSION_UPDATE for grouped missions, so the next mission is not walked to at once.
        public bool bCanAutoDoNextMission = true;

        CurOwnMission GetMission(int missionID)
        {
            CurOwnMission mission;
            m_MissionList.m_aMission.TryGetValue(missionID, out mission);
            return mission;
        }

        // Adds a mission the server gave with its state and first parameter; false when it is already held.
        public bool AddMissionToUser(int missionID, int num, int status)
        {
            if (missionID < 0 || GetMission(missionID) != null)
                return false;
            CurOwnMission mission = new CurOwnMission();
            mission.m_nMissionID = missionID;
            mission.m_yStatus = (byte)status;
            mission.m_nParam[0] = num;
            mission.m_isView = true;
            m_MissionList.m_aMission[missionID] = mission;
            m_MissionList.m_Count = (byte)m_MissionList.m_aMission.Count;
            RefreshSortList();
            if (MissionListLogic.Instance() != null)
                MissionListLogic.Instance().UpDateMissionFollow(missionID, "add");
            ShowNews();
            return true;
        }

        public void SetMissionState(int missionID, int status, int num)
        {
            CurOwnMission mission = GetMission(missionID);
            if (mission == null)
                return;
            mission.SetStatus((byte)status);
            mission.m_nParam[0] = num;
            mission.m_isView = true;
            if (MissionListLogic.Instance() != null)
                MissionListLogic.Instance().UpDateMissionFollow(missionID, "state");
            ShowNews();
        }

        // The red dot of the main screen's mission tab.
        void ShowNews()
        {
            if (MissionDialogAndLeftTabsLogic.Instance() != null && MissionDialogAndLeftTabsLogic.Instance().sp_red != null)
                MissionDialogAndLeftTabsLogic.Instance().sp_red.gameObject.SetActive(true);
        }

        // The server took the mission in: it leaves the list and counts as done.
        public void CompleteMissionOver(int missionID)
        {
            if (m_MissionList.m_aMission.Remove(missionID))
            {
                m_MissionList.m_Count = (byte)m_MissionList.m_aMission.Count;
                RefreshSortList();
                if (MissionListLogic.Instance() != null)
                    MissionListLogic.Instance().UpDateMissionFollow(missionID, "Del");
            }
            SetMissionHaveDone(missionID);
            if (CurMissionID == missionID)
                CurMissionID = -1;
            // Walk on to the next main mission unless the server asked to stop here.
            if (bCanAutoDoNextMission)
            {
                foreach (int next in GetAllMissionID())
                {
                    if (GetMissionType(next) == (int)MISSIONTYPE.MISSION_MAIN)
                    {
                        MissionPathFinder(next, false);
                        break;
                    }
                }
            }
            bCanAutoDoNextMission = true;
        }

        public bool IsHaveMission(int missionID) { return GetMission(missionID) != null; }

        // A MissionState value; Mission_None for a mission not held.
        public int GetMissionState(int missionID)
        {
            CurOwnMission mission = GetMission(missionID);
            return mission != null ? mission.m_yStatus : (int)MissionState.Mission_None;
        }

        public int GetMissionParam(int missionID, int index)
        {
            CurOwnMission mission = GetMission(missionID);
            if (mission == null || index < 0 || index >= CurOwnMission.MAX_MISSION_PARAM_NUM)
                return 0;
            return mission.m_nParam[index];
        }

        public byte GetMissionQuality(int missionID)
        {
            CurOwnMission mission = GetMission(missionID);
            return mission != null ? mission.m_yQuality : (byte)0;
        }

        // Name colour of a mission quality: normal, good, very good, excellent.
        public string GetColorByQuality(byte quality)
        {
            switch (quality)
            {
                case 1: return "[1fff1f]";
                case 2: return "[00a6ff]";
                case 3: return "[c07aff]";
                default: return "[ffe6b4]";
            }
        }

        // Tab_MissionBaseNew.Type (MISSIONTYPE); MISSION_INVALID without a table row.
        public int GetMissionType(int missionID)
        {
            Tab_MissionBaseNew missionBase = TableManager.GetMissionBaseNewByID(missionID, 0);
            return missionBase != null ? missionBase.Type : (int)MISSIONTYPE.MISSION_INVALID;
        }

        // m_isView marks a mission (or a change of it) that the player has not looked at yet: the red dot.
        public bool GetMissionIsView(int missionID)
        {
            CurOwnMission mission = GetMission(missionID);
            return mission != null && mission.m_isView;
        }

        public void SetMissionIsView(int missionID)
        {
            CurOwnMission mission = GetMission(missionID);
            if (mission != null)
                mission.m_isView = false;
        }

        public void SetAllMissionView()
        {
            foreach (CurOwnMission mission in m_MissionList.m_aMission.Values)
                mission.m_isView = false;
        }

        public List<int> GetAllMissionID() { return new List<int>(m_MissionList.m_aMission.Keys); }

        public bool IsMissionHaveDone(int missionID)
        {
            int word = missionID >> 5;
            if (missionID < 0 || word >= MissionList.MAX_CHAR_MISSION_FLAG_LEN)
                return false;
            return (m_MissionList.m_aMissionHaveDoneFlags[word] & (1u << (missionID & 31))) != 0;
        }

        void SetMissionHaveDone(int missionID)
        {
            int word = missionID >> 5;
            if (missionID >= 0 && word < MissionList.MAX_CHAR_MISSION_FLAG_LEN)
                m_MissionList.m_aMissionHaveDoneFlags[word] |= 1u << (missionID & 31);
        }

        // Not held, not done, the player has the level, and there is room in the mission list.
        public bool CanAcceptMission(int missionID)
        {
            Tab_MissionBaseNew missionBase = TableManager.GetMissionBaseNewByID(missionID, 0);
            if (missionBase == null || IsHaveMission(missionID) || IsMissionHaveDone(missionID) || m_MissionList.IsMissionFull())
                return false;
            ClientCI clientCI = ClientCI.GetClientCI();
            return clientCI == null || clientCI.GetAtb(GlobalDefine.CharAtb.ChgAtb_Level) >= missionBase.MinLv;
        }

        public void AcceptMission(int missionID)
        {
            if (CanAcceptMission(missionID))
                SendMissionWork(missionID, MissionWorkType.MissionWorkAction_Accept);
        }

        public void CompleteMission(int missionID)
        {
            if (GetMissionState(missionID) == (int)MissionState.Mission_Completed)
                SendMissionWork(missionID, MissionWorkType.MissionWorkAction_Complete);
        }

        // The request names the NPC the player is talking to.
        void SendMissionWork(int missionID, MissionWorkType type)
        {
            ClientCha npc = NPCDialogManager.GetInstance().CareCha;
            CG_Misssion_Update msg = (CG_Misssion_Update)PacketDistributed.CreatePacket(MessageID.PACKET_CG_MISSSION_UPDATE);
            msg.MissionID = (uint)missionID;
            msg.WID = npc != null ? npc.objID : -1;
            msg.Type = (uint)type;
            msg.SendPacket();
        }

        // Walks the player to where the mission goes on: its hand-in NPC once completed, else the place to
        // explore. A search the player started is not broken off unless the player asked (bByPlayer).
        public void MissionPathFinder(int missionID, bool bByPlayer)
        {
            Tab_MissionDictionary missionDic = TableManager.GetMissionDictionaryByID(missionID, 0);
            if (missionDic == null || AutoSearchManager.instance == null)
                return;
            if (!bByPlayer && AutoSearchManager.instance.isAutoSearching)
                return;
            if (GetMissionState(missionID) == (int)MissionState.Mission_Completed)
            {
                CurMissionID = missionID;
                AutoSearchManager.instance.SearchToTarget(-1, new Vector3(missionDic.CompleteNpcPosX, 0, missionDic.CompleteNpcPosZ),
                    0, -1, missionDic.CompleteNpcDataID, GlobalDefine.ObjType.OBJTYPE_CHA);
            }
            else if (missionDic.ExploreSceneID > 0)
            {
                AutoSearchManager.instance.SearchToTarget(missionDic.ExploreSceneID, new Vector3(missionDic.ExploreX, 0, missionDic.ExploreZ),
                    -1, -1, -1, GlobalDefine.ObjType.OBJTYPE_INVALID, missionDic.EXploreRadius > 0 ? missionDic.EXploreRadius : 1f);
            }
        }

        void RefreshSortList()
        {
            List<int> missions = GetAllMissionID();
            missions.Sort(new SortMissionCamparer());
            if (GameManager.gameManager != null && GameManager.gameManager.PlayerDataPool != null)
            {
                GameManager.gameManager.PlayerDataPool.MissionSortList = missions;
                GameManager.gameManager.PlayerDataPool.MissionListSortList = new List<int>(missions);
            }
        }
    }
}
