/*
 * Casts the incoming packet to GC_IssuedCurrentHeadTitle and returns 0 when it is null, otherwise
 * 2, reading no fields.
 */
namespace SPacket.SocketInstance
{
    public class GC_ISSUEDCURRENTHEADTITLEHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_IssuedCurrentHeadTitle title = (GC_IssuedCurrentHeadTitle) ipacket;
            if (title == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
