/*
 * Applies a server item-change packet to the client item container. Bits of NChangeDesc choose
 * removal, creation or in-place update, and every field the packet carries is copied onto the
 * item. Afterwards the Lua OnItemChanged hook is called. Count increases queue the item's ID once
 * per added unit through AddNeedFastUseItem, unless bit 524288 is set. Forge-menu sounds play only
 * when the game manager exists and the forge menu is open.
 */
using System;
using UnityEngine;

namespace SPacket.SocketInstance
{
  public class GC_ITEM_CHANGEDHandler : Ipacket
  {
    public uint Execute(PacketDistributed ipacket)
    {
      GC_Item_Changed gc_Item_Changed = (GC_Item_Changed) ipacket;
      // Returns 0 only for a null packet; if no client container exists, nothing changes and 2 is
      // still returned.
      if (gc_Item_Changed == null)
        return 0;
      ClientCI clientCi = ClientNetMng.GetInstance().clientCI;
      if (clientCi != null)
      {
        bool flag1 = false;
        ushort itemIndex = (ushort) gc_Item_Changed.WID;
        // num1 is 1 when bit 524288 is set, and while it is 1 neither fast-use loop below runs.
        int num1 = ((int) gc_Item_Changed.NChangeDesc & 524288) != 0 ? 1 : 0;
        // Bit value 2 takes the removal path. The item is fetched before RemoveItem so the Lua
        // hook still gets its object and old position; an unknown ID reports nothing.
        if (((int) gc_Item_Changed.NChangeDesc & 2) != 0)
        {
          SItemUnitClient itemById = clientCi.GetItemByID(itemIndex);
          clientCi.RemoveItem(itemIndex);
          if (itemById != null)
          {
            LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "ItemEventLogicManager", null, "OnItemChanged", (object) itemById, (object) itemById.Pos, (object) gc_Item_Changed.NChangeDesc);
            if ((UnityEngine.Object) FastUseItemManager.Instance != (UnityEngine.Object) null)
              FastUseItemManager.Instance.RefreshUIOnItemChange();
          }
        }
        else
        {
          SItemUnitClient siu;
          // Bit value 1 builds a fresh item that holds only its ID, and flag1 defers adding it
          // until its fields are filled. Otherwise the existing item is looked up, and an unknown
          // ID skips every update.
          if (((int) gc_Item_Changed.NChangeDesc & 1) != 0)
          {
            siu = new SItemUnitClient();
            if (siu != null)
              siu.ID = itemIndex;
            flag1 = true;
          }
          else
            siu = clientCi.GetItemByID(itemIndex);
          if (siu != null)
          {
            if (gc_Item_Changed.HasUNewStatus)
              siu.ItemStatus = (ushort) gc_Item_Changed.UNewStatus;
            if (gc_Item_Changed.HasBNewBindType)
              siu.BindType = (byte) gc_Item_Changed.BNewBindType;
            if (gc_Item_Changed.HasBNewNum)
            {
              // Only for an existing item whose count grows: Num 3 rising to 5 queues the ID
              // twice, at indexes 3 and 4, while decreases queue nothing.
              if (!flag1 && (int) siu.Num < (int) (ushort) gc_Item_Changed.BNewNum)
              {
                for (int index = (int) siu.Num; num1 == 0 && index < (int) (ushort) gc_Item_Changed.BNewNum; ++index)
                  clientCi.AddNeedFastUseItem(siu.ID);
              }
              siu.Num = (ushort) gc_Item_Changed.BNewNum;
              // The fast-use UI refreshes only when this item's ID equals
              // FastUseItemManager.lastItemID.
              if ((UnityEngine.Object) FastUseItemManager.Instance != (UnityEngine.Object) null && (int) siu.ID == (int) FastUseItemManager.lastItemID)
                FastUseItemManager.Instance.RefreshUIOnItemChange();
            }
            if (gc_Item_Changed.HasBNewFlagNum)
              siu.FlagNum = (byte) gc_Item_Changed.BNewFlagNum;
            if (gc_Item_Changed.HasBNewTraitNum)
              siu.TraitNum = (byte) gc_Item_Changed.BNewTraitNum;
            if (gc_Item_Changed.HasWNewType)
              siu.Type = (ushort) gc_Item_Changed.WNewType;
            if (gc_Item_Changed.HasWNewNeedLevel)
              siu.NeedLevel = (ushort) gc_Item_Changed.WNewNeedLevel;
            if (gc_Item_Changed.HasUNewRefineExp)
            {
              siu.RefineExp = gc_Item_Changed.UNewRefineExp;
              // The experience sound is skipped when the same packet also sets a refine level, so
              // a level-up plays only the level sound below.
              if ((UnityEngine.Object) GameManager.gameManager != (UnityEngine.Object) null && !gc_Item_Changed.HasWNewRefineLevel && (UnityEngine.Object) UIManager.Instance().GetUIGameObject(UIInfo.ForgeMenu) != (UnityEngine.Object) null)
                GameManager.gameManager.SoundManager.PlaySoundEffect(271, 1f);
            }
            if (gc_Item_Changed.HasWNewRefineLevel)
            {
              siu.RefineLevel = (ushort) gc_Item_Changed.WNewRefineLevel;
              if ((UnityEngine.Object) GameManager.gameManager != (UnityEngine.Object) null && (UnityEngine.Object) UIManager.Instance().GetUIGameObject(UIInfo.ForgeMenu) != (UnityEngine.Object) null)
                GameManager.gameManager.SoundManager.PlaySoundEffect(270, 1f);
            }
            if (gc_Item_Changed.HasWNewReinforceLevel)
              siu.ReinforceLevel = (ushort) gc_Item_Changed.WNewReinforceLevel;
            if (gc_Item_Changed.HasWNewAdvancedLevel)
              siu.AdvancedLevel = (byte) gc_Item_Changed.WNewAdvancedLevel;
            if (gc_Item_Changed.HasUNewModelID)
              siu.ModelID = gc_Item_Changed.UNewModelID;
            // Flags and traits are overwritten by index from 0, and trait pairs where either side
            // is null are skipped.
            for (int index = 0; index < gc_Item_Changed.bNewFlagsCount; ++index)
              siu.SetFlag(index, (byte) gc_Item_Changed.GetBNewFlags(index));
            for (int index = 0; index < (int) gc_Item_Changed.aNewTraitCount; ++index)
            {
              SItemTraitClient trait = siu.GetTrait(index);
              SItemTraitPB itemTraitPb = gc_Item_Changed.GetANewTrait(index);
              if (trait != null && itemTraitPb != null)
              {
                trait.AtbType = (ushort) itemTraitPb.WAtbType;
                trait.Data = itemTraitPb.WData;
                trait.ExtData = itemTraitPb.WExtData;
                trait.ExtData1 = itemTraitPb.WExtData1;
                trait.Type = (byte) itemTraitPb.BType;
                trait.TraitDesc = (byte) itemTraitPb.BTraitDesc;
              }
            }
            if (gc_Item_Changed.HasUCombatStrength)
              siu.CombatPower = gc_Item_Changed.UCombatStrength;
            if (gc_Item_Changed.HasULongHun)
              siu.LongHun = (ushort) gc_Item_Changed.ULongHun;
            if (gc_Item_Changed.HasUSuitID)
              siu.SuitID = (ushort) gc_Item_Changed.USuitID;
            // The position from before any move is kept so the Lua hook receives the old slot.
            ushort pos = siu.Pos;
            // A new item gets WNewPos, is added, then placed with ChangeItemPos, and queues one
            // fast-use entry per unit; BNewNum 3 gives three calls.
            if (flag1)
            {
              siu.Pos = (ushort) gc_Item_Changed.WNewPos;
              clientCi.AddItem(siu);
              clientCi.ChangeItemPos(siu, (ushort) gc_Item_Changed.WNewPos);
              for (int index = 0; num1 == 0 && index < (int) (byte) gc_Item_Changed.BNewNum; ++index)
                clientCi.AddNeedFastUseItem(siu.ID);
            }
            else if (gc_Item_Changed.HasWNewPos)
            {
              // An existing item moves only when WNewPos is present.
              clientCi.ChangeItemPos(siu, (ushort) gc_Item_Changed.WNewPos);
              if ((UnityEngine.Object) FastUseItemManager.Instance != (UnityEngine.Object) null && (int) siu.ID == (int) FastUseItemManager.lastItemID)
                FastUseItemManager.Instance.RefreshUIOnItemChange();
            }
            // Tested on the position after any move: a gem-type item in a gem slot plays a sound
            // while the forge menu is open.
            if (siu != null && SItemUnitClient.IsItemInGemItem(siu.Pos) && SItemUnitClient.IsItemGem(siu.Type))
            {
              if ((UnityEngine.Object) GameManager.gameManager != (UnityEngine.Object) null && (UnityEngine.Object) UIManager.Instance().GetUIGameObject(UIInfo.ForgeMenu) != (UnityEngine.Object) null)
                GameManager.gameManager.SoundManager.PlaySoundEffect(273, 1f);
            }
            // For a new item, pos is whatever the fresh object held before WNewPos was assigned.
            LuaManager.GetInstance().CallLuaFunctionScript("UIBehavior", "ItemEventLogicManager", null, "OnItemChanged", (object) siu, (object) pos, (object) gc_Item_Changed.NChangeDesc);
          }
        }
      }
      return 2;
    }
  }
}
