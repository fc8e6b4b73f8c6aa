/*
 * Casts the packet to GC_PresonalSpaceInfo and returns 0 on a null packet, otherwise 2, reading no
 * fields.
 */
using Protocol;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ���˿ռ�������Ϣ
    /// </summary>
    public class GC_PRESONALSPACEINFOHandler : Ipacket
    {
        public GC_PRESONALSPACEINFOHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            GC_PresonalSpaceInfo packet = (GC_PresonalSpaceInfo)ipacket;
            if (packet == null)
                return 0;
            return 2;
        }
    }
}
