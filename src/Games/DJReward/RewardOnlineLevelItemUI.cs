/*
 * Holds the per-item status enum and the button that RewardLevelUI hands to guide steps through
 * GetGuideObj.
 */
using UnityEngine;
using GCGame.Table;

namespace Games.DJReward
{
    /// <summary>
    /// 这个类设置相应内容
    /// </summary>
    class RewardOnlineLevelItemUI : MonoBehaviour
    {
        public enum STATUS
        {
            TIME_REWARD,
            CAN_REWARD,
            HAVE_REWARD,
            LEVEL_CAN_REWARD,
            LEVEL_CANNOT_REWARD,
        }

        public UIButton m_btnLevelCanReward;        // 等级不足领取的按键

    }
}
