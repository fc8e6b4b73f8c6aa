/*
 * Acknowledges GC_WishRepinfo packets without reading any field, returning a status code only.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_WISHREPINFOHandler : Ipacket
    {
        public GC_WISHREPINFOHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_WishRepinfo protocol = (GC_WishRepinfo)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
