/*
 * Holds the chat lock-screen flag and passes each change on to an optional ChatLockScreenUI.
 */
using UnityEngine;


namespace Games.DJChat
{  
    public class ChatLockScreenLogic
    {
        private bool                    m_lockScreen;
        private ChatLockScreenUI        m_ChatlockScreenUI;

        public ChatLockScreenUI chatlockScreenUI
        {
            set { m_ChatlockScreenUI = value; }
            get { return m_ChatlockScreenUI; }
        }

        public bool isLockScreen()
        {
            return m_lockScreen;
        }

        public void lockScreen(bool lockScreen)
        {
            // Setting the value the flag already holds does nothing, so no repeat tween starts.
            if (m_lockScreen != lockScreen)
            {
                m_lockScreen = lockScreen;
                if(m_ChatlockScreenUI != null)
                {
                    m_ChatlockScreenUI.lockScreenUI(m_lockScreen);
                }
            }
        }

        /// <summary>
        /// Flips the flag on every call, so each call starts a tween whenever a UI is attached.
        /// </summary>
        public void lockScreenReverse()
        {
            m_lockScreen = !m_lockScreen;
            if (m_ChatlockScreenUI != null)
            {
                m_ChatlockScreenUI.lockScreenUI(m_lockScreen);
            }
        }

        /// <summary>
        /// Moves the ball back without clearing m_lockScreen, so after reset the flag can still
        /// read true.
        /// </summary>
        public void reset()
        {
            if (m_ChatlockScreenUI != null)
            {
                m_ChatlockScreenUI.reset();
            }
        }
    }
}
