/*
 * Returns TRUEPACKET for any packet, including null, without casting it or reading fields.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_TONGMYFLAG_DATAHandler : Ipacket
    {
        public GC_TONGMYFLAG_DATAHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            return PacketProcess.TRUEPACKET;
        }
    }
}
