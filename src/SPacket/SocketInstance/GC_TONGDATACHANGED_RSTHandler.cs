/*
 * Acknowledges GC_TongDataChanged_Rst packets without reading any field, so only the status code
 * is returned.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_TONGDATACHANGED_RSTHandler : Ipacket
    {
        public GC_TONGDATACHANGED_RSTHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_TongDataChanged_Rst protocol = (GC_TongDataChanged_Rst)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
