/*
 * Turns a server reward packet into a centre-screen notice and, when a chat channel is given, a
 * local chat line built from string-table entries chosen by the reward type. Type 1 works out an
 * experience bonus split from the server exp-buff table, and type 5 resolves an item name and
 * plays a sound through DealReward. Every other type only formats the count into a fixed string.
 */
using GCGame;
using GCGame.Table;
using UnityEngine;

namespace SPacket.SocketInstance
{
    public class GC_ADDPIC_NOTICEHandler : Ipacket
    {
        public GC_ADDPIC_NOTICEHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_AddPic_Notice qPacket = ipacket as GC_AddPic_Notice;
            if (qPacket == null) return 0;

            uint nParam            = qPacket.NParam;
            uint nType             = qPacket.NType;
            ulong nNums            = qPacket.NNums;
            uint nID               = qPacket.NID;
            uint nChatType         = qPacket.NChatType;
            uint nTextID           = qPacket.NTextID;
            uint ExpBuffType       = qPacket.ExpBuffType;
            uint NExpBuffID        = qPacket.NExpBuffID;
            // NNums is unsigned, so this test only catches zero, and a zero count ends handling
            // before any notice or chat line is made.
            if (nNums <= 0)
            {
                return 2;
            }

            // The centre notice is shown for every nonzero count, even when nChatType is 0 and no
            // chat line follows.
            CentreNoticeLogic.AddTypeNotice((int)nType, nNums.ToString(), (int)nID, (int)nParam);
            if (nChatType > 0)
            {
                string text = string.Empty;

                switch (nType)
                {
                    case 0:
                        text = StrDictionary.GetClientDictionaryString("#{5338}", nNums);
                        break;
                    case 1:
                        // When there is no client instance or player, the code breaks out with
                        // text still empty, yet the chat line below is posted anyway.
                        if (ClientNetMng.GetInstance() == null)
                        {
                            break;
                        }
                        ClientCI playerSelf = ClientNetMng.GetInstance().clientCI;
                        if (playerSelf == null)
                            break;
                        int tab_id = (int)NExpBuffID;
                        Tab_ServerExpBuff tab_exp = TableManager.GetServerExpBuffByID(tab_id, 0);
                        // A missing table row, or an ExpAddValue of 100 or 0, is treated as having
                        // no table bonus; this also keeps 0 away from the division below.
                        if (tab_exp == null || tab_exp.ExpAddValue == 100 || tab_exp.ExpAddValue == 0)
                        {
                            if (ExpBuffType == 0)
                            {
                                text = StrDictionary.GetClientDictionaryString("#{5341}", nNums);
                            }
                            else if (ExpBuffType == 1)
                            {
                                // Second argument example: nNums 120 gives 120 - 12000/120 = 120 -
                                // 100 = 20, using ulong integer division.
                                text = StrDictionary.GetClientDictionaryString("#{14629}", nNums, nNums - nNums * 100 / 120);
                            }
                        }
                        else
                        {
                            // This backs the base total out of the boosted count. Example: nNums
                            // 300 with ExpAddValue 150 gives 30000/150 = 200.
                            ulong nExpToatl = nNums * 100 / (ulong) (tab_exp.ExpAddValue);

                            // Below 100 the table lowers the gain, so nExpToatl is larger than
                            // nNums and the shown difference is nExpToatl - nNums. Example: 100 at
                            // 50 gives a total of 200 and a difference of 100.
                            if (tab_exp.ExpAddValue < 100)
                            {
                                if (ExpBuffType == 0)
                                {
                                    text = StrDictionary.GetClientDictionaryString("#{7851}", nNums, nExpToatl - nNums);
                                }
                                else if (ExpBuffType == 1)
                                {
                                    // This takes the 100/120 share away from the difference.
                                    // Example: a difference of 100 gives 100 - 10000/120 = 100 -
                                    // 83 = 17.
                                    ulong NBuffFan = (nExpToatl - nNums) - (nExpToatl - nNums) * 100 / 120;
                                    text = StrDictionary.GetClientDictionaryString("#{14935}", nNums, nExpToatl - nNums, NBuffFan);
                                }
                            }
                            else
                            {
                                if (ExpBuffType == 0)
                                {
                                    // Above 100 the table raises the gain, so the difference is
                                    // nNums - nExpToatl. Example: 300 at 150 gives 300 - 200 =
                                    // 100.
                                    text = StrDictionary.GetClientDictionaryString("#{7850}", nNums, nNums - nExpToatl);
                                }
                                else if (ExpBuffType == 1)
                                {
                                    ulong NBuffFan = (nNums - nExpToatl) - (nNums - nExpToatl) * 100 / 120;
                                    text = StrDictionary.GetClientDictionaryString("#{14628}", nNums, nNums - nExpToatl, NBuffFan);
                                }
                            }
                        }
                        break;
                    case 2:
                        text = StrDictionary.GetClientDictionaryString("#{5340}", nNums);
                        break;
                    case 3:
                        text = StrDictionary.GetClientDictionaryString("#{5342}", nNums);
                        break;
                    case 4:
                        text = StrDictionary.GetClientDictionaryString("#{5343}", nNums);
                        break;
                    case 5:
                        // This case takes the item's name from the item table and stops with empty
                        // text if that row is missing.
                        Tab_ItemBase _item1 = TableManager.GetItemBaseByID((int)nID, 0);
                        if (_item1 == null)
                            break;
                        // A sex attribute of 1 picks chartlet index 0 and any other value picks
                        // index 1; if the array is too short for that index, entry 0 is used.
                        int iSex = ClientNetMng.GetInstance().clientCI.GetAtb(GlobalDefine.CharAtb.ChgAtb_Sex);
                        int iIndex = 0;
                        if (iSex != 1) iIndex = 1;
                        int itemChartlet = 0;
                        if (_item1.ChartletPath.Length <= iIndex)
                            itemChartlet = _item1.ChartletPath[0];
                        else
                            itemChartlet = _item1.ChartletPath[iIndex];

                        // The icon row is only a gate: if it is missing, the text stays empty, and
                        // the row is not used otherwise.
                        Tab_ItemIcon _item2 = TableManager.GetItemIconByID(itemChartlet, 0);
                        if (_item2 == null)
                            break;
                        text = StrDictionary.GetClientDictionaryString("#{5339}",  _item1.Name, nNums);
                        break;
                    case 6:
                        text = StrDictionary.GetClientDictionaryString("#{6943}", nNums);
                        break;
                    case 7:
                        text = StrDictionary.GetClientDictionaryString("#{7100}", nNums);
                        break;
                    case 8:
                        text = StrDictionary.GetClientDictionaryString("#{7754}", nNums);
                        break;
                    case 9:
                        text = StrDictionary.GetClientDictionaryString("#{9649}", nNums);
                        break;
					case 10:
					    text = StrDictionary.GetClientDictionaryString("#{9653}", nNums);
					    break;
					case 11:
					    text = StrDictionary.GetClientDictionaryString("#{10476}",  nNums);
					    break;
                    case 12:
                        text = StrDictionary.GetClientDictionaryString("#{13361}", nNums);
                        break;
                    default:
                        break;
                }
                // This runs for every type once nChatType is positive, so unmatched types and
                // early breaks post an empty string.
                GCGame.Utils.addLocalChat((GC_CHAT.CHATTYPE)(int)nChatType, text, 0, GC_CHAT.CHATUITYPE.UI_TYPE_MESSAGE);

                // Reward side effects come after the chat line and only when nChatType is
                // positive.
                DealReward(nType);
            }

            return 2;
        }
        /// <summary>
        /// Plays sound effect 112 with argument 1f for reward type 5 when a game manager exists;
        /// every other type returns with no effect.
        /// </summary>
        public void DealReward(uint nType)
        {
            if (nType < 0)
                return;
            switch(nType)
            {
                case 5:
                    if (GameManager.gameManager != null)
                    {
                        GameManager.gameManager.SoundManager.PlaySoundEffect(112, 1f);
                    }
                    break;
                default:
                    return;
            }
        }
    }
}
