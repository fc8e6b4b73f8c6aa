/*
 * Acknowledges GC_TopTong_BossPos packets without reading any field, returning a status code only.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_TOPTONG_BOSSPOSHandler : Ipacket
    {
        public GC_TOPTONG_BOSSPOSHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_TopTong_BossPos protocol = (GC_TopTong_BossPos)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
