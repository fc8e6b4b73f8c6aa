/*
 * Acts as one row of a mission list: it shows completed and red-dot marks for its mission, and on
 * click clears the red dot, records the mission as viewed, and sends its id and index up the
 * hierarchy.
 */
using UnityEngine;

public class MissionListItemData
{
    public int MissionId = -1;
    public int Index = -1;
}

public class MissionListItemLogic : MonoBehaviour 
{
	public UILabel m_MissionTitle;
    public UISprite sp_complete;
    public UISprite sp_red;
    public UISprite sp_HighLight;

    public int Index = 0;
    public UILabel MissionTile
    {
        get { return m_MissionTitle;  }
    }

    private int m_MissionID = -1;
    public int MissionID
    {
        get {  return m_MissionID; }
        set { m_MissionID = value; }
    }

    private bool m_RedDotSet = false;

    void Start()
    {
        // Start hides the red dot only when SetMissionListItemData has not yet run, so data set
        // before the first frame keeps its red-dot state.
        if (!m_RedDotSet)
            sp_red.gameObject.SetActive(false);
    }
    public void SetMissionListItemData(int index, bool isCompleted, bool isView)
    {
        // The completion mark is only touched once a MissionID is assigned.
        Index = index;
        //任务完成 true   未完成false
        if (MissionID != -1)
            sp_complete.gameObject.SetActive(isCompleted);
        sp_red.gameObject.SetActive(isView);
        m_RedDotSet = true;
    }

    public void ItemClickHandler()
    {
        //发送消息。 显示当前任务的信息
        MissionListItemData data = new MissionListItemData();
        data.Index = Index;
        data.MissionId = m_MissionID;
        //设置成已经点击
        sp_red.gameObject.SetActive(false);
        //记录该任务已经点击过了
        GameManager.gameManager.MissionManager.SetMissionIsView(MissionID);

        // RequireReceiver makes Unity log an error when no parent handles UpdateItemContent.
        SendMessageUpwards("UpdateItemContent", data, SendMessageOptions.RequireReceiver);
    }
}
