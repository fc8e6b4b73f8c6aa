/*
 * Acknowledges GC_SRS_UpdataGress packets without reading their fields; the returned code is the
 * only effect.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_SRS_UPDATAGRESSHandler : Ipacket
    {
        public GC_SRS_UPDATAGRESSHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_SRS_UpdataGress protocol = (GC_SRS_UpdataGress)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
