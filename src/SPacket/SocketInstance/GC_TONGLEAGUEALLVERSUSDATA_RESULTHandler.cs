/*
 * Acknowledges GC_TongLeagueAllVersusData_Result packets; only the presence of the packet is
 * checked and none of its fields is read.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_TONGLEAGUEALLVERSUSDATA_RESULTHandler : Ipacket
    {
        public GC_TONGLEAGUEALLVERSUSDATA_RESULTHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_TongLeagueAllVersusData_Result protocol = (GC_TongLeagueAllVersusData_Result)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
