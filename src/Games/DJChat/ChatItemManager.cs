/*
 * A lazily created singleton that records chat entries as two parallel lists of IDs and types.
 * ShowNewChat appends to both, so index i in one list matches index i in the other until Clear
 * empties both.
 */
using System.Collections.Generic;

namespace Games.DJChat
{
    public class ChatItemManager
    {
        private static ChatItemManager instance = null;

        private List<int> m_chatInfoes = new List<int>();
        private List<ChatItem.UI_CHAT_TYPE> m_chatTypes = new List<ChatItem.UI_CHAT_TYPE>();

        public static ChatItemManager GetInstance()
        {
            if (instance == null)
            {
                instance = new ChatItemManager();
            }
            return instance;
        }

        public void Clear()
        {
            m_chatInfoes.Clear();
            m_chatTypes.Clear();
        }

        public void ShowNewChat(int id, ChatItem.UI_CHAT_TYPE type)
        {
            m_chatInfoes.Add(id);
            m_chatTypes.Add(type);
        }

        public int GetDataCount()
        {
            return m_chatInfoes.Count;
        }

        public int GetData(int index)
        {
            // An index at or past the count returns -1 instead of throwing; GetType below returns
            // UI_CHAT_INVALID in the same case.
            if (m_chatInfoes.Count > index)
            {
                return m_chatInfoes[index];
            }
            else
            {
                return -1;
            }
        }

        public ChatItem.UI_CHAT_TYPE GetType(int index)
        {
            if (m_chatTypes.Count > index)
            {
                return m_chatTypes[index];
            }
            else
            {
                return ChatItem.UI_CHAT_TYPE.UI_CHAT_INVALID;
            }
        }
    }
}
