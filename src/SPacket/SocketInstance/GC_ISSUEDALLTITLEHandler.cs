/*
 * Hands the selected title id and the full title id list to AchievementDataManager; a null packet
 * returns 0.
 */
namespace SPacket.SocketInstance
{
    public class GC_ISSUEDALLTITLEHandler : Ipacket
    {
        public uint Execute(PacketDistributed ipacket)
        {
            GC_IssuedAllTitle title = (GC_IssuedAllTitle) ipacket;
            if (title == null)
            {
                return 0;
            }
            AchievementDataManager.Instance.ReciveAllTitle(title.SelectID, title.titleIDList);
            return 2;
        }
    }
}
