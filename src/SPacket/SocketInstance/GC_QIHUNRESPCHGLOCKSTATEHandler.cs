/*
 * Casts the packet to GC_QiHunRespChgLockState and returns 0 when it is null, otherwise 2, leaving
 * its fields unread.
 */
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ˢ����
    /// </summary>
    public class GC_QIHUNRESPCHGLOCKSTATEHandler : Ipacket
    {
        public GC_QIHUNRESPCHGLOCKSTATEHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_QiHunRespChgLockState packet = (GC_QiHunRespChgLockState)ipacket;
            if (packet == null)
                return 0;
            return 2;
        }
    }
}
