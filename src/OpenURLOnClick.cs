/*
 * Opens, through Application.OpenURL, the link in the assigned label under the last click point;
 * nothing happens without a label or a link there.
 */
using UnityEngine;

/// <summary>
/// 打开超链接的脚本
/// </summary>
[AddComponentMenu("NGUI/Interaction/OpenURLOnClick")]
public class OpenURLOnClick : MonoBehaviour
{
    public UILabel label;

    void OnClick()
    {
        var label = this.label;
        if (label != null)
        {
            string url = label.GetUrlAtPosition(UICamera.lastWorldPosition);
            if (!string.IsNullOrEmpty(url))
            {
                Application.OpenURL(url);
            }
        }
    }
}
