/*
 * One row of a paged list of group messages. Refresh maps the row's on-page index to a list
 * position using the manager's current page, fills the name, level, strength and icon, and keeps
 * the message in pMsgUnit; rows past the end of the list are hidden. Agree and Reject each send a
 * group packet with flag 4 for that message's character, differing only in data 0 or 1, and then
 * remove the message from the manager.
 */
using UnityEngine;
using System.Collections.Generic;
using GCGame.Table;

public class GroupMsgItemLogic : MonoBehaviour
{
    public int index = 0;
    public int nRealIndex;
    public UILabel name;
    public UILabel vip;
    public UILabel level;
    public UISprite icon;
    public UILabel strength;
    public UILabel profession;
    public SGroupMsgUnit pMsgUnit = new SGroupMsgUnit();
    
    public void Refresh( List<SGroupMsgUnit> refreshData )
    {
        // For example, page 2 with 5 messages per page and index 3 gives nRealIndex 8, which reads
        // element 7.
        nRealIndex = (Singleton<ClientGroupManager>.Instance.nCurPage - 1) * Singleton<ClientGroupManager>.Instance.MAX_MSGNUM_IN1PAGE + index;

        if ((nRealIndex > 0) && (nRealIndex <= refreshData.Count))
        {
            if (name != null)
            {
                name.text = refreshData[nRealIndex - 1].szName;
            }
            if (level != null)
            {
                // This uses the same tier split as elsewhere, so 250 gives 2 and 50. A level of 0
                // gives nJie 0 because integer division truncates -1/100 to 0, so text 5222 shows
                // 0.
                int nJie =  (refreshData[nRealIndex - 1].nLevel - 1) / 100;
                int nXing = refreshData[nRealIndex - 1].nLevel - nJie * 100;
                if (nJie > 0)
                {
                    level.text = GCGame.Utils.GetDicByID(5133,nJie,nXing);
                }
                else
                {
                    level.text = GCGame.Utils.GetDicByID(5222, refreshData[nRealIndex - 1].nLevel);
                }
            }
            if (strength != null)
            {
                strength.text = GCGame.Utils.GetDicByID(4770) + refreshData[nRealIndex - 1].nStrength.ToString();
            }
            if (icon != null)
            {
                icon.spriteName = GCGame.Utils.GetHeadNameByHeadPicID(refreshData[nRealIndex - 1].nProfession);
            }

            // Kept so the Agree and Reject buttons can send this message's character ID.
            pMsgUnit = refreshData[nRealIndex - 1];
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    public void OnClickAgree()
    {
        // Only a captain whose group has 4 members is blocked here; every other case sends the
        // packet.
        if (Singleton<ClientGroupManager>.Instance.IsCaptain() && (Singleton<ClientGroupManager>.Instance.GetGroupNum() == 4))
        {
            CentreNoticeLogic.AddNotice(1145);
            return;
        }

        CG_Group acceptPacket = (CG_Group)PacketDistributed.CreatePacket(MessageID.PACKET_CG_GROUP);
        acceptPacket.SetNFlag(4);
        acceptPacket.SetNCharID(pMsgUnit.nCharID);
        acceptPacket.SetNData(0);
        acceptPacket.SendPacket();

        Singleton<ClientGroupManager>.Instance.DelGroupMsgByPos(index);
    }

    public void OnClickReject()
    {
        CG_Group rejectPacket = (CG_Group)PacketDistributed.CreatePacket(MessageID.PACKET_CG_GROUP);
        rejectPacket.SetNFlag(4);
        rejectPacket.SetNCharID(pMsgUnit.nCharID);
        rejectPacket.SetNData(1);
        rejectPacket.SendPacket();

        Singleton<ClientGroupManager>.Instance.DelGroupMsgByPos(index);
    }
}
