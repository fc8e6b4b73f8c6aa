/*
 * Returns TRUEPACKET for any packet, including null, without casting it or reading fields.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_TONG_ALLBUILDINGHandler : Ipacket
    {
        public GC_TONG_ALLBUILDINGHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            return PacketProcess.TRUEPACKET;
        }
    }
}
