/*
 * Returns TRUEPACKET for any packet, including null, without casting it or reading any of its
 * fields.
 */
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;

namespace SPacket.SocketInstance
{
    public class GC_TONGMEMBER_INFOHandler : Ipacket
    {
        public GC_TONGMEMBER_INFOHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {

            return PacketProcess.TRUEPACKET;
        }
    }
}
