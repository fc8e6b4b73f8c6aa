/*
 * Casts the packet to GC_PushGiftUpdate and returns 0 for a null packet, or 2 otherwise, with no
 * data read.
 */
using GCGame.Table;
using Protocol;
using proto;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ��Ȩ����
    /// </summary>
    public class GC_PUSHGIFTUPDATEHandler : Ipacket
    {
        public GC_PUSHGIFTUPDATEHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_PushGiftUpdate packet = (GC_PushGiftUpdate)ipacket;
            if (packet == null)
                return 0;

            return 2;
        }
    }
}
