/*
 * Casts the packet to GC_QiHunRespSummonRsult and returns 0 when it is null, or 2 otherwise,
 * reading nothing.
 */
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ��������ٻ��������
    /// </summary>
    public class GC_QIHUNRESPSUMMONRSULTHandler : Ipacket
    {
        public GC_QIHUNRESPSUMMONRSULTHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_QiHunRespSummonRsult packet = (GC_QiHunRespSummonRsult)ipacket;
            if (packet == null)
                return 0;
            return 2;
        }
    }
}
