using UnityEngine;

/// <summary>
/// The server list window: a click on one of its page items selects that page (by the item's object
/// name) and lights that item alone.
/// </summary>
public class ServerListWindow : UIControllerBase<ServerListWindow>
{
    public string m_CurPageName = string.Empty;

    void Awake()
    {
        SetInstance(this);
    }

    void OnDestroy()
    {
        if (Instance() == this)
        {
            SetInstance(null);
        }
    }

    public void ServerPageSelected(string pageName)
    {
        m_CurPageName = pageName;
        foreach (ServerPageItem item in GetComponentsInChildren<ServerPageItem>(true))
        {
            item.EnableHeightLight(item.gameObject.name == pageName);
        }
    }
}
