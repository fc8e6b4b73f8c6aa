/*
 * Casts the incoming packet to GC_GiftCode and returns 0 when it is null, otherwise 2, nothing
 * else.
 */
namespace SPacket.SocketInstance
{
    public class GC_GIFTCODEHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_GiftCode code = (GC_GiftCode) ipacket;
            if (code == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
