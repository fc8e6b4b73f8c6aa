/*
 * Copies a character's tong data from the server into its TongInfo and refreshes what depends on
 * it. For the main player it also sets TongMgr's tong ID and, while the photographer is in pose,
 * refreshes which objects are shown. Head info is redrawn from the new TongInfo, and the PK model
 * is refreshed when the tong or enemy tong ID changed. An unknown WID changes nothing but still
 * returns TRUEPACKET.
 */
using Games.GlobeDefine;
using GCGame;

namespace SPacket.SocketInstance
{
    public class GC_TONGDATA_CHANGEDHandler : Ipacket
    {
        public GC_TONGDATA_CHANGEDHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_TongData_Changed protocol = (GC_TongData_Changed)ipacket;

            if (protocol == null)
            {
                return PacketProcess.NONEPACKET;
            }

            uint objID = protocol.WID;

            ClientCha obj = Singleton<ObjManager>.Instance.GetObj<ClientCha>((int)objID);

            if (obj != null)
            {
                // Old IDs are read before TongInfo is overwritten; the comparisons below need them
                // to detect a change.
                int oldTongID = obj.TongInfo.tongId;
                int oldEnemyID = obj.TongInfo.enemyTongId;
                // The name arrives as GBK bytes and is converted to a UTF-8 string, while
                // tongIconText is read as UTF-8 directly.
                string tongName = ConverUtil.gbkToUtf8String(protocol.BTongName.ToByteArray());

                obj.TongInfo.tongName = tongName;
                obj.TongInfo.tongId = (int)protocol.NTongID;
                obj.TongInfo.officerLevel = (int)protocol.NTongOffficeLevel;
                obj.TongInfo.tongIcon = (int)protocol.NTongIconID;
                obj.TongInfo.isDeno = (int)protocol.IsJiaoPai;
                obj.TongInfo.enemyTongId = (int)protocol.NEnemyTongID;
                obj.TongInfo.tongIconText = protocol.SzTongIconText.ToStringUtf8();
                // Without HasStringOfficeName the previous officeName is kept.
                if (protocol.HasStringOfficeName)
                {
                    obj.TongInfo.officeName = ConverUtil.gbkToUtf8String(protocol.StringOfficeName.ToByteArray());
                }

                if (obj.IsMainPlayer()) {
                    GameManager.gameManager.TongMgr.SetTongID((int)protocol.NTongID);

                    if (GameManager.Photographer.inPose)
                    {
                        GameManager.Photographer.RefreshObjShowOrHide();
                    }
                }

                if (obj.headInfoHodler != null)
                {
                    obj.headInfoHodler.RefreshTongAndPost(obj.TongInfo);
                    obj.headInfoHodler.RefreshTongFlag(obj.TongInfo);
                }

                // If both IDs changed, RefreshPKModel runs twice.
                if (oldTongID != obj.TongInfo.tongId)
                {
                    UIHeadInfoHolder.RefreshPKModel(obj);
                }

                if (oldEnemyID != obj.TongInfo.enemyTongId)
                {
                    UIHeadInfoHolder.RefreshPKModel(obj);
                }
            }

            return PacketProcess.TRUEPACKET;
        }
    }
}
