/*
 * Shows notices in a player frame one at a time and queues the rest. ShowPlayerFrameNotice either
 * queues a notice or starts LoadItemAndShow. That method sets bHasNoticeShow, loads the item,
 * attaches it under AttachObj and plays TweenLogic. OnTweenFinish then removes the shown item and
 * starts the next queued notice; it clears the flag only when the queue is empty.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaFramework;

public class PlayerFrameUINotice : MonoBehaviour {


    public static PlayerFrameUINotice Instance;

    //源消息通知对象
    public GameObject RootObj;
    public TweenPosition TweenLogic;

    //实例化对象附中点对象
    public GameObject AttachObj;

    /// <summary>
    /// First-in, first-out queue of notices that wait while another is shown; OnTweenFinish takes
    /// index 0 each time.
    /// </summary>
    public List<KeyValuePair<UIPathData, object>> allNeedNoticeConfig = new List<KeyValuePair<UIPathData, object>>();

    public Vector3 DefaultPosition;
    public Vector3 HighPosition;
    private bool bHasNoticeShow = false;

    private GameObject itemObj;

    public void Awake()
    {
        Instance = this;
    }

    public void ShowPlayerFrameNotice(UIPathData NoticePathData, object Data)
    {
        // When the player preference is off, notices are dropped, not queued.
        if (!PlayerPreferenceData.BShowNoticeUI)
        {
            return;       
        }

        //判断现在是否已在显示自动提示框
        if (bHasNoticeShow == true)
        {
            allNeedNoticeConfig.Add(new KeyValuePair<UIPathData, object>(NoticePathData, Data));
        }
        else
        {
            LoadItemAndShow(NoticePathData, Data);          
        }     
    }

    public void OnTweenFinish()
    {
        // The attach point goes back to a fixed offset below its parent before the next notice is
        // attached.
        AttachObj.transform.localPosition = Vector3.down * 94;
        if(itemObj != null)
        {
            Destroy(itemObj);

        }
        if (allNeedNoticeConfig.Count > 0)
        {
            KeyValuePair<UIPathData, object> pair = allNeedNoticeConfig[0];
            allNeedNoticeConfig.RemoveAt(0);
            LoadItemAndShow(pair.Key, pair.Value);
        }
        else
        {
            bHasNoticeShow = false;
        }
    }

    private void LoadItemAndShow(UIPathData NoticePathData, object Data)
    {
        // The flag is set before the asynchronous load, so calls that arrive during the load are
        // queued instead of starting a second notice.
        bHasNoticeShow = true;
        UIManager.LoadItem(NoticePathData, delegate(GameObject resItem, object param1)
        {
            if (resItem != null)
            {

                itemObj = Instantiate(resItem) as GameObject;

                if (itemObj != null)
                {
                    itemObj.transform.parent = AttachObj.transform;
                    itemObj.transform.localPosition = Vector3.zero;
                    itemObj.transform.localRotation = Quaternion.identity;
                    itemObj.transform.localScale = Vector3.one;
                    // The item's own Refresh(object) method, such as AchievementHasComplete's,
                    // receives Data. Items without that method are ignored.
                    itemObj.SendMessage("Refresh", Data, SendMessageOptions.DontRequireReceiver);

                    // For each notice, the root jumps to HighPosition and the tween restarts from
                    // its beginning.
                    RootObj.transform.localPosition = HighPosition;
                    TweenLogic.ResetToBeginning();
                    TweenLogic.PlayForward();
                }

            }

        });
    }

}
