/*
 * Passes the packet's NNum to AchievementDataManager as the changed achievement point value; a
 * null packet returns 0.
 */
namespace SPacket.SocketInstance
{
    public class GC_ISSUEDACHIEVEMENTPOINTHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_issuedAchievementPoint point = (GC_issuedAchievementPoint) ipacket;
            if (point == null)
            {
                return 0;
            }
            AchievementDataManager.Instance.ReciveAchievementPointChanged(point.NNum);
            return 2;
        }
    }
}
