/*
 * Returns TRUEPACKET for any packet routed here, including null, without casting it or reading any
 * field.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_TONGBUILDING_OPERATEMSGHandler : Ipacket
    {
        public GC_TONGBUILDING_OPERATEMSGHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            return PacketProcess.TRUEPACKET;
        }
    }
}
