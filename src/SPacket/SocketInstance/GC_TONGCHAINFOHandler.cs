/*
 * Acknowledges GC_TongChaInfo packets without reading any field, so only the status code is
 * returned.
 */
using Games.GlobeDefine;
using GCGame.Table;
using GCGame;

namespace SPacket.SocketInstance
{
    public class GC_TONGCHAINFOHandler : Ipacket
    {
        public GC_TONGCHAINFOHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_TongChaInfo protocol = (GC_TongChaInfo)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
