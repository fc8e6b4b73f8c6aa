/*
 * Casts the incoming packet to GC_GroupPlatform and returns 0 when it is null, otherwise 2,
 * reading no fields.
 */
namespace SPacket.SocketInstance
{
    public class GC_GROUPPLATFORMHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_GroupPlatform platform = (GC_GroupPlatform) ipacket;
            if (platform == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
