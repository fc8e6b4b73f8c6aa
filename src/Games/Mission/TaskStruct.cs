using UnityEngine;

namespace Games.Mission
{
    /// <summary>
    /// 任务状态.
    /// </summary>
    public enum MissionState
    {
        /// <summary>
        /// 无任务状态.
        /// </summary>
        Mission_None,

        /// <summary>
        /// 接受任务.
        /// </summary>
        Mission_Accepted,

        /// <summary>
        /// 完成任务.
        /// </summary>
        Mission_Completed,

        /// <summary>
        /// 任务失效
        /// </summary>
        Mission_Failed,

        /// <summary>
        /// 更新任务表格内容
        /// </summary>
        Mission_Update
    }

    /// <summary>
    /// 任务类型.
    /// </summary>
    public enum MISSIONTYPE
    {
        /// <summary>
        /// 未归类任务
        /// </summary>
        MISSION_INVALID = -1,
        /// <summary>
        /// 主线任务
        /// </summary>
        MISSION_MAIN = 1,
        /// <summary>
        /// 日常任务
        /// </summary>
        MISSION_DAILY = 2,
        /// <summary>
        /// 支线任务
        /// </summary>
        MISSION_BRANCH = 3,
        /// <summary>
        /// 帮会飞天任务
        /// </summary>
        MISSION_TONGLOOP = 4,
        /// <summary>
        /// 护送任务
        /// </summary>
        MISSION_ESCORT = 5,
         /// <summary>
        /// 飞剑闯神界
        /// </summary>
         MISSION_RACELOOP = 6,
    }
}
