/*
 * Casts the packet to GC_RANKLISTS and returns 0 for a null packet, otherwise 2, with its contents
 * unread.
 */
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// GS֪ͨchr����GS�����˵Ļ�����Ϣ
    /// </summary>
    public class GC_RANKLISTSHandler : Ipacket
    {
        public GC_RANKLISTSHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_RANKLISTS packet = (GC_RANKLISTS)ipacket;
            if (packet == null)
                return 0;
            return 2;
        }
    }
}
