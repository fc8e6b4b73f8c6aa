/*
 * Casts the incoming packet to GC_GemSpiritInfo and returns 0 when it is null, otherwise 2,
 * reading no fields.
 */
namespace SPacket.SocketInstance
{
    public class GC_GEMSPIRITINFOHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_GemSpiritInfo info = (GC_GemSpiritInfo) ipacket;
            if (info == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
