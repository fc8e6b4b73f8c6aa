namespace Games.Mission
{
    /// <summary>
    /// 任务表格类型.
    /// </summary>
    public enum TableType
    {
        /// <summary>
        /// 无.
        /// </summary>
        Table_Invalid = -1,
        /// <summary>
        /// AI对话.
        /// </summary>
        Table_Story = 1,
        /// <summary>
        /// 击杀怪物.
        /// </summary>
        Table_KillMonster,
        /// <summary>
        /// 收集物品任务.
        /// </summary>
        Table_CollectItem,
        /// <summary>
        /// 完成副本.
        /// </summary>
        Table_FnishiFuBen,
        /// <summary>
        /// 进入区域.
        /// </summary>
        Table_Enterarea,
        /// <summary>
        /// 客户端保护.
        /// </summary>
        Table_ClientProtect,
        /// <summary>
        /// 等级提升.
        /// </summary>
        Table_LevelUp,
        /// <summary>
        /// 通过任务道具，重新寻找到任务物品位置，需要选中指定的特效.
        /// </summary>
        Table_FindGoods,
        /// <summary>
        /// 操作按钮，需要用户在客户端界面点击指定的按钮.
        /// </summary>
        Table_OperationNum,
        /// <summary>
        /// 数量.
        /// </summary>
        Mission_Num
    }

    /// <summary>
    /// 已完成任务日常任务类型
    /// </summary>
    public enum DailyMissionType
    {
        /// <summary>
        /// 无日常任务类型.
        /// </summary>
        DailyMissionType_Invalid = -1,
        /// <summary>
        /// 每日第一个主线任务
        /// </summary>
        DailyMissionType_Master = 0,
         /// <summary>
        /// 斩杀怪物
        /// </summary>
        DailyMissionType_KillMonster = 1,
        /// <summary>
        /// 若水副本
        /// </summary>
        DailyMissionType_CopyScene = 2,
        /// <summary>
        /// 军团寻宝
        /// </summary>
        DailyMissionType_Strength = 3,
        /// <summary>
        /// 单挑巅峰
        /// </summary>
        DailyMissionType_Pvp = 4,
        /// <summary>
        /// 龙城战场
        /// </summary>
        DailyMissionType_GuildWar = 5,
        /// <summary>
        /// 领取俸禄
        /// </summary>
        DailyMissionType_Award = 6,
        /// <summary>
        /// 普通约会
        /// </summary>
        DailyMissionType_Belle = 7,
        /// <summary>
        /// 结拜祭拜
        /// </summary>
        DailyMissionType_Fellow = 8,
        /// <summary>
        /// 数量
        /// </summary>
        DailyMissionType_Num = 9
    }

    /// <summary>
    /// 排序类型.
    /// </summary>
    public enum MissionSortKind
    {
        /// <summary>
        /// 按照类型排序.
        /// </summary>
        MissionType = 0,

        /// <summary>
        /// 按照等级排序.
        /// </summary>
        AcceptLevel = 1,

        /// <summary>
        /// 按照Id排序.
        /// </summary>
        MissionID = 2,
    }

    /// <summary>
    /// 任务品质.
    /// </summary>
    public enum MISSION_QUALITY
    {
        /// <summary>
        /// 无分类.
        /// </summary>
        MISSION_QUALITY_NONE = 0,

        /// <summary>
        /// 白色.
        /// </summary>
        MISSION_QUALITY_WHITE = 1,

        /// <summary>
        /// 绿色.
        /// </summary>
        MISSION_QUALITY_GREEN = 2,

        /// <summary>
        /// 蓝色.
        /// </summary>
        MISSION_QUALITY_BLUE = 3,

        /// <summary>
        /// 紫色.
        /// </summary>
        MISSION_QUALITY_PURPLE = 4,

        /// <summary>
        /// 橙色.
        /// </summary>
        MISSION_QUALITY_ORANGE = 5,
    }
}
