/*
 * Acknowledges GC_SRS_UseItemToTransToPos_rst packets, checking only that one arrived and reading
 * none of its fields.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_SRS_USEITEMTOTRANSTOPOS_RSTHandler : Ipacket
    {
        public GC_SRS_USEITEMTOTRANSTOPOS_RSTHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_SRS_UseItemToTransToPos_rst protocol = (GC_SRS_UseItemToTransToPos_rst)ipacket;

            // A null packet casts to null and returns NONEPACKET; any other returns TRUEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
