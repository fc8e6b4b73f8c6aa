/*
 * Shows another player's profile. A packet with a non-empty name opens the OtherPlayerMenu UI, and
 * its callback fills the menu through OTHER_PLAYER_DATAHandler. An empty name shows a centre
 * notice built from dictionary key {#4948} instead. The filler takes level and profession from the
 * attribute list, writes name, level, VIP and power texts, rebuilds each equipment cell from the
 * item list, and sets the model from ModelID, the equip IDs and the profession.
 */
using GCGame.Table;
using Protocol;
using UnityEngine;
using GCGame;

namespace SPacket.SocketInstance
{
    /// <summary>
    /// ��������������Ϣ
    /// </summary>
    public class GC_OTHER_PLAYER_DATAHandler : Ipacket
    {
        public GC_OTHER_PLAYER_DATAHandler()
        {
        }

        public uint Execute(PacketDistributed ipacket)
        {
            GC_OTHER_PLAYER_DATA packet = (GC_OTHER_PLAYER_DATA)ipacket;
            if (packet == null)
                return 0;

            if (packet.Name.Length > 0)
            {
				// The lambda captures the packet, so filling happens when ShowUI invokes the
				// callback rather than here. The callback ignores bSuccess and param.
				UIManager.ShowUI(UIInfo.OtherPlayerMenu, (bSuccess, param) => OTHER_PLAYER_DATAHandler(packet));
			}
			else
			{
				CentreNoticeLogic.AddNotice(StrDictionary.GetClientDictionaryString("{#4948}"));
				return 2;
			}
            
            return 2;
        }

        /// <summary>
        /// ���UI
        /// </summary>
        /// <param name="packet"></param>
        public void OTHER_PLAYER_DATAHandler(GC_OTHER_PLAYER_DATA packet)
        {
            OtherPlayerMenuLogic menu = OtherPlayerMenuLogic.instance;
            // Without a live OtherPlayerMenuLogic.instance, the menu is left unfilled.
            if (menu == null)
                return;
            int level = 0, profession = 0;
            // Each matching entry overwrites the previous value, and a missing type leaves 0. For
            // example, attributes [Level=30, Profesion=2] give level 30 and profession 2.
            foreach (OTHER_PLAYER_ATB_DATA atb in packet.atbsList)
            {
                if (atb.Atbtype == (uint)GlobalDefine.CharAtb.ChgAtb_Level)
                    level = (int)atb.Atbvalue;
                else if (atb.Atbtype == (uint)GlobalDefine.CharAtb.ChgAtb_Profesion)
                    profession = (int)atb.Atbvalue;
            }
            // The name bytes are converted from GBK to UTF-8 bytes and then decoded as UTF-8.
            menu.playername.text = System.Text.Encoding.UTF8.GetString(ConverUtil.gbkToUtf8(packet.Name.ToByteArray()));
            menu.level.text = level.ToString();
            menu.VIP.text = packet.VIP.ToString();
            menu.power.text = packet.Power.ToString();

            // The menu is set up with ItemCell_Equip_Max cells starting at ItemPos_EquipBegin
            // before any item is placed in a cell.
            menu.Init((int)ItemDefine.ItemCell_Equip_Max, (int)ItemDefine.ItemCell_Equip_Max, GlobalDefine.ItemPos_EquipBegin);
            menu.InitEquipCell();
            foreach (GC_OTHER_PLAYER_ITEM item in packet.itemList)
            {
                SItemUnitClient siu = new SItemUnitClient();
                // These casts narrow the packet values in C#'s default unchecked context. For
                // example, a WID of 70000 becomes 4464 as a ushort.
                siu.ID = (ushort)item.WID;
                siu.Pos = (ushort)item.WNewPos;
                siu.ItemStatus = (ushort)item.UNewStatus;
                siu.BindType = (byte)item.BNewBindType;
                siu.Num = (ushort)item.BNewNum;
                siu.FlagNum = (byte)item.BNewFlagNum;
                siu.TraitNum = (byte)item.BNewTraitNum;
                siu.Type = (ushort)item.WNewType;
                siu.NeedLevel = (ushort)item.WNewNeedLevel;
                siu.RefineExp = item.UNewRefineExp;
                siu.RefineLevel = (ushort)item.WNewRefineLevel;
                siu.ReinforceLevel = (ushort)item.WNewReinforceLevel;
                siu.AdvancedLevel = (byte)item.WNewAdvancedLevel;
                siu.ModelID = item.WModelID;
                siu.CombatPower = item.UCombatStrength;
                // Flags are copied up to bNewFlagsCount, not up to FlagNum.
                for (int index = 0; index < item.bNewFlagsCount; ++index)
                    siu.SetFlag(index, (byte)item.GetBNewFlags(index));
                for (int index = 0; index < item.aNewTraitCount; ++index)
                {
                    // A trait index is skipped when either the client trait slot or the packet
                    // trait is null.
                    SItemTraitClient trait = siu.GetTrait(index);
                    SItemTraitPB itemTraitPb = item.GetANewTrait(index);
                    if (trait != null && itemTraitPb != null)
                    {
                        trait.AtbType = (ushort)itemTraitPb.WAtbType;
                        trait.Data = itemTraitPb.WData;
                        trait.ExtData = itemTraitPb.WExtData;
                        trait.ExtData1 = itemTraitPb.WExtData1;
                        trait.Type = (byte)itemTraitPb.BType;
                        trait.TraitDesc = (byte)itemTraitPb.BTraitDesc;
                    }
                }
                // Each item lands in the cell named by its own Pos, so a later item with the same
                // Pos replaces an earlier one.
                menu.SetItemCellData(siu.Pos, siu);
            }
            // The equip IDs are copied into a fresh array of the list's length for SetModel.
            int[] equips = new int[packet.equipsList.Count];
            packet.equipsList.CopyTo(equips, 0);
            menu.SetModel(packet.ModelID, equips, profession);
        }
    }
}
