/*
 * Casts the packet to GC_OTHER_PLAYER_ITEM and returns 0 when that yields null, otherwise 2,
 * without reading any field.
 */
using GCGame;
using GCGame.Table;
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ߱������������Ʒ��Ϣ
    /// </summary>
    public class GC_OTHER_PLAYER_ITEMHandler : Ipacket
    {
        public GC_OTHER_PLAYER_ITEMHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_OTHER_PLAYER_ITEM packet = (GC_OTHER_PLAYER_ITEM)ipacket;
            if (packet == null)
                return 0;
            return 2;
        }
    }
}
