using Games.GlobeDefine;
using Games.FlasherDLL;

    /// <summary>
    /// 限时消息确认框的广播消息类型定义（ushort类型，只能0~65535的整数，可在msgconfirmbox.xml中硬编码配置参数）
    /// </summary>
    public enum MessageBoxMessageType : ushort
    {
        /// <summary>
        /// 成就奖励超过1页，无法加入背包
        /// </summary>
        AchievementRewardAddToBag   = 0,

        /// <summary>
        /// 成就点不够兑换一次奖励
        /// </summary>
        AchievementNumberNotEnough  = 1,

        /// <summary>
        /// 元宝不够
        /// </summary>
        YuanBaoNotEnough            = 2,
    }
