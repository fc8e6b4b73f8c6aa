/*
 * Casts the incoming packet to GC_DSYWSweepingResult and returns 0 when it is null, otherwise 2,
 * reading no fields.
 */
namespace SPacket.SocketInstance
{
    public class GC_DSYWSWEEPINGRESULTHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_DSYWSweepingResult result = (GC_DSYWSweepingResult) ipacket;
            if (result == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
