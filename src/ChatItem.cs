/*
 * A component on a chat list row that carries the row's list index and a reposition flag. Its
 * factory binds a row prefab under a grid and returns the row's ChatItem.
 */
using UnityEngine;

public class ChatItem : MonoBehaviour
{
    /// <summary>
    /// UI_CHAT_INVALID is the value that ChatItemManager.GetType returns for an index at or past
    /// the end of its list.
    /// </summary>
    public enum UI_CHAT_TYPE{
        UI_CHAT_INVALID = -1,
        UI_CHAT_OTHER,// 0
        UI_CHAT_SELF,// 1
        UI_CHAT_TIME_STAMP, // 2
        UI_CHAT_AT, // 3
        UI_CHAT_SYSTEM,// 4
        UI_CHAT_OHTER_REDPACKET,// 5
        UI_CHAT_SELF_REDPACKET,// 6
    }

    private int mIndex;

    private bool m_isRepostion;

    public int index
    {
        get { return mIndex; }
        set { mIndex = value; }
    }

    public bool isRepostion
    {
        get { return m_isRepostion; }
        set { m_isRepostion = value; }
    }

    public static ChatItem CreateItem(GameObject grid, GameObject resItem)
    {
        GameObject curItem = GCGame.Utils.BindObjToParent(resItem, grid);
        if (null == curItem)
        {
            DebugLogger.LogError("CreateItem, curItem error!");
            return null;
        }

        ChatItem chatItem = curItem.GetComponent<ChatItem>();
        if (null == chatItem)
        {
            DebugLogger.LogError("relation list item error!");
            // A bound object without a ChatItem is destroyed before null is returned, so a caller
            // never receives a row it cannot use.
            ResourceManager.DestroyResource(ref curItem);
            return null;
        }
        return chatItem;
    }
}
