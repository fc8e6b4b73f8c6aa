/*
 * Casts the incoming packet to GC_GroupVsServerDuel and returns 0 when it is null, otherwise 2,
 * reading no fields.
 */
namespace SPacket.SocketInstance
{
    public class GC_GROUPVSSERVERDUELHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_GroupVsServerDuel duel = (GC_GroupVsServerDuel) ipacket;
            if (duel == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
