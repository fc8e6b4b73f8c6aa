/*
 * Returns TRUEPACKET for any packet, including null, without casting it or reading fields.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_TONG_BUILDINGINFOHandler : Ipacket
    {
        public GC_TONG_BUILDINGINFOHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            return PacketProcess.TRUEPACKET;
        }
    }
}
