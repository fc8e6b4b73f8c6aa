/*
 * Casts the incoming packet to GC_GetInvitionAward and returns 0 when it is null, otherwise 2,
 * reading no fields.
 */
namespace SPacket.SocketInstance
{
    public class GC_GETINVITIONAWARDHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_GetInvitionAward award = (GC_GetInvitionAward) ipacket;
            if (award == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
