/*
 * Returns TRUEPACKET for any packet, including null, without casting it or reading any of its
 * fields.
 */
using Games.GlobeDefine;
using GCGame.Table;
using GCGame;

namespace SPacket.SocketInstance
{
    public class GC_TONG_MYTONGDATAHandler : Ipacket
    {
        public GC_TONG_MYTONGDATAHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            return PacketProcess.TRUEPACKET;
        }
    }
}
