/*
 * Stores a mount ID and, when clicked, makes it the menu's chosen mount.
 */
using UnityEngine;

public class MountListItemLogic : MonoBehaviour
{
    int mountID;

    public void SetData(int iMountID)
    {
        mountID = iMountID;

    }

    public void OnClickMountListItem()
    {
        MountMenuLogic.instance.ChangeChoose(mountID);
    }
}
