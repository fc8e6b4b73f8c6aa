/*
 * Handles partner summon packets for a character. Only ReqType 3 is acted on. NData1 names the
 * owner ClientCha, and an NData2 of 0 removes its partner while 1 creates or renames one. Any
 * other ReqType or NData2 is only logged. For 1, the role attribute comes from Tab_HuoBanZong for
 * NPartnerID and the name from the first PartnerData entry. A current partner with the same
 * attribute is just renamed. Otherwise the old one is removed and a new NPC is built at the
 * owner's position, linked both ways, given the owner's attributes, a title and a stage effect.
 */
using System.Text;
using GCGame.Table;
using Protocol;
using UnityEngine;
using GCGame;
using Proto;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// �����ٻ�������һ
    /// 
    /// </summary>
    public class GC_PARTNERHandler : Ipacket
    {
        public GC_PARTNERHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_Partner packet = (GC_Partner)ipacket;
            if (packet == null)
                return 0;

            uint reqType = packet.ReqType;
            // ReqType 3 is the only value handled. Every other value reaches default and is
            // logged.
            switch (reqType)
            {
                case 3:
                    {
                        // ϵͳ��֪
                        ClientCha chr = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>((int)packet.NData1);
                        // When no owner with ID NData1 is in ObjManager, nothing happens and the
                        // method still returns 2.
                        if (chr == null) break;
                        if (packet.NData2 == 0)
                        {
                            chr.RemoveMyPartner();
                        }
                        else if (packet.NData2 == 1)
                        {
                            // Role attribute 1 is used when Tab_HuoBanZong has no row for
                            // NPartnerID.
                            int m_RoleAttr = 1 ;
                            Tab_HuoBanZong huoban = TableManager.GetHuoBanZongByID((int)packet.NPartnerID, 0);
                            if (huoban != null)
                                m_RoleAttr = huoban.RoleAttrId;

                            // �ٻ�һ������
                            string chrName = "���";
                            PartnerData patner = null;
                            if (packet.patnersCount > 0)
                            {
                                patner = packet.GetPatners(0);
                                byte[] chrNameByte = patner.CName.ToByteArray();
                                byte[] UTF8CHarname = ConverUtil.gbkToUtf8(chrNameByte);
                                chrName = Encoding.UTF8.GetString(UTF8CHarname);
                            }
                           
                            // Reuse depends only on the role attribute. For example, a current
                            // partner with attribute 12 and a new attribute of 12 is renamed and
                            // its name board refreshed, while a new attribute of 13 replaces the
                            // partner.
                            if (chr.myPartner != null && chr.myPartner.objAttrID == m_RoleAttr)
                            {
                                chr.myPartner.Name = chrName;
                                if (chr.myPartner.headInfoHodler != null)
                                {
                                    chr.myPartner.headInfoHodler.RefreshClientChaNameBoard();
                                }
                            }
                            else
                            {
                                // The old partner is removed first. CleanUp then resets the init
                                // object from Obj_Init_Data.Instance before its fields are filled
                                // for the new NPC.
                                chr.RemoveMyPartner();
                                Obj_Init_Data ObjInit = Obj_Init_Data.Instance;
                                ObjInit.CleanUp();
                                ObjInit.m_fX = chr.transform.position.x;
                                ObjInit.m_fZ = chr.transform.position.z;
                                ObjInit.m_fDir = 0;
                                // freePrivateID returning -1 aborts the summon. Because the old
                                // partner was already removed above, the owner is left with no
                                // partner in that case.
                                ObjInit.m_ObjID = Singleton<ObjManager>.GetInstance().freePrivateID;
                                ObjInit.m_nProfession = 0;
                                ObjInit.m_nSex = 0;

                                if (ObjInit.m_ObjID == -1)
                                {
                                    DebugLogger.LogError("cannot alloc partner obj id");
                                    break;
                                }

                                ObjInit.m_RoleAttrID = m_RoleAttr;
                                ObjInit.m_CharID = 0;
                                Singleton<ObjManager>.GetInstance().CreateNPCPelrera(ObjInit);
                                // The new NPC is fetched back by the allocated ID. If it cannot be
                                // found, the summon stops without linking anything.
                                ClientCha m_PlayerPet = Singleton<ObjManager>.GetInstance().GetObj<ClientCha>(ObjInit.m_ObjID);
                                if (m_PlayerPet == null)
                                    break;

                                // Marks the NPC as a living, non-player member of the Partner
                                // group before it is named.
                                m_PlayerPet.GetGroup = (int)CliChaGroup.Partner;
                                // �������
                                m_PlayerPet.SetDie(false);

                                m_PlayerPet.Name = chrName;
                                m_PlayerPet.SetIsPlayer(false);

                                // ͬ��ӵ����
                                m_PlayerPet.SetChaAtb((int)enumATTRIBUTE.ATT_LEVEL, chr.GetChaAtb((int)enumATTRIBUTE.ATT_LEVEL));
                                // These calls, like the level copy above them, copy each value
                                // from the owner once at summon time. Later changes to the owner
                                // are not mirrored here.
                                m_PlayerPet.SetChaAtb((int)enumATTRIBUTE.ATT_MAXHP, chr.GetChaAtb((int)enumATTRIBUTE.ATT_MAXHP));
                                m_PlayerPet.SetChaAtb((int)enumATTRIBUTE.ATT_MAXMP, chr.GetChaAtb((int)enumATTRIBUTE.ATT_MAXMP));
                                m_PlayerPet.SetChaAtb((int)enumATTRIBUTE.ATT_DEXTERITY, chr.GetChaAtb((int)enumATTRIBUTE.ATT_DEXTERITY));
                                m_PlayerPet.SetChaAtb((int)enumATTRIBUTE.ATT_TOUGH, chr.GetChaAtb((int)enumATTRIBUTE.ATT_TOUGH));
                                m_PlayerPet.SetChaAtb((int)enumATTRIBUTE.ATT_INTELLECT, chr.GetChaAtb((int)enumATTRIBUTE.ATT_INTELLECT));
                                m_PlayerPet.SetChaAtb((int)enumATTRIBUTE.ATT_WIND, chr.GetChaAtb((int)enumATTRIBUTE.ATT_WIND));
                                m_PlayerPet.SetChaAtb((int)enumATTRIBUTE.ATT_LUCKY, chr.GetChaAtb((int)enumATTRIBUTE.ATT_LUCKY));
                                m_PlayerPet.SetChaAtb((int)enumATTRIBUTE.ATT_MOVESPD, chr.GetChaAtb((int)enumATTRIBUTE.ATT_MOVESPD));
                                m_PlayerPet.SetChaAtb((int)enumATTRIBUTE.ATT_AISTYLE, chr.GetChaAtb((int)enumATTRIBUTE.ATT_AISTYLE));

                                // The owner and the partner reference each other. The partner's
                                // OnOtherChaModelState also subscribes to the owner's
                                // onShowStateChanged.
                                chr.myPartner = m_PlayerPet;
                                m_PlayerPet.myOwner = chr;

                                chr.onShowStateChanged += m_PlayerPet.OnOtherChaModelState;

                                // The title is taken from dictionary key #{14515} with the owner's
                                // name as the only argument.
                                m_PlayerPet.Title = StrDictionary.GetClientDictionaryString("#{14515}", new string[] { chr.Name });

                                if (patner != null)
                                {
                                    // ��Чϵͳ���ӵ��Ϊ0 ������Ʒ
                                    int EffectId = 0;
                                    // The stage effect is played only when a partner entry exists.
                                    // EffectId stays 0 when Tab_HuoBanEffect has no row for
                                    // NStage, and 0 is still passed to PlayEffect. The effect goes
                                    // on the "SkillEffectPos2" child, and its global ID is stored
                                    // in partnerEffectGlobalID.
                                    Tab_HuoBanEffect huobanEffect = TableManager.GetHuoBanEffectByID((int)patner.NStage, 0);
                                    if (huobanEffect != null)
                                    {
                                        EffectId = huobanEffect.EffectID;
                                    }

                                    // ���Ų�����Ч
                                    GameManager.gameManager.EffectManager.PlayEffect(
                                            EffectId,
                                            GlobalFunction.FindChildByName(m_PlayerPet.transform, "SkillEffectPos2", false).gameObject,
                                            new Vector3(0, 0, 0),
                                            Quaternion.Euler(0, 0, 0),
                                            -1,
                                            out m_PlayerPet.partnerEffectGlobalID,
                                            m_PlayerPet.gameObject.layer,
                                            false,
                                            1.0f);
                                }
                            }
                        }
                        else
                        {
                            // NData2 values other than 0 and 1 are reported and ignored.
                            DebugLogger.LogError("unknow partner summon type");
                        }
                        break;
                    }
                default:
                    DebugLogger.LogError("partner error packet");
                    break;
            }


            // Returns 2 on every non-null path, including the logged errors and failed
            // allocations.
            return 2;
        }
    }
}
