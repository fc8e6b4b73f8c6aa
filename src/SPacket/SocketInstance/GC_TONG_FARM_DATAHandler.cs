/*
 * Acknowledges GC_Tong_Farm_Data packets without reading any field, returning a status code only.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_TONG_FARM_DATAHandler : Ipacket
    {
        public GC_TONG_FARM_DATAHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_Tong_Farm_Data protocol = (GC_Tong_Farm_Data)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
