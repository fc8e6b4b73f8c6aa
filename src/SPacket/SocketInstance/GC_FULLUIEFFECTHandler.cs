/*
 * Casts the incoming packet to GC_FullUIEffect and returns 0 when it is null, otherwise 2, reading
 * no fields.
 */
namespace SPacket.SocketInstance
{
    public class GC_FULLUIEFFECTHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_FullUIEffect effect = (GC_FullUIEffect) ipacket;
            if (effect == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
