/*
 * Acknowledges GC_WishPlayerinfo packets without reading any field, returning a status code only.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_WISHPLAYERINFOHandler : Ipacket
    {
        public GC_WISHPLAYERINFOHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_WishPlayerinfo protocol = (GC_WishPlayerinfo)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
