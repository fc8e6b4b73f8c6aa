/*
 * Casts the incoming packet to GC_EventNotice and returns 0 when it is null, otherwise 2, reading
 * no fields.
 */
using Protocol;
namespace SPacket.SocketInstance
{
    public class GC_EVENTNOTICEHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_EventNotice notice = (GC_EventNotice) ipacket;
            if (notice == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
