/*
 * Casts the packet to GC_REFRESH_TongChaInfo and returns 0 when it is null, otherwise 2, leaving
 * its fields unread.
 */
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ˢ�°����Ϣ
    /// </summary>
    public class GC_REFRESH_TONGCHAINFOHandler : Ipacket
    {
        public GC_REFRESH_TONGCHAINFOHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_REFRESH_TongChaInfo packet = (GC_REFRESH_TongChaInfo)ipacket;
            if (packet == null)
                return 0;

            return 2;
        }
    }
}
