/*
 * Acknowledges GC_SRS_OnLineBrost packets without reading any field, returning a status code only.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_SRS_ONLINEBROSTHandler : Ipacket
    {
        public GC_SRS_ONLINEBROSTHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_SRS_OnLineBrost protocol = (GC_SRS_OnLineBrost)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
