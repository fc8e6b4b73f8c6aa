/*
 * Returns TRUEPACKET for any packet routed here, including null, without casting it or reading any
 * field.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_SRS_UPATERELATION2CLIENTHandler : Ipacket
    {
        public GC_SRS_UPATERELATION2CLIENTHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            return PacketProcess.TRUEPACKET;
        }
    }
}
