/*
 * Acknowledges GC_TongBuilding_Operation_ForGss packets; the handler checks only that one arrived
 * and reads none of its fields or changes any state.
 */
using Games.GlobeDefine;
using GCGame;

namespace SPacket.SocketInstance
{
    public class GC_TONGBUILDING_OPERATION_FORGSSHandler : Ipacket
    {
        public GC_TONGBUILDING_OPERATION_FORGSSHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_TongBuilding_Operation_ForGss protocol = (GC_TongBuilding_Operation_ForGss)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET; others return
            // TRUEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
