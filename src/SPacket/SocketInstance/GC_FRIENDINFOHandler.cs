/*
 * Casts the incoming packet to GC_Friendinfo and returns 0 when it is null, otherwise 2, nothing
 * else.
 */
namespace SPacket.SocketInstance
{
    public class GC_FRIENDINFOHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_Friendinfo info = (GC_Friendinfo) ipacket;
            if (info == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
