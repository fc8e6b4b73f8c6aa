/*
 * Acts as one tab in the server list. Clicking it reports its GameObject name to ServerListWindow
 * as the chosen page, and EnableHeightLight shows exactly one of the highlight and normal sprites.
 */
using UnityEngine;

public class ServerPageItem : MonoBehaviour {
    public UILabel m_LabelPageName;
    public GameObject m_SprHighlight;
    public GameObject m_SprNormal;

    public void SetTitle(string title)
    {
        m_LabelPageName.text = title;
    }
    void OnSelectPageClick()
    {
        UIControllerBase<ServerListWindow>.Instance().ServerPageSelected(this.gameObject.name);
    }

    public void EnableHeightLight(bool bEnable)
    {
        m_SprHighlight.SetActive(bEnable);
        m_SprNormal.SetActive(!bEnable);
    }
}
