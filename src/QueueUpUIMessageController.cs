/*
 * Shows the player's place in the server connection queue. SetQueueTipsInfo opens the UI when no
 * instance exists and lets LoadQueueUIComplete fill in the labels after loading; otherwise it
 * updates the labels directly. Cancel tells ClientNetMng to leave the queue, then closes the UI.
 */
using GCGame;
using UnityEngine;

public class QueueUpUIMessageController : UIControllerBase<QueueUpUIMessageController>
{
    public UILabel[] m_QueueUpTips;

    void Awake()
    {
		SetInstance(this);
    }

    void OnDestroy()
    {
    }
    /// <summary>
    /// 更新排队提示信息
    /// </summary>
    public static void SetQueueTipsInfo()
    {
        if (Instance() == null)
        {
            UIManager.ShowUI(UIInfo.QueueUpMessage, LoadQueueUIComplete, null);
        }
        else
        {
            // This branch indexes two labels without the length check the load callback has, so
            // m_QueueUpTips needs at least two entries.
            int queueIndex = ClientNetMng.GetConnectionWaitPosition() ;
            Instance().m_QueueUpTips[0].text = Utils.GetDicByID(12998);
            // The position is shown one-based: a wait position of 0 is shown as 1.
            Instance().m_QueueUpTips[1].text = Utils.GetDicByID(12999, new object[] {queueIndex + 1});
        }
    }

    static void LoadQueueUIComplete(bool bSuccess, object param)
    {
        if (!bSuccess || Instance() == null)
            return;

        int queueIndex = ClientNetMng.GetConnectionWaitPosition();
        if (Instance().m_QueueUpTips.Length >= 2)
        {
            Instance().m_QueueUpTips[0].text = Utils.GetDicByID(12998);
            Instance().m_QueueUpTips[1].text = Utils.GetDicByID(12999, new object[] { queueIndex + 1 });
        }
    }

    public void OnClickCancelQueue(GameObject go)
    {
        ClientNetMng.OnClickCancelQueue();
        CloseQueueUpUI();
    }

    public static void CloseQueueUpUI()
    {
        UIManager.CloseUI(UIInfo.QueueUpMessage);
    }
}
