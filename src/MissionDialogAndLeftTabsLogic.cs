using UnityEngine;

/// <summary>
/// The mission tab of the main screen's left panel; its red dot tells of mission news until the log is opened.
/// </summary>
public class MissionDialogAndLeftTabsLogic : MonoBehaviour
{
    private static MissionDialogAndLeftTabsLogic m_Instance = null;

    public UISprite sp_red;

    public static MissionDialogAndLeftTabsLogic Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        if (m_Instance == this)
            m_Instance = null;
    }
}
