/*
 * Shows the item event named by ItemEventMgr.itemEventID: its icon, name and use text, read from
 * the item-event and icon tables. OnEnable loads it, and Update reloads whenever the manager's id
 * changes. Use sends the event only when the manager's Check passes, and closes the UI otherwise.
 */
using UnityEngine;
using GCGame;
using GCGame.Table;

public class ItemEventLogic : MonoBehaviour
{   
    public UILabel lab_usedesc;
    public UISprite sp_itemicon;
    public UILabel lab_itemname;

    public int itemeventid;


    void OnEnable()
    {
        SetData(GameManager.gameManager.ItemEventMgr.itemEventID);
    }

    void Update()
    {
        if (itemeventid != GameManager.gameManager.ItemEventMgr.itemEventID)
        {
            SetData(GameManager.gameManager.ItemEventMgr.itemEventID);
        }
    }

    public void SetData(int _itemeventid)
    {
        // A zero or negative id leaves the cached id unchanged, so Update keeps calling here until
        // the UI closes.
        if (_itemeventid <= 0)
        {
            UIManager.CloseUI(UIInfo.ItemEventUI);
            return;
        }
        // Cached before the table lookups, so a failed lookup is not retried and the old labels
        // stay shown.
        itemeventid = _itemeventid;

        Tab_ItemEvent pItemEvent = TableManager.GetItemEventByID(itemeventid,0);
        if (pItemEvent == null)
            return;
        lab_usedesc.text = pItemEvent.UseDesc;
        lab_itemname.text = pItemEvent.ItemName;

        Tab_ItemIcon pItemIcon = TableManager.GetItemIconByID(pItemEvent.ItemIcon, 0);
        if (pItemIcon == null)
            return;

        string atlasName = pItemIcon.IconAtlasName;
        UIAtlas itemIconAtlas = UIAtlasManager.GetCommonAtlas(atlasName);
        sp_itemicon.atlas = itemIconAtlas;
        sp_itemicon.spriteName = pItemIcon.IconName;
    }

    public void OnClickUse()
    {
        bool ret = GameManager.gameManager.ItemEventMgr.Check(itemeventid);
        if (ret)
        {
            GameManager.gameManager.ItemEventMgr.SendItemEvent();
        }
        else
        {
            UIManager.CloseUI(UIInfo.ItemEventUI);
        }
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.ItemEventUI);
    }
}
