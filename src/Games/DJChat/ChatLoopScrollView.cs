/*
 * Rows are kept in m_Items in message order, and each row remembers its ChatItemManager message
 * index. A new message goes through ShowNewChat, which records it in ChatItemManager, adds its row
 * through InsertItemToList and CreateRow, trims the oldest rows and restacks them all in
 * UpdateData. initItemList instead rebuilds every row from the stored messages. m_UnreadCount
 * grows only through updateUnreadMessageText while m_LockScreen is locked. Unlocking through
 * clickUnreadMessageButton or lockScreenReverse zeroes it and scrolls to the newest row.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.DJChat
{
    /// <summary>
    /// The chat window's message list: one row (ChatItem) per message of ChatItemManager, made from the prefab of
    /// its type under m_ListTable and stacked downwards; the chat scripts fill a row through GetItemObject. Only the
    /// last m_InitItemsCount messages keep a row. While the screen is locked new messages do not scroll the list but
    /// count as unread.
    /// </summary>
    public class ChatLoopScrollView : MonoBehaviour
    {
        public GameObject m_ListTable;
        public UIScrollView scrollView;
        public GameObject chatContentItem;
        public GameObject chatSelfContentItem;
        public GameObject chatTimeStampItem;
        public GameObject chatContentAtItem;
        public GameObject chatContentSystemItem;
        public GameObject chatOtherRedPacketItem;
        public GameObject chatSelfRedPacketItem;
        public UILabel unReadMessageLabel;
        public GameObject unReadMessageObject;
        public ChatLockScreenUI m_chatLockScreenUI;
        public Vector2 clipOffset;

        /// <summary>
        /// Rows keep message order because they are built in ascending index or appended newest
        /// last, and trimming removes them from the front.
        /// </summary>
        private List<ChatItem> m_Items = new List<ChatItem>();
        private ChatLockScreenLogic m_LockScreen = new ChatLockScreenLogic();
        /// <summary>
        /// Cap on rows; 0 or less turns off trimming in InsertItemToList. A new value from
        /// SetInitItemsCount only matters at the next rebuild or insert.
        /// </summary>
        private int m_InitItemsCount = 50;
        private int m_UnreadCount = 0;

        public void SetChatLockScreenUI(ChatLockScreenUI ui)
        {
            m_chatLockScreenUI = ui;
            // The lock logic gets the same UI object, so both refer to one lock screen panel.
            m_LockScreen.chatlockScreenUI = ui;
        }

        public void SeClipRegion(Vector4 region)
        {
            // Nothing happens without a scroll view and panel. The offset comes from the
            // clipOffset field, not from the argument.
            if (scrollView != null && scrollView.panel != null)
            {
                scrollView.panel.baseClipRegion = region;
                scrollView.panel.clipOffset = clipOffset;
            }
        }

        public void SetInitItemsCount(int count) { m_InitItemsCount = count; }

        public ChatItemManager GetChatItemManager() { return ChatItemManager.GetInstance(); }

        // Drops every row; the messages stay in ChatItemManager.
        public void clear()
        {
            // Destroy takes effect at the end of the frame; the null test skips rows whose objects
            // are already gone.
            foreach (ChatItem item in m_Items)
                if (item != null)
                    Destroy(item.gameObject);
            m_Items.Clear();
        }

        public void reset()
        {
            // Order: rows go, the unread count and badge reset, the screen unlocks, then the list
            // goes back to its start position.
            clear();
            m_UnreadCount = 0;
            updateUnreadMessageText(false, 0);
            lockScreenReset();
            scrollViewResetPostion();
        }

        public void scrollViewResetPostion()
        {
            if (scrollView != null)
                scrollView.ResetPosition();
        }

        public void removeItem(ChatItem o, bool destroy)
        {
            // A row not in the list is ignored, so a second call for the same row does nothing. A
            // hidden row is no longer tracked either, and the rows left close the gap in
            // UpdateData.
            if (o == null || !m_Items.Remove(o))
                return;
            if (destroy)
                Destroy(o.gameObject);
            else
                o.gameObject.SetActive(false);
            UpdateData();
        }

        // Rows for the last count messages.
        public void initEndItemList(int count)
        {
            clear();
            ChatItemManager manager = ChatItemManager.GetInstance();
            // Example: 120 messages and count 50 give rows for indices 70 to 119; with 30
            // messages, all 30 get rows.
            for (int i = Mathf.Max(0, manager.GetDataCount() - count); i < manager.GetDataCount(); i++)
                CreateRow(i);
            UpdateData();
        }

        public void initItemList() { initEndItemList(m_InitItemsCount); }

        // Stacks the rows downwards in message order, each below the one before by its height.
        public void UpdateData()
        {
            float y = 0;
            foreach (ChatItem item in m_Items)
            {
                // Example: rows 40 and 60 high sit at y 0 and -40, and a third would sit at -100.
                // A row's own height only moves the rows below it.
                item.transform.localPosition = new Vector3(0, -y, 0);
                item.isRepostion = false;
                Bounds b = NGUIMath.CalculateRelativeWidgetBounds(item.transform);
                y += b.size.y;
            }
            // InvalidateBounds makes the scroll view measure its content again after the move.
            if (scrollView != null)
                scrollView.InvalidateBounds();
        }

        // A new message of the player's own (isSelf) or of someone else arrives.
        public void ShowNewChat(int id, bool isSelf)
        {
            ChatItemManager.GetInstance().ShowNewChat(id, isSelf ? ChatItem.UI_CHAT_TYPE.UI_CHAT_SELF : ChatItem.UI_CHAT_TYPE.UI_CHAT_OTHER);
            InsertItemToList();
            // Own messages always scroll to the end (vertical drag amount 1), even while locked.
            // Others scroll only when unlocked; while locked they add one to the badge count
            // instead.
            if (m_LockScreen.isLockScreen() && !isSelf)
                updateUnreadMessageText(true, m_UnreadCount + 1);
            else if (scrollView != null)
                scrollView.SetDragAmount(0f, 1f, false);
        }

        // A row for the newest message; the oldest row goes when there are more than m_InitItemsCount.
        public void InsertItemToList()
        {
            ChatItemManager manager = ChatItemManager.GetInstance();
            if (manager.GetDataCount() == 0)
                return;
            // Only the newest message gets a row; if CreateRow makes none, trimming still runs.
            CreateRow(manager.GetDataCount() - 1);
            // Example: with a limit of 50, the 51st row removes row 0, the oldest message.
            while (m_Items.Count > m_InitItemsCount && m_InitItemsCount > 0)
            {
                Destroy(m_Items[0].gameObject);
                m_Items.RemoveAt(0);
            }
            UpdateData();
        }

        // Position in the row list of the row showing message index; -1 without one.
        public int getInsertListIndex(int index)
        {
            // Matches on message index, not row position; a message trimmed away or never given a
            // row gives -1.
            for (int i = 0; i < m_Items.Count; i++)
                if (m_Items[i].index == index)
                    return i;
            return -1;
        }

        public GameObject GetItemObject(int index)
        {
            int i = getInsertListIndex(index);
            return i >= 0 ? m_Items[i].gameObject : null;
        }

        public void updateUnreadMessageText(bool show, int count)
        {
            // Hiding also zeroes the count, but the label still shows the number passed in.
            m_UnreadCount = show ? count : 0;
            if (unReadMessageObject != null)
                unReadMessageObject.SetActive(show);
            if (unReadMessageLabel != null)
                unReadMessageLabel.text = count.ToString();
        }

        // Jumps to the newest message and unlocks the screen.
        public void clickUnreadMessageButton()
        {
            updateUnreadMessageText(false, 0);
            m_LockScreen.lockScreen(false);
            if (scrollView != null)
                scrollView.SetDragAmount(0f, 1f, false);
        }

        public void lockScreenReverse()
        {
            // Toggles the lock. On unlocking, the badge clears and the list jumps to the newest
            // message; locking changes nothing else.
            m_LockScreen.lockScreenReverse();
            if (!m_LockScreen.isLockScreen())
                clickUnreadMessageButton();
        }

        public void lockScreenReset()
        {
            m_LockScreen.lockScreen(false);
            m_LockScreen.reset();
        }

        GameObject GetPrefab(ChatItem.UI_CHAT_TYPE type)
        {
            switch (type)
            {
                case ChatItem.UI_CHAT_TYPE.UI_CHAT_SELF: return chatSelfContentItem;
                case ChatItem.UI_CHAT_TYPE.UI_CHAT_TIME_STAMP: return chatTimeStampItem;
                case ChatItem.UI_CHAT_TYPE.UI_CHAT_AT: return chatContentAtItem;
                case ChatItem.UI_CHAT_TYPE.UI_CHAT_SYSTEM: return chatContentSystemItem;
                case ChatItem.UI_CHAT_TYPE.UI_CHAT_OHTER_REDPACKET: return chatOtherRedPacketItem;
                case ChatItem.UI_CHAT_TYPE.UI_CHAT_SELF_REDPACKET: return chatSelfRedPacketItem;
                // UI_CHAT_OTHER and any type not listed use the plain content prefab.
                default: return chatContentItem;
            }
        }

        void CreateRow(int index)
        {
            GameObject prefab = GetPrefab(ChatItemManager.GetInstance().GetType(index));
            // A missing prefab or table leaves the message without a row, so getInsertListIndex
            // returns -1 for it.
            if (prefab == null || m_ListTable == null)
                return;
            ChatItem item = ChatItem.CreateItem(m_ListTable, prefab);
            if (item == null)
                return;
            item.index = index;
            // Set on creation and cleared once UpdateData has placed the row.
            item.isRepostion = true;
            m_Items.Add(item);
        }
    }
}
