/*
 * Acknowledges GC_YunXiaoWar_Data packets without reading any field, returning a status code only.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_YUNXIAOWAR_DATAHandler : Ipacket
    {
        public GC_YUNXIAOWAR_DATAHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_YunXiaoWar_Data protocol = (GC_YunXiaoWar_Data)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
