/*
 * Sets a character's VIP level. It finds the ClientCha for ObjID in ObjManager, stores VipLevel on
 * it and, when a head display is attached, calls RefreshVIP with the level and true. An unknown
 * object is skipped, and the method still returns 2.
 */
using GCGame.Table;
using Protocol;
using GCGame;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ˢ���������VIP�ȼ�
    /// </summary>
    public class GC_REFRESHVIPHandler : Ipacket
    {
        public GC_REFRESHVIPHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_RefreshVIP packet = (GC_RefreshVIP)ipacket;
            if (packet == null)
                return 0;

            int objID = (int)packet.ObjID;
            int vipLevel = (int)packet.VipLevel;

            //�����ұ���
            ClientCha owner = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>(objID);
            if (owner != null)
            {
                owner.vipLevel = vipLevel;

                if (owner.headInfoHodler != null)
                {
                    owner.headInfoHodler.RefreshVIP(vipLevel, true);
                }
            }

            return 2;
        }
    }
}
