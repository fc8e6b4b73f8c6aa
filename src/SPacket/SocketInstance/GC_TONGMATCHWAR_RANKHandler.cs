/*
 * Acknowledges GC_TongMatchWar_Rank packets without reading any field, so only the status code is
 * returned.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_TONGMATCHWAR_RANKHandler : Ipacket
    {
        public GC_TONGMATCHWAR_RANKHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_TongMatchWar_Rank protocol = (GC_TongMatchWar_Rank)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
