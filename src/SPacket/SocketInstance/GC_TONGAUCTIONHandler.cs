/*
 * Acknowledges GC_TongAuction packets without reading any field, returning a status code only.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_TONGAUCTIONHandler : Ipacket
    {
        public GC_TONGAUCTIONHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_TongAuction protocol = (GC_TongAuction)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
