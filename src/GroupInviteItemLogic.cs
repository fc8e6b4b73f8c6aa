/*
 * One row in the group invite list. CreateItem clones a row prefab under a grid and fills it
 * through SetData with a character's ID, name, level and head icon. OnClickInvite sends a group
 * packet for that stored ID, but first runs client-side checks against ClientGroupManager; each
 * failed check shows a centre notice and stops before anything is sent.
 */
using UnityEngine;
using GCGame.Table;

public class GroupInviteItemLogic : MonoBehaviour
{

    public UILabel name;
    public UILabel LV;
    public UISprite icon;
    /// <summary>
    /// Set only by SetData; OnClickInvite sends this ID to the server.
    /// </summary>
    private long nCharID;

    public void OnClickInvite()
    {
        if (Singleton<ClientGroupManager>.Instance.GetGroupNum() == 4)
        {
            CentreNoticeLogic.AddNotice(4938);
            return;
        }
        if (!Singleton<ClientGroupManager>.Instance.IsCaptain() && (Singleton<ClientGroupManager>.Instance.GetGroupNum() > 0))
        {
            CentreNoticeLogic.AddNotice(4935);
            return;
        }

        // A non-null match means the target is already in the group, so its name goes into notice
        // 4936 and no packet is sent.
        SGroupUnit unit = Singleton<ClientGroupManager>.Instance.Find(nCharID);
        if (unit != null)
        {
            CentreNoticeLogic.AddNotice(4936, unit.szName);
            return;
        }

        // The notice is shown before the packet is sent, without waiting for any reply.
        CentreNoticeLogic.AddNotice(5113);

        CG_Group groupPacket = (CG_Group)PacketDistributed.CreatePacket(MessageID.PACKET_CG_GROUP);
        groupPacket.SetNCharID(nCharID);
        groupPacket.SetNFlag(1);
        groupPacket.SendPacket();
    }

    public static GroupInviteItemLogic CreateItem(GameObject grid, GameObject resItem, string name, long _CharID, string _name, int _level, int _icon)
    {
        GameObject groupInviteItem = GCGame.Utils.BindObjToParent(resItem, grid);
        if (null == groupInviteItem)
        {
            DebugLogger.LogError("GroupInviteItemLogic::CreateItem, curItem error!");
            return null;
        }
        groupInviteItem.name = name;

        GroupInviteItemLogic item = groupInviteItem.GetComponent<GroupInviteItemLogic>();
        if (null == item)
        {
            DebugLogger.LogError("Group Invite Item error!");
            // Without the component the clone is unusable, so it is destroyed rather than left in
            // the grid.
            ResourceManager.DestroyResource(ref groupInviteItem);
            return null;
        }

        // The row and all of its children are moved to the grid's layer, so the whole row ends up
        // on the same layer as the list it was attached to.
        item.gameObject.layer = grid.gameObject.layer;
        NGUITools.SetChildLayer(item.transform, item.gameObject.layer);
       
        item.SetData(_CharID, _name, _level, _icon);
        return item;
    }

    public void SetData(long _CharID, string _name, int _level, int _icon)
    {
        this.nCharID = _CharID;
        name.text = _name;
        LV.text = _level.ToString() + GCGame.Utils.GetDicByID(5049);
        icon.spriteName = GCGame.Utils.GetHeadNameByHeadPicID(_icon);
    }
}
