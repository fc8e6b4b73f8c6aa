/*
 * Acknowledges GC_WorldBoss_DamageRank packets without reading any field, so only the status code
 * is returned.
 */
using Games.GlobeDefine;


namespace SPacket.SocketInstance
{
    public class GC_WORLDBOSS_DAMAGERANKHandler : Ipacket
    {
        public GC_WORLDBOSS_DAMAGERANKHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_WorldBoss_DamageRank protocol = (GC_WorldBoss_DamageRank)ipacket;

            // Casting null gives null, so a missing packet returns NONEPACKET.
            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
