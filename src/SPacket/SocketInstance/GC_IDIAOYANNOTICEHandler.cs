/*
 * Casts the incoming packet to GC_IDiaoyanNotice and returns 0 when it is null, otherwise 2,
 * reading no fields.
 */
namespace SPacket.SocketInstance
{
    public class GC_IDIAOYANNOTICEHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_IDiaoyanNotice notice = (GC_IDiaoyanNotice) ipacket;
            if (notice == null)
            {
                return 0;
            }
            return 2;
        }
    }
}
