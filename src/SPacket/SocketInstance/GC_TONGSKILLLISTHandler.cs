/*
 * Acknowledges GC_TongSkillList packets without reading any field, returning a status code only.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_TONGSKILLLISTHandler : Ipacket
    {
        public GC_TONGSKILLLISTHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_TongSkillList protocol = (GC_TongSkillList)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
