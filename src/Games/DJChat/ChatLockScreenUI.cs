/*
 * Moves a ball sprite between its initial position and its locked position with NGUI's
 * TweenPosition, over m_moveTime seconds. ChatLockScreenLogic calls it when the lock state
 * changes.
 */
using UnityEngine;
using Games.DJChat;

namespace Games.DJChat
{
    /// <summary>
    /// 负责锁屏按钮的动态效果
    /// </summary>
    public class ChatLockScreenUI : MonoBehaviour
    {
        public UISprite m_ballSprite;
        public float m_moveTime;
        public Vector3 m_initBallPositon;
        public Vector3 m_movetoPostion;

        public void lockScreenUI(bool lockScreen)
        {
            if (lockScreen)
            {
                TweenPosition.Begin(m_ballSprite.gameObject, m_moveTime, m_movetoPostion);
            }
            else
            {
                TweenPosition.Begin(m_ballSprite.gameObject, m_moveTime, m_initBallPositon);
            }
        }

        /// <summary>
        /// Always tweens the ball back to the initial position, whatever the current lock state is.
        /// </summary>
        public void reset()
        {
            TweenPosition.Begin(m_ballSprite.gameObject, m_moveTime, m_initBallPositon);
        }
    }
}
