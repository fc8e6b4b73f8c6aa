/*
 * Returns TRUEPACKET for any packet routed here, including null, without casting it or reading any
 * field.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_SRS_TONGATRRVALUECHANGEHandler : Ipacket
    {
        public GC_SRS_TONGATRRVALUECHANGEHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            return PacketProcess.TRUEPACKET;
        }
    }
}
