/*
 * Acknowledges GC_TongLeagueScore_Result packets without reading any field, so only a status code
 * is returned.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_TONGLEAGUESCORE_RESULTHandler : Ipacket
    {
        public GC_TONGLEAGUESCORE_RESULTHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_TongLeagueScore_Result protocol = (GC_TongLeagueScore_Result)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
