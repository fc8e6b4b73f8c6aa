/*
 * Sets the UIRoot height to 720 when the screen height divides by 768, else 640; the width keeps
 * the screen's aspect.
 */
using UnityEngine;

public class UIRootAdapter : MonoBehaviour
{
    void OnEnable()
    {
        UIRoot uiRoot = transform.gameObject.GetComponent< UIRoot >();
        if (null != uiRoot)
        {
            uiRoot.manualHeight = GetLogicHeight();
        }
    }
    public static int GetLogicWidth()
    {
        // For example, a 1024x768 screen gives 1024*720/768 = 960.
        return Screen.width * GetLogicHeight() / Screen.height;
    }

    //取决于分辨率

    public static int GetLogicHeight()  
    {
        return (0 == (Screen.height % 768)) ? 720 : 640;
    }    
}
