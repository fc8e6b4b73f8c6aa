/*
 * Acknowledges GC_SRS_TongLeagueTryApply_Result packets; the handler checks only that one arrived
 * and reads none of its fields.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_SRS_TONGLEAGUETRYAPPLY_RESULTHandler : Ipacket
    {
        public GC_SRS_TONGLEAGUETRYAPPLY_RESULTHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_SRS_TongLeagueTryApply_Result protocol = (GC_SRS_TongLeagueTryApply_Result)ipacket;

            // Casting null yields null, which returns NONEPACKET; every other packet returns
            // TRUEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
