/*
 * Holds a character's mission state as plain data. CurOwnMission describes one accepted mission
 * with its status, flags, quality and a fixed block of eight integer parameters. MissionList keys
 * those entries by int in a dictionary and keeps a fixed array of completion flags beside them.
 * Both classes reset through CleanUp, which reuses existing arrays instead of reallocating them.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;

namespace Games.Mission
{
    //角色任务列表中一个任务结构,用于服务器向客户端发送任务列表
    public class CurOwnMission
    {
        public const byte MAX_MISSION_PARAM_NUM = 8;                                        // 任务最大参数数量
        public int m_nMissionID;													        // 任务编号
        public byte m_yStatus;															    // 任务状态
        public byte m_yFlags;                                                               // 任务的选项（有任务链的任务允许放弃、完成后自动接受下一环任务）
        public byte m_yQuality;															    // 任务是否完成（优秀、良好、普通、未完成）
        public bool m_isView;                                                               // 任务所需的额外信息以及UI显示用
        public int m_clientObjID = 0;
        public int[] m_nParam;															    // 任务参数

        /// <summary>
        /// The constructor goes through CleanUp, so a new entry and a recycled one start from the
        /// same state.
        /// </summary>
        public CurOwnMission()
        {
            CleanUp();
        }
        public void CleanUp()
        {
            // The parameter array is allocated once and after that only zeroed, so outside
            // references to it stay valid across resets.
            if (m_nParam == null)
            {
                m_nParam = new int[MAX_MISSION_PARAM_NUM];
            }
            // After a reset m_nMissionID is -1, while m_isView and m_clientObjID keep whatever
            // values they had.
            m_nMissionID = -1;
            m_yStatus = 0;
            m_yFlags = 0;
            m_yQuality = 0;
            for (int i = 0; i < MAX_MISSION_PARAM_NUM; i++)
            {
                m_nParam[i] = 0;
            }

        }

        public void SetStatus(byte status) { m_yStatus = status;}
    }

    public class MissionList
    {
        public const byte MAX_CHAR_MISSION_NUM = 9;                                         //同时领取的最大任务数量
        public const ushort MAX_CHAR_MISSION_FLAG_LEN = 32;                                 //已完成任务标记数组长度

        public byte m_Count;                                                                //角色已领取且未完成任务的个数
        public Dictionary<int, CurOwnMission> m_aMission;												    // 任务实体
        public UInt32[] m_aMissionHaveDoneFlags;											// 已完成的任务

        public MissionList()
        {
            m_Count = 0;
            m_aMission = new Dictionary<int, CurOwnMission>();
            m_aMissionHaveDoneFlags = new UInt32[MAX_CHAR_MISSION_FLAG_LEN];
        }

        public bool IsMissionFull()
        {
            // The comparison is strict: with 9 entries this returns false, and only a tenth entry
            // makes it true.
            if (m_aMission.Count > MAX_CHAR_MISSION_NUM)
            {
                return true;
            }
            return false;
        }

        public void CleanUp()
        {
            m_aMission.Clear();

            for (int i = 0; i < MAX_CHAR_MISSION_FLAG_LEN; i++)
            {
                m_aMissionHaveDoneFlags[i] = 0;
            }


        }
    }
}
