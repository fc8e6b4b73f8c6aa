/*
 * Sends scrolling notices to Lua functions, either as ready text or as text built from a
 * dictionary id and arguments. Both overloads drop the notice when there is no Lua manager or the
 * running scene is 14.
 */
using UnityEngine;
using LitJson;


public class DJRollNotice
{




    /// <summary>
    /// Builds the message with GCGame.Utils.GetDicByID from dicId and args. It then passes the
    /// message, the maximum show count, the queue-head flag and the special flag to the Lua
    /// function.
    /// </summary>
    public static void AddNotice(int dicId, int showCount, bool addToHead, bool isSpecialNotice, params string[] args)
    {
        if (LuaManager.GetInstance() != null && GameManager.gameManager.RunningScene != 14)
        {
            string strMessage = GCGame.Utils.GetDicByID(dicId, args);
            LuaManager.GetInstance().CallFunction("DJRollNotice.AddNoticeForCS", strMessage, showCount, addToHead, isSpecialNotice);
        }
    }

    /// <summary>
    /// 添加走马灯
    /// </summary>
    /// <param name="notice">消息体</param>
    /// <param name="showCount">最大出现次数</param>
    /// <param name="addToHead">插入队列</param>
    public static void AddNotice(string notice, int showCount, bool addToHead, bool isSpecialNotice = false)
    {
        // Same guard as the id-based overload. The string goes to a separate Lua entry point, and
        // the special flag defaults to false.
        if (LuaManager.GetInstance() != null && GameManager.gameManager.RunningScene != 14)
        {
            LuaManager.GetInstance().CallFunction("DJRollNotice.AddNoticeStrForCS", notice, showCount, addToHead, isSpecialNotice);
        }
    }

}
