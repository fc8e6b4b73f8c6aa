/*
 * One member slot in a group list, bound through its 1-based index to an entry of an SGroupUnit
 * list. Refresh fills the name, level and ID, and for slots past the end of the list it clears the
 * labels and hides the slot. RefreshGroupMain is the variant broadcast by the main-screen widget;
 * it also hides the local player's own slot and sets the head icon. Clicking a slot opens the
 * click menu and, once that menu is shown, configures it for the captain or non-captain case.
 */
using UnityEngine;
using System.Collections.Generic;
using GCGame.Table;

public class GroupItemLogic : MonoBehaviour
{
    /// <summary>
    /// 1-based; 0 or any value beyond the list length leaves the slot hidden.
    /// </summary>
    public int index = 0;
    public UILabel name;
    public UILabel unitName;
    public UILabel level;
    public UILabel Profession;
    public UISprite icon;
    public GameObject invite;
    public GameObject circle;
    public long nCharID;

    public void Refresh(List<SGroupUnit> refreshData)
    {
        if ((index > 0) && (index <= refreshData.Count))
        {
            if (name != null) {
                name.text = refreshData[index - 1].szName;
            }
            if (unitName != null)
            {
                unitName.text = refreshData[index - 1].szName;
            }
            if (level != null)
            {
                if (refreshData[index - 1].nLevel == 0)
                {
                    level.text = string.Empty;
                }
                else
                {
                    // Levels are split into tiers of 100. nLevel 250 gives nJie 2 and nXing 50 for
                    // text 5133. nLevel 101 gives nJie 1 and nXing 1. nLevel 100 gives nJie 0, so
                    // it falls back to text 5222 with 100.
                    int nJie  = (refreshData[index - 1].nLevel - 1) / 100;
                    int nXing = refreshData[index - 1].nLevel - nJie * 100;
                    if (nJie > 0)
                    {
                        level.text = GCGame.Utils.GetDicByID(5133,nJie,nXing);
                    }
                    else
                    {
                        level.text = GCGame.Utils.GetDicByID(5222, refreshData[index - 1].nLevel);
                    }
                }   
            }

            if (invite != null)
            {
                invite.SetActive(false);
            }
            nCharID = refreshData[index - 1].nCharID;
        }
        else
        {
            if (name != null)
            {
                name.text = string.Empty;
            }
            if (unitName != null)
            {
                unitName.text = string.Empty;
            }
            if (level != null)
            {
                level.text = string.Empty;
            }
            // The labels are cleared before the slot is hidden, so stale text does not reappear if
            // the slot is switched on again.
            gameObject.SetActive(false);
        }
    }

    public void RefreshGroupMain(List<SGroupUnit> refreshData)
    {
        if ((index > 0) && (index <= refreshData.Count))
        {
            // The local player never appears in the main-screen list; that slot is hidden instead.
            if (refreshData[index-1].nCharID == Singleton<ObjManager>.Instance.PlayerCha.charID)
            {
                gameObject.SetActive(false);
                return;
            }

            if (name != null)
            {
                name.text = refreshData[index - 1].szName;
            }
            if (unitName != null)
            {
                unitName.text = refreshData[index - 1].szName;
            }
            if (level != null)
            {
                level.text = refreshData[index - 1].nLevel.ToString();
            }
            if (icon != null)
            {
                // The head sprite is looked up from the unit's nProssion value.
                icon.spriteName = GCGame.Utils.GetHeadNameByHeadPicID(refreshData[index - 1].nProssion);
            }
            nCharID = refreshData[index - 1].nCharID;
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    public void OnClick()
    {
        // The click is ignored while a click menu is already open, and configuration waits for the
        // show callback.
        if (UIManager.Instance().IsUIShow(UIInfo.ClickMenu))
        {
            return;
        }

        UIManager.ShowUI(UIInfo.ClickMenu, OnOpenUIDelegate);
    }

    private void OnOpenUIDelegate(bool bSuccess, object param)
    {
        var selUnit = Singleton<ClientGroupManager>.Instance.GetAt(index);
        // The local player is compared with the unit at position 1 to choose between the captain
        // and non-captain menu groups. Clicking your own slot closes the menu in either case.
        if (Singleton<ObjManager>.Instance.PlayerCha.charID == Singleton<ClientGroupManager>.Instance.GetAt(1).nCharID)
        {
            if (selUnit.nCharID == Singleton<ObjManager>.Instance.PlayerCha.charID)
            {
                UIManager.CloseUI(UIInfo.ClickMenu);
                return;
            }
            ClickMenu.Instance.ConfigClickMenu(MenuGroup.ClickOtherPlayerOnTeamIsCaptain, selUnit.nCharID, selUnit.szName, 0, 0, 0);
        }
        else
        {
            if (selUnit.nCharID == Singleton<ObjManager>.Instance.PlayerCha.charID)
            {
                UIManager.CloseUI(UIInfo.ClickMenu);
                return;
            }

            ClickMenu.Instance.ConfigClickMenu(MenuGroup.ClickOtherPlayerOnTeamNotCaptain, selUnit.nCharID, selUnit.szName, 0, 0, 0);
        }
    }
}
