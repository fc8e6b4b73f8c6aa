/*
 * Cancel closes the help protocol window and, if the server choice controller exists, sets its
 * IsAgree flag.
 */
using UnityEngine;


public class HelpProtocolUI : MonoBehaviour
{
    public void OnCancelBtnClick(GameObject go)
    {
        UIManager.CloseUI(UIInfo.HelpProtocolUI);

        if (UIControllerBase<ServerChooseController>.Instance() != null)
        {
            UIControllerBase<ServerChooseController>.Instance().IsAgree = true;
        }
    }
}
