/*
 * Passes a title upgrade result, its NID, NState and AchievementPoint, to AchievementDataManager
 * once the packet is known to be non-null.
 */
using Games.GlobeDefine;

namespace SPacket.SocketInstance
{
    public class GC_TITLE_LEVELUPRSTHandler : Ipacket
    {
        public GC_TITLE_LEVELUPRSTHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_Title_LevelupRst protocol = (GC_Title_LevelupRst)ipacket;

            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }
            // A null packet has already returned NONEPACKET, so the manager only receives real
            // packets.
            AchievementDataManager.Instance.ReciveUpgradeAchievementTitleRes(
                protocol.NID,
                protocol.NState,
                protocol.AchievementPoint);

            return PacketProcess.TRUEPACKET;
        }
    }
}
