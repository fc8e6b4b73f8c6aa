/*
 * Casts the incoming packet to GC_Fashion_Data and returns 0 when it is null, otherwise 2, nothing
 * more.
 */
namespace SPacket.SocketInstance
{
    public class GC_FASHION_DATAHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_Fashion_Data data = (GC_Fashion_Data) ipacket;
            if (data == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
