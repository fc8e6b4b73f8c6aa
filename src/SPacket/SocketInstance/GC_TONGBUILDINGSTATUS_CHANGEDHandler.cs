/*
 * Sets the suffix shown after a character's name in its head info from the tong building status
 * sent by the server. The character is found by WID, and both it and its headInfoHodler must
 * exist, or nothing changes though the packet still returns TRUEPACKET. Attack and defend statuses
 * pick dictionary strings by ID through Utils.GetDicByID, and the free status clears the suffix.
 */
using Games.GlobeDefine;
using GCGame;

namespace SPacket.SocketInstance
{
    public class GC_TONGBUILDINGSTATUS_CHANGEDHandler : Ipacket
    {
        public GC_TONGBUILDINGSTATUS_CHANGEDHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_TongBuildingStatus_Changed protocol = (GC_TongBuildingStatus_Changed)ipacket;

            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            ClientCha objAdd = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>((int)protocol.WID);
            if (objAdd != null && objAdd.headInfoHodler!=null) {
                // Status values matching none of the three cases leave the current suffix
                // untouched.
                switch (protocol.NTongBuildingStatus) {
                    // In attack status the suffix depends on officer level: TITLE_MASTER gets
                    // entry 5183, every other level gets 5185.
                    case (int)Games.GlobeDefine.EnumDefine.Tong_Status.TONG_STATUS_ATTACK:			// 攻城状态
                        {
                            if (objAdd.TongInfo.officerLevel == (int)Tong_Member_Level.TITLE_MASTER)
                            {
                                objAdd.headInfoHodler.SetNameSuffix(Utils.GetDicByID(5183));
                            }
                            else
                            {
                                objAdd.headInfoHodler.SetNameSuffix(Utils.GetDicByID(5185));
                            }
                       }
                        break;
                    case (int)Games.GlobeDefine.EnumDefine.Tong_Status.TONG_STATUS_DEFEND:			// 守城状态
                        {
                            objAdd.headInfoHodler.SetNameSuffix(Utils.GetDicByID(5184));
                        }
                        break;
                    case (int)Games.GlobeDefine.EnumDefine.Tong_Status.TONG_STATUS_FREE:			// 自由状态
                        {
                            objAdd.headInfoHodler.SetNameSuffix(string.Empty);
                        }
                        break;
                }
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
