/*
 * Updates an object's captain mark and group id from the server, refreshing its PK display only
 * when the group actually changes; an unknown object gives 0.
 */
namespace SPacket.SocketInstance
{
    public class GC_GROUPDATA_CHANGEDHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_GroupData_Changed changed = (GC_GroupData_Changed) ipacket;
            if (changed == null)
            {
                return 0;
            }
            ClientCha obj = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>((int) changed.WID);
            if (obj == null)
            {
                return 0;
            }
            // Only a value of exactly 1 shows the captain mark; every other value hides it.
            if (changed.BIsCaptain == 1)
            {
                if (obj.headInfoHodler != null)
                {
                    obj.headInfoHodler.RefreshCaption(true);
                }
            }
            else if (obj.headInfoHodler != null)
            {
                obj.headInfoHodler.RefreshCaption(false);
            }
            int getGroupID = obj.GetGroupID;
            obj.GetGroupID = changed.NGroupID;
            // The old id is read before assignment so the change can be seen; e.g. 4 to 7
            // refreshes, while 7 to 7 does not.
            if (getGroupID != obj.GetGroupID)
            {
                UIHeadInfoHolder.RefreshPKModel(obj);
            }
            return 2;
        }
    }
}
