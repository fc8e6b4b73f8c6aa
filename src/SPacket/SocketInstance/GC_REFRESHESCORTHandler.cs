/*
 * Casts the packet to GC_RefreshEscort and returns 0 for a null packet, otherwise 2, reading
 * nothing from it.
 */
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ˢ���ڶٴ����□
    /// </summary>
    public class GC_REFRESHESCORTHandler : Ipacket
    {
        public GC_REFRESHESCORTHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_RefreshEscort packet = (GC_RefreshEscort)ipacket;
            if (packet == null)
                return 0;
            return 2;
        }
    }
}
