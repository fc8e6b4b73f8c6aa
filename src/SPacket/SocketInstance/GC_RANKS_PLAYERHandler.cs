/*
 * Casts the packet to GC_RANKS_PLAYER and returns 0 for a null packet, otherwise 2, with its
 * contents unread.
 */
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// GS֪ͨchr����GS�����˵Ļ�����Ϣ
    /// </summary>
    public class GC_RANKS_PLAYERHandler : Ipacket
    {
        public GC_RANKS_PLAYERHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_RANKS_PLAYER packet = (GC_RANKS_PLAYER)ipacket;
            if (packet == null)
                return 0;
            return 2;
        }
    }
}
