/*
 * Acknowledges GC_Tong_ApplyIDList packets without reading any field, so only the status code is
 * returned.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_TONG_APPLYIDLISTHandler : Ipacket
    {
        public GC_TONG_APPLYIDLISTHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_Tong_ApplyIDList protocol = (GC_Tong_ApplyIDList)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
