/*
 * Casts the incoming packet to GC_GrowList and returns 0 when it is null, otherwise 2, nothing
 * else.
 */
namespace SPacket.SocketInstance
{
    public class GC_GROWLISTHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_GrowList list = (GC_GrowList) ipacket;
            if (list == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
