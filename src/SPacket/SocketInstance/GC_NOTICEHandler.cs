/*
 * Routes a server notice, by its type, to one of three displays: a centre notice through
 * CentreNoticeLogic, a rolling broadcast through DJRollNotice, or an OK message box through
 * MessageBoxLogic. Each type has two paths. With a notice ID, the ID is forwarded together with
 * the main string and up to four extra strings that are present. Without an ID, the main string is
 * shown on its own. Every string arrives as GBK bytes and is converted with
 * ConverUtil.gbkToUtf8String before use. CENTER and BroadCast are dropped when
 * PlayerPreferenceData.BShowNoticeUI is false, while MessageBox does not check that setting.
 */
using UnityEngine;
using GCGame;
using GCGame.Table;
using Protocol;
using Table = GCGame.Table;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ����֪ͨ
    /// </summary>
    public class GC_NOTICEHandler : Ipacket
    {
        public GC_NOTICEHandler()
        { 
        }
        
        public uint Execute(PacketDistributed ipacket)
        {
            // A null argument gives a null packet and the method returns 0. A packet of some other
            // runtime type makes this explicit cast throw instead of reaching the check.
            GC_Notice packet = (GC_Notice)ipacket;
            if (packet == null)
                return 0;
            // NType is cast to GC_Notice.TYPE. A value that matches none of the three cases falls
            // to default, shows nothing and still returns 2.
            switch ((GC_Notice.TYPE)packet.NType)
            {
                case GC_Notice.TYPE.CENTER:
                    {
                        // With notice UI turned off in the player's preferences, the break skips
                        // straight to the return, so the centre notice is discarded rather than
                        // queued.
                        if (!PlayerPreferenceData.BShowNoticeUI)
                            break;
                        // The ID path wins whenever HasNNoticeID is set, even if SzStr is also
                        // present. The literal-string path below runs only for packets without an
                        // ID.
                        if (packet.HasNNoticeID)
                        {
                            if (packet.HasSzStr)
                            {
                                string szStr = ConverUtil.gbkToUtf8String(packet.SzStr.ToByteArray());

                                // The ladder tests from the highest extra downward, and the first
                                // one present decides how many extras are read. For example, with
                                // SzStrEx3 set and SzStrEx4 unset, Ex1, Ex2 and Ex3 are all read
                                // and passed without checking HasSzStrEx1 or HasSzStrEx2.
                                if (packet.HasSzStrEx4)
                                {
                                    string szStr1 = ConverUtil.gbkToUtf8String(packet.SzStrEx1.ToByteArray());
                                    string szStr2 = ConverUtil.gbkToUtf8String(packet.SzStrEx2.ToByteArray());
                                    string szStr3 = ConverUtil.gbkToUtf8String(packet.SzStrEx3.ToByteArray());
                                    string szStr4 = ConverUtil.gbkToUtf8String(packet.SzStrEx4.ToByteArray());
                                    CentreNoticeLogic.AddNotice(packet.NNoticeID, szStr, szStr1, szStr2, szStr3, szStr4);
                                }
                                else if (packet.HasSzStrEx3)
                                {
                                    string szStr1 = ConverUtil.gbkToUtf8String(packet.SzStrEx1.ToByteArray());
                                    string szStr2 = ConverUtil.gbkToUtf8String(packet.SzStrEx2.ToByteArray());
                                    string szStr3 = ConverUtil.gbkToUtf8String(packet.SzStrEx3.ToByteArray());
                                    CentreNoticeLogic.AddNotice(packet.NNoticeID, szStr, szStr1, szStr2, szStr3);
                                }
                                else if (packet.HasSzStrEx2)
                                {
                                    string szStr1 = ConverUtil.gbkToUtf8String(packet.SzStrEx1.ToByteArray());
                                    string szStr2 = ConverUtil.gbkToUtf8String(packet.SzStrEx2.ToByteArray());
                                    CentreNoticeLogic.AddNotice(packet.NNoticeID, szStr, szStr1, szStr2);
                                }
                                else if (packet.HasSzStrEx1)
                                {
                                    string szStr1 = ConverUtil.gbkToUtf8String(packet.SzStrEx1.ToByteArray());
                                    CentreNoticeLogic.AddNotice(packet.NNoticeID, szStr, szStr1);
                                }
                                else
                                {
                                    CentreNoticeLogic.AddNotice(packet.NNoticeID, szStr);
                                }
                            }
                            else
                            {
                                // An ID with no main string is passed alone, with no format
                                // arguments.
                                CentreNoticeLogic.AddNotice(packet.NNoticeID);
                            }
                        }
                        else 
                        if(packet.HasSzStr)
                        {
                            string szStr = ConverUtil.gbkToUtf8String(packet.SzStr.ToByteArray());

                            // A null result from the conversion leaves nothing to show, so the
                            // notice is dropped.
                            if (szStr != null)
                            {
                                // �޸Ľṹ ֱ��#{111}��ֱ��д�ַ�
                                if (szStr.Length >= 2 && szStr[0] == '#' && szStr[1] == '{')
                                {
                                    string text = StrDictionary.GetServerDictionaryFormatString(szStr);
                                    CentreNoticeLogic.AddNotice(text);
                                }
                                else
                                {
                                    CentreNoticeLogic.AddNotice(szStr);
                                }
                            }
                        }                                               
                        break;
                    }
                // Mirrors the CENTER case and uses the same preference gate, but sends everything
                // to DJRollNotice. The fixed arguments 1, false, false follow the ID, except in
                // the single-extra branch.
                case GC_Notice.TYPE.BroadCast:
                    {
                        if (!PlayerPreferenceData.BShowNoticeUI)
                            break;
                        if (packet.HasNNoticeID)
                        {
                            if (packet.HasSzStr)
                            {
                                string szStr = ConverUtil.gbkToUtf8String(packet.SzStr.ToByteArray());

                                if (packet.HasSzStrEx4)
                                {
                                    string szStr1 = ConverUtil.gbkToUtf8String(packet.SzStrEx1.ToByteArray());
                                    string szStr2 = ConverUtil.gbkToUtf8String(packet.SzStrEx2.ToByteArray());
                                    string szStr3 = ConverUtil.gbkToUtf8String(packet.SzStrEx3.ToByteArray());
                                    string szStr4 = ConverUtil.gbkToUtf8String(packet.SzStrEx4.ToByteArray());
                                    DJRollNotice.AddNotice(packet.NNoticeID, 1, false, false, szStr, szStr1, szStr2, szStr3, szStr4);
                                }
                                else if (packet.HasSzStrEx3)
                                {
                                    string szStr1 = ConverUtil.gbkToUtf8String(packet.SzStrEx1.ToByteArray());
                                    string szStr2 = ConverUtil.gbkToUtf8String(packet.SzStrEx2.ToByteArray());
                                    string szStr3 = ConverUtil.gbkToUtf8String(packet.SzStrEx3.ToByteArray());
                                    DJRollNotice.AddNotice(packet.NNoticeID, 1, false, false, szStr, szStr1, szStr2, szStr3);
                                }
                                else if (packet.HasSzStrEx2)
                                {
                                    string szStr1 = ConverUtil.gbkToUtf8String(packet.SzStrEx1.ToByteArray());
                                    string szStr2 = ConverUtil.gbkToUtf8String(packet.SzStrEx2.ToByteArray());
                                    DJRollNotice.AddNotice(packet.NNoticeID, 1, false, false, szStr, szStr1, szStr2);
                                }
                                else if (packet.HasSzStrEx1)
                                {
                                    string szStr1 = ConverUtil.gbkToUtf8String(packet.SzStrEx1.ToByteArray());
                                    bool isLink;
                                    // Only this single-extra branch runs SzStrEx1 through
                                    // SItemUnitClient.ParseNotice. That call replaces the string
                                    // and sets isLink, which is then passed in place of the fixed
                                    // false.
                                    szStr1 = SItemUnitClient.ParseNotice(szStr1, out isLink);
                                    
                                    DJRollNotice.AddNotice(packet.NNoticeID, 1, false, isLink, szStr, szStr1);
                                }
                                else
                                {
                                    DJRollNotice.AddNotice(packet.NNoticeID, 1, false, false, szStr);
                                }                                
                            }
                            else
                            {
                                DJRollNotice.AddNotice(packet.NNoticeID, 1, false, false);
                            }
                        }
                        else if(packet.HasSzStr)
                        {
                            string szStr = ConverUtil.gbkToUtf8String(packet.SzStr.ToByteArray());
                            // Same "#{" test as the CENTER literal path. Here the resolved or raw
                            // text comes first, followed by 1, false, false.
                            if (szStr != null)
                            {
                                // �޸Ľṹ ֱ��#{111}��ֱ��д�ַ�
                                if (szStr.Length >= 2 && szStr[0] == '#' && szStr[1] == '{')
                                {
                                    string text = StrDictionary.GetServerDictionaryFormatString(szStr);
                                    DJRollNotice.AddNotice(text, 1, false, false);
                                }
                                else
                                {
                                    DJRollNotice.AddNotice(szStr, 1, false, false);
                                }
                            }
                        }                                                                            
                        break;
                    }
                // MessageBox is not gated by BShowNoticeUI. With an ID, the text is built by
                // StrDictionary.GetClientDictionaryString from the ID and the present strings,
                // then opened in an OK box with two null arguments and PASSWORD.INVALID.
                case GC_Notice.TYPE.MessageBox:
                    { 
                        if (packet.HasNNoticeID)
                        {
                            if (packet.HasSzStr)
                            {
                                // δ���ͻ���
                                string szStr = ConverUtil.gbkToUtf8String(packet.SzStr.ToByteArray());

                                // Same highest-extra-first ladder as above. The extras are read by
                                // their count, not by their individual Has flags.
                                if (packet.HasSzStrEx4)
                                {
                                    string szStrEx1 = ConverUtil.gbkToUtf8String(packet.SzStrEx1.ToByteArray());
                                    string szStrEx2 = ConverUtil.gbkToUtf8String(packet.SzStrEx2.ToByteArray());
                                    string szStrEx3 = ConverUtil.gbkToUtf8String(packet.SzStrEx3.ToByteArray());
                                    string szStrEx4 = ConverUtil.gbkToUtf8String(packet.SzStrEx4.ToByteArray());
                                    MessageBoxLogic.OpenOKBox(StrDictionary.GetClientDictionaryString(packet.NNoticeID, szStr, szStrEx1, szStrEx2, szStrEx3, szStrEx4),
                                                                      null, null, MessageBoxLogic.PASSWORD.INVALID);
                                }
                                else if (packet.HasSzStrEx3)
                                {
                                    string szStrEx1 = ConverUtil.gbkToUtf8String(packet.SzStrEx1.ToByteArray());
                                    string szStrEx2 = ConverUtil.gbkToUtf8String(packet.SzStrEx2.ToByteArray());
                                    string szStrEx3 = ConverUtil.gbkToUtf8String(packet.SzStrEx3.ToByteArray());
                                    MessageBoxLogic.OpenOKBox(StrDictionary.GetClientDictionaryString(packet.NNoticeID, szStr, szStrEx1, szStrEx2, szStrEx3),
                                                                      null, null, MessageBoxLogic.PASSWORD.INVALID);
                                }
                                else if (packet.HasSzStrEx2)
                                {
                                    string szStrEx1 = ConverUtil.gbkToUtf8String(packet.SzStrEx1.ToByteArray());
                                    string szStrEx2 = ConverUtil.gbkToUtf8String(packet.SzStrEx2.ToByteArray());
                                    MessageBoxLogic.OpenOKBox(StrDictionary.GetClientDictionaryString(packet.NNoticeID, szStr, szStrEx1, szStrEx2),
                                                                      null, null, MessageBoxLogic.PASSWORD.INVALID);
                                }
                                else if (packet.HasSzStrEx1)
                                {
                                    string szStrEx1 = ConverUtil.gbkToUtf8String(packet.SzStrEx1.ToByteArray());
                                    MessageBoxLogic.OpenOKBox(StrDictionary.GetClientDictionaryString(packet.NNoticeID, szStr, szStrEx1),
                                                                      null, null, MessageBoxLogic.PASSWORD.INVALID);
                                }
                                else
                                {
                                    MessageBoxLogic.OpenOKBox(StrDictionary.GetClientDictionaryString(packet.NNoticeID, szStr), null, null, MessageBoxLogic.PASSWORD.INVALID);
                                }
                            }
                            else
                            {
                                MessageBoxLogic.OpenOKBox(StrDictionary.GetClientDictionaryString(packet.NNoticeID), null, null, MessageBoxLogic.PASSWORD.INVALID);
                            }
                        }
                        else if (packet.HasSzStr)
                        {
                            // Without an ID, the converted string is shown twice: once in the
                            // rolling broadcast and once in an OK box. There is no "#{" resolution
                            // and no null check on this path.
                            string szStr = ConverUtil.gbkToUtf8String(packet.SzStr.ToByteArray());
                            DJRollNotice.AddNotice(szStr, 1, false, false);
                            MessageBoxLogic.OpenOKBox(szStr, null, null, MessageBoxLogic.PASSWORD.INVALID);
                        }                        
                        break;
                    }
                // Unknown notice types are ignored.
                default:
                    break;
            }
            
            // Returns 2 after any handled type, a suppressed notice or an unknown type. Only a
            // null packet gives 0.
            return 2;
        }
    }
}
