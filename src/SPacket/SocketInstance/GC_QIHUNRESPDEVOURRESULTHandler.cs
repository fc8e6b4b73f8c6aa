/*
 * Casts the packet to GC_QiHunRespDevourResult and returns 0 if the result is null, else 2,
 * without reading any field.
 */
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ���������ս�����
    /// </summary>
    public class GC_QIHUNRESPDEVOURRESULTHandler : Ipacket
    {
        public GC_QIHUNRESPDEVOURRESULTHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_QiHunRespDevourResult packet = (GC_QiHunRespDevourResult)ipacket;
            if (packet == null)
                return 0;
            return 2;
        }
    }
}
