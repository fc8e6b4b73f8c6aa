/*
 * Acknowledges GC_WeeklyActiveBonusOperation_Rst packets; the handler reads none of their fields,
 * so only a status code results.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_WEEKLYACTIVEBONUSOPERATION_RSTHandler : Ipacket
    {
        public GC_WEEKLYACTIVEBONUSOPERATION_RSTHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_WeeklyActiveBonusOperation_Rst protocol = (GC_WeeklyActiveBonusOperation_Rst)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
