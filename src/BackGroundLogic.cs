/*
 * Keeps one shared instance that shows a UI screen's background only when that screen's UI data
 * setting row asks for it, and puts this object and the background on the requested layer.
 */
using UnityEngine;
using GCGame.Table;

public class BackGroundLogic : MonoBehaviour
{
    public GameObject background;

    private static BackGroundLogic m_instance = null;

    public static BackGroundLogic Instance
    {
        get { return m_instance; }
    }

    void Awake()
    {
        m_instance = this;
        // Starts hidden so that nothing shows until SetBackground decides.
        background.gameObject.SetActive(false);
    }
    #region UIHelper
    /// <summary>
    /// TalkUI背景信息
    /// </summary>
    /// <param name="uiType">背景类型</param>
    /// <param name="path">背景图片</param>
    /// <param name="uiKey">界面id</param>
    public void SetBackground(int uiType = 14, string path = "ditu", int uiKey = 0)
    {
        this.gameObject.SetActive(true);
        DebugLogger.Log("background, path =  " + uiKey + "\n");
        // A zero key or an empty path hides the background and returns early, so the scale and
        // layers below keep their old values.
        if (uiKey == 0 || string.IsNullOrEmpty(path))
        {
            background.gameObject.SetActive(false);

            return;
        }
        else
        {
            Tab_UIDataSetting tempUISetting = TableManager.GetUIDataSettingByID(uiKey, 0);
            // A missing table row leaves this false, so an unknown key hides the background; only
            // IsBackGroundShow equal to 1 shows it.
            bool isBackgroundShow = false;
            if (tempUISetting != null)
            {
                if (tempUISetting.IsBackGroundShow==1)
                {
                    isBackgroundShow = true;
                }
                else
	            {
                    isBackgroundShow = false;
	            }
            }
            background.gameObject.SetActive(isBackgroundShow);
        }

        background.transform.localScale = Vector3.one;

        this.gameObject.layer = uiType;
        background.gameObject.layer = uiType;
    } 
    #endregion
}
