/*
 * Casts the packet to GC_RANKINTLIST_DATA_TONG and returns 0 when it is null, otherwise 2, reading
 * none of it.
 */
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// GS֪ͨchr����GS�����˵Ļ�����Ϣ
    /// </summary>
    public class GC_RANKINTLIST_DATA_TONGHandler : Ipacket
    {
        public GC_RANKINTLIST_DATA_TONGHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_RANKINTLIST_DATA_TONG packet = (GC_RANKINTLIST_DATA_TONG)ipacket;
            if (packet == null)
                return 0;
            return 2;
        }
    }
}
