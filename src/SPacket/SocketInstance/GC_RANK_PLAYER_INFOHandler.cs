/*
 * Casts the packet to GC_RANK_PLAYER_INFO and returns 0 when it is null, or 2 otherwise, reading
 * no field.
 */
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// GS֪ͨchr����GS�����˵Ļ�����Ϣ
    /// </summary>
    public class GC_RANK_PLAYER_INFOHandler : Ipacket
    {
        public GC_RANK_PLAYER_INFOHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_RANK_PLAYER_INFO packet = (GC_RANK_PLAYER_INFO)ipacket;
            if (packet == null)
                return 0;
            return 2;
        }
    }
}
