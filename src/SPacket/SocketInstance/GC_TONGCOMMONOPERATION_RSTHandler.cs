/*
 * Acknowledges GC_TongCommonOperation_Rst packets without reading any field, so only a status code
 * is returned.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_TONGCOMMONOPERATION_RSTHandler : Ipacket
    {
        public GC_TONGCOMMONOPERATION_RSTHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_TongCommonOperation_Rst protocol = (GC_TongCommonOperation_Rst)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
