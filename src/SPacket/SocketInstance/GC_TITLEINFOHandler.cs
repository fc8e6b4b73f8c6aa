/*
 * Routes GC_TitleInfo packets by Type: type 2 shows achievement tips for the title ID, and every
 * other type hands the title and achievement points to AchievementDataManager.
 */
using System;
using Games.GlobeDefine;
using GCGame;


namespace SPacket.SocketInstance
{
    public class GC_TITLEINFOHandler : Ipacket
    {
        public GC_TITLEINFOHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_TitleInfo protocol = (GC_TitleInfo)ipacket;

            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            // Only 2 has its own case, so any other value, known or not, takes the default branch.
            switch (protocol.Type)
            {
                case 2:
                    {
                        AchievementTipsManager.ShowAchievementTips(protocol.CuttentTitleID);
                    }

                    break;
                default:
                    {
                        AchievementDataManager.Instance.ReciveAchievementTitleInfoRst(
                                   protocol.CuttentTitleID,
                                   protocol.NAchievementPoint);
                    }
                    break;
            }
            return PacketProcess.TRUEPACKET;
        }
    }

}
