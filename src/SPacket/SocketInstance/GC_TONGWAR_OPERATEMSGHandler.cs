/*
 * Acknowledges GC_TongWar_OperateMsg packets without reading any field, so only the status code is
 * returned.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_TONGWAR_OPERATEMSGHandler : Ipacket
    {
        public GC_TONGWAR_OPERATEMSGHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_TongWar_OperateMsg protocol = (GC_TongWar_OperateMsg)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
