using Protocol;
using GCGame;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// �����
    /// </summary>
    public class GC_REMOVE_HATREDHandler : Ipacket
    {
        public GC_REMOVE_HATREDHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_REMOVE_HATRED packet = (GC_REMOVE_HATRED)ipacket;
            if (packet == null)
                return 0;

            // Returns 0 when the holder object, or its client info, is missing, and the hatred
            // entry then stays.
            ClientCha cha = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>(packet.WID);
            if (cha == null || cha.GetClientCI() == null)
            {
                // ���������Ҳ�����
                return 0;
            }       

            // Removes CharID from the holder's hatred list, then refreshes the PK display of that
            // character if it is in the scene and its head display is attached.
            cha.GetClientCI().RemoveHatred(packet.CharID);
            ClientCha pkChaRemoved = Singleton<ObjManager>.GetInstance().FindChaInSceneByCharID(packet.CharID);
            if (pkChaRemoved != null && pkChaRemoved.headInfoHodler != null)
            {
               pkChaRemoved.headInfoHodler.RefreshPkModel();
            }

            return 2;
        }
    }
}
