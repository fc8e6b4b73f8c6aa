/*
 * Casts the incoming packet to GC_GetOpenServerInfo and returns 0 when it is null, otherwise 2,
 * with no further action.
 */
using Proto;
namespace SPacket.SocketInstance
{
    public class GC_GETOPENSERVERINFOHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_GetOpenServerInfo info = (GC_GetOpenServerInfo) ipacket;
            if (info == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
