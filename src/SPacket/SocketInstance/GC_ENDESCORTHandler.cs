/*
 * Casts the packet to GC_EndEscort and returns 0 when it is null, otherwise 2, with no further
 * action.
 */
namespace SPacket.SocketInstance
{
    public class GC_ENDESCORTHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_EndEscort escort = (GC_EndEscort) ipacket;
            if (escort == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
