using System;
using System.Collections.Generic;
using UnityEngine;
using GCGame.Table;

/// <summary>
/// One item as the client holds it (filled by GC_ITEM_CHANGED, or built from Tab_ItemBase for display),
/// plus the static item rules keyed by position (GlobalDefine.ItemPos_*) and item type (Tab_ItemBase.Type).
/// Item types are numbered by class, Type / 100: 1 equipment (101..108 fit the equip positions 551..558 in
/// order), 2 mount equipment, 3 drugs, 4 usable items, 5 items used through another window, 6 task items
/// (shown as NPC icons), 10 gems (1001..1010 normal, 1021..1030 slot gems), 11 FuShi (QiHun), 12 materials
/// (1203 is GlobalDefine.ItemType_RefineMaterial), 13 fashion (can be copied).
/// </summary>
public class SItemUnitClient : IComparable<SItemUnitClient>
{
    public delegate bool IsItemFunc(ushort param);
    public delegate bool IsItemFuncEx(SItemUnitClient item);

    public const int MaxGemNum = GlobalDefine.ItemPos_GemItemMaxNum + GlobalDefine.ItemPos_CanGemEquipPosNum;
    public const int MaxFuShiNum = GlobalDefine.ItemPos_MaxQiHunNumPerEquip;

    public ushort ID;
    public uint ModelID;
    public ushort Pos = GlobalDefine.ItemPos_Invalid;
    public ushort ItemStatus;
    public byte BindType;
    public ushort Num;
    public byte PackID;
    public byte FlagNum;
    public byte TraitNum;
    public ushort Type;
    public ushort NeedLevel;
    public uint RefineExp;
    public ushort RefineLevel;
    public ushort ReinforceLevel;
    public byte AdvancedLevel;
    public ushort LongHun;
    public ushort SuitID;
    public uint CombatPower;
    public byte HaveGem;
    public byte HaveFuShi;
    public short OwnerSex = -1;
    // Four gem spirit properties for each of the four gem slots of an equip position.
    public int[] gemSpiritInfo = new int[GlobalDefine.ItemPos_MaxGemNumPerEquip * 4];

    byte[] m_Flags = new byte[GlobalDefine.ItemMaxFlagNum];
    SItemTraitClient[] m_Traits = new SItemTraitClient[GlobalDefine.ItemMaxTraitNum];
    uint[] m_Gems = new uint[MaxGemNum];
    uint[] m_FuShi = new uint[MaxFuShiNum];
    uint[] m_FuShiLevel = new uint[MaxFuShiNum];

    public SItemUnitClient()
    {
        for (int i = 0; i < m_Traits.Length; i++)
            m_Traits[i] = new SItemTraitClient();
    }

    // Bag order: by position, then by id.
    public int CompareTo(SItemUnitClient other)
    {
        if (other == null)
            return -1;
        if (Pos != other.Pos)
            return Pos < other.Pos ? -1 : 1;
        return ID.CompareTo(other.ID);
    }

    public void SetFlag(int flag, byte value)
    {
        if (flag >= 0 && flag < m_Flags.Length)
            m_Flags[flag] = value;
    }

    public byte GetFlag(int flag) { return flag >= 0 && flag < m_Flags.Length ? m_Flags[flag] : (byte)0; }
    public byte GetFlag(GlobalDefine.ItemFlag flag) { return GetFlag((int)flag); }

    // A value kept in count consecutive flag bytes, lowest byte first.
    public int GetFlags(int flag, int count)
    {
        int value = 0;
        for (int i = count - 1; i >= 0; i--)
            value = (value << 8) | GetFlag(flag + i);
        return value;
    }

    public int GetFlags(GlobalDefine.ItemFlag flag, int count) { return GetFlags((int)flag, count); }

    public bool IsHaveStatus(GlobalDefine.ItemStatus status) { return (ItemStatus & (ushort)status) != 0; }

    public SItemTraitClient GetTrait(int index)
    {
        if (index < 0 || index >= TraitNum || index >= m_Traits.Length)
            return null;
        return m_Traits[index];
    }

    public SItemTraitClient GetTrait(byte classification, ushort id)
    {
        for (int i = 0; i < TraitNum && i < m_Traits.Length; i++)
            if (m_Traits[i].Type == classification && m_Traits[i].AtbType == id)
                return m_Traits[i];
        return null;
    }

    public uint GetTraitData(byte classification, ushort id)
    {
        SItemTraitClient trait = GetTrait(classification, id);
        return trait != null ? trait.Data : 0u;
    }

    public void SetGemData(int gemPos, uint modelId)
    {
        if (gemPos < 0 || gemPos >= m_Gems.Length)
            return;
        m_Gems[gemPos] = modelId;
        if (modelId > 0)
            HaveGem = 1;
    }

    public uint[] GetGemList() { return m_Gems; }
    // True when the item carries its own gem list (another player's item, a link); else the gems are read from the bag.
    public bool isHasGem() { return HaveGem != 0; }

    public void SetFuShiData(int idx, uint modelId, uint level)
    {
        if (idx < 0 || idx >= m_FuShi.Length)
            return;
        m_FuShi[idx] = modelId;
        m_FuShiLevel[idx] = level;
        if (modelId > 0)
            HaveFuShi = 1;
    }

    public uint[] GetFuShiList() { return m_FuShi; }
    public uint[] GetFuShiLevelList() { return m_FuShiLevel; }
    public bool isHasFuShi() { return HaveFuShi != 0; }

    public static string GetItemTipsText(int instanceID)
    {
        Tab_ItemBase itemBase = TableManager.GetItemBaseByID(instanceID);
        return itemBase != null ? itemBase.TipsDesc : string.Empty;
    }

    public static string GetItemName(int itemModelId)
    {
        Tab_ItemBase itemBase = TableManager.GetItemBaseByID(itemModelId);
        return itemBase != null ? itemBase.Name : string.Empty;
    }

    static bool InRange(int pos, int begin, int end) { return pos >= begin && pos <= end; }

    // Worn on the body (the eight equip positions).
    public static bool IsItemInEquip(int pos) { return InRange(pos, GlobalDefine.ItemPos_EquipBegin, GlobalDefine.ItemPos_EquipEnd); }

    public static bool IsMountItemInEquip(int pos) { return InRange(pos, GlobalDefine.ItemPos_MountEquipBegin, GlobalDefine.ItemPos_MountEquipEnd); }
    public static bool IsFuShiItemInEquip(int pos) { return InRange(pos, GlobalDefine.ItemPos_EquipQiHunBegin, GlobalDefine.ItemPos_EquipQiHunEnd); }
    public static bool IsItemInBag(int pos) { return InRange(pos, GlobalDefine.ItemPos_BagBegin, GlobalDefine.ItemPos_BagEnd); }
    public static bool IsItemInWareHouse(int pos) { return InRange(pos, GlobalDefine.ItemPos_WareHouseBegin, GlobalDefine.ItemPos_WareHouseEnd); }
    public static bool IsItemInGemItem(int pos) { return InRange(pos, GlobalDefine.ItemPos_GemItemBegin, GlobalDefine.ItemPos_GemItemEnd_Zhuan); }
    public static bool IsItemInQiHunBag(int pos) { return InRange(pos, GlobalDefine.ItemPos_QiHunBegin, GlobalDefine.ItemPos_QiHunEnd); }
    public static bool IsItemEquiped(int pos) { return IsItemInEquip(pos); }
    public static bool IsMountItemEquiped(int pos) { return IsMountItemInEquip(pos); }
    public static bool IsFuShiItemEquiped(int pos) { return IsFuShiItemInEquip(pos); }

    static int ItemClass(int type) { return type / 100; }

    public static bool IsItemDrug(int type) { return ItemClass(type) == 3; }
    public static bool IsItemCanUse(int type) { return IsItemDrug(type) || ItemClass(type) == 4; }
    public static bool IsItemEquip(int type) { return type >= 101 && type < 101 + GlobalDefine.ItemPos_EquipItemMaxNum; }
    public static bool IsItemMountEquip(int type) { return ItemClass(type) == 2; }
    public static bool IsNeedUseJump(int type) { return ItemClass(type) == 5; }
    public static bool IsItemNpcIcon(int type) { return ItemClass(type) == 6; }
    public static bool IsItemGem(int type) { return InRange(type, 1001, 1010) || InRange(type, 1021, 1030); }
    public static bool IsItemFuShi(int type) { return ItemClass(type) == 11; }
    public static bool IsIntensifyMaterials(int type) { return ItemClass(type) == 12; }

    // A mount equipment below orange quality can still be advanced.
    public static bool IsItemMountCanEvo(int itemModelID)
    {
        Tab_ItemBase itemBase = TableManager.GetItemBaseByID(itemModelID);
        return itemBase != null && IsItemMountEquip(itemBase.Type) && itemBase.Quality < (int)GlobalDefine.ItemQuality.Orange;
    }

    // The equip position that an equipment fits; ItemPos_Invalid for anything else.
    public static ushort GetFitEquipPos(uint modelID)
    {
        Tab_ItemBase itemBase = TableManager.GetItemBaseByID((int)modelID);
        if (itemBase == null || !IsItemEquip(itemBase.Type))
            return GlobalDefine.ItemPos_Invalid;
        return (ushort)(GlobalDefine.ItemPos_EquipBegin + itemBase.Type - 101);
    }

    public static ushort GetQiHunBeginPosByCurEquipPos(ushort curEquipPos)
    {
        if (!IsItemEquiped(curEquipPos))
            return GlobalDefine.ItemPos_Invalid;
        return (ushort)(GlobalDefine.ItemPos_EquipQiHunBegin + (curEquipPos - GlobalDefine.ItemPos_EquipBegin) * GlobalDefine.ItemPos_MaxQiHunNumPerEquip);
    }

    public static ushort GetQiHunNumByCurEquipPos(ushort curEquipPos)
    {
        return (ushort)(IsItemEquiped(curEquipPos) ? GlobalDefine.ItemPos_MaxQiHunNumPerEquip : 0);
    }

    // fromInscribeTo picks the single slot gem position of the equip instead of its four normal gem positions.
    public static ushort GetGemItemBeginPosOfCurEquipPos(ushort itemPos, bool fromInscribeTo)
    {
        if (!IsItemEquiped(itemPos))
            return GlobalDefine.ItemPos_Invalid;
        int index = itemPos - GlobalDefine.ItemPos_EquipBegin;
        if (fromInscribeTo)
            return (ushort)(GlobalDefine.ItemPos_GemItemBegin_Zhuan + index * GlobalDefine.ItemPos_MaxGemNumPerEquip_Zhuan);
        return (ushort)(GlobalDefine.ItemPos_GemItemBegin + index * GlobalDefine.ItemPos_MaxGemNumPerEquip);
    }

    public static ushort GetGemNumOfCurEquipPos(ushort itemPos, bool fromInscribeTo)
    {
        if (!IsItemEquiped(itemPos))
            return 0;
        return (ushort)(fromInscribeTo ? GlobalDefine.ItemPos_MaxGemNumPerEquip_Zhuan : GlobalDefine.ItemPos_MaxGemNumPerEquip);
    }

    public static bool IsItemCanReinforce(uint itemModelID)
    {
        Tab_ItemBase itemBase = TableManager.GetItemBaseByID((int)itemModelID);
        return itemBase != null && itemBase.ReinforceLimit > 0;
    }

    public static bool IsItemCanReinforce(int itemModelID) { return itemModelID >= 0 && IsItemCanReinforce((uint)itemModelID); }

    public static bool IsTtemCanRefine(uint itemModelID)
    {
        Tab_ItemBase itemBase = TableManager.GetItemBaseByID((int)itemModelID);
        return itemBase != null && itemBase.RefineLimit > 0;
    }

    public static bool IsTtemCanRefine(int itemModelID) { return itemModelID >= 0 && IsTtemCanRefine((uint)itemModelID); }

    // Fashion in the player's own bag can be copied.
    public static bool IsItemCanCopy(SItemUnitClient itemUnitClient)
    {
        if (itemUnitClient == null || itemUnitClient.ID == 0)
            return false;
        return ItemClass(itemUnitClient.Type) == 13 && IsItemInBag(itemUnitClient.Pos);
    }

    // Unbound items of the player's own bag can be put up for consignment.
    public static bool IsItemCanConsignment(SItemUnitClient itemUnitClient)
    {
        if (itemUnitClient == null || itemUnitClient.ID == 0)
            return false;
        return itemUnitClient.BindType != (byte)GlobalDefine.ItemBindType.Bind && IsItemInBag(itemUnitClient.Pos)
            && TableManager.GetItemBaseByID((int)itemUnitClient.ModelID) != null;
    }

    public static bool IsItemCanSell(uint itemModelID)
    {
        Tab_ItemBase itemBase = TableManager.GetItemBaseByID((int)itemModelID);
        return itemBase != null && itemBase.SellValue > 0;
    }

    // A mount equipment's suit counts when it is worn and enough worn mount items share its suit.
    public static bool IsMountItemActive(ushort itemPos)
    {
        ClientCI clientCI = ClientCI.GetClientCI();
        if (!IsMountItemEquiped(itemPos) || clientCI == null)
            return false;
        SItemUnitClient item = clientCI.GetItemByPos(itemPos);
        if (item == null || item.SuitID == 0)
            return false;
        Tab_ItemSuit suit = TableManager.GetItemSuitByID(item.SuitID);
        if (suit == null)
            return false;
        int count = 0;
        foreach (SItemUnitClient other in clientCI.ItemPosDic.Values)
            if (other.SuitID == item.SuitID && IsMountItemEquiped(other.Pos))
                count++;
        return count >= suit.GetNumbyIndex(0);
    }

    public static string GetItemTextColorByModelID(int modelID)
    {
        Tab_ItemBase itemBase = TableManager.GetItemBaseByID(modelID);
        Color color = GetItemColor(itemBase != null ? itemBase.Quality : 0);
        return string.Format("[{0:x2}{1:x2}{2:x2}]", Mathf.RoundToInt(color.r * 255), Mathf.RoundToInt(color.g * 255), Mathf.RoundToInt(color.b * 255));
    }

    // Colour of an item quality (GlobalDefine.ItemQuality); white for unknown ones.
    public static Color GetItemColor(int quality)
    {
        switch ((GlobalDefine.ItemQuality)quality)
        {
            case GlobalDefine.ItemQuality.Green: return new Color(0.2f, 0.85f, 0.2f);
            case GlobalDefine.ItemQuality.Blue: return new Color(0, 0.65f, 1);
            case GlobalDefine.ItemQuality.Purple: return new Color(0.75f, 0.48f, 1);
            case GlobalDefine.ItemQuality.Orange: return new Color(1, 0.39f, 0);
            case GlobalDefine.ItemQuality.Red: return new Color(1, 0.15f, 0.15f);
            case GlobalDefine.ItemQuality.Yellow: return new Color(1, 0.85f, 0.1f);
            default: return new Color(1, 1, 1);
        }
    }

    // Cell frame sprite of an item quality.
    public static string GetBoarderSpriteName(int quality)
    {
        if (quality <= (int)GlobalDefine.ItemQuality.None || quality > (int)GlobalDefine.ItemQuality.Yellow)
            quality = (int)GlobalDefine.ItemQuality.White;
        return "Common_frame_quality_" + ((GlobalDefine.ItemQuality)quality).ToString().ToLower();
    }

    // A display item (rewards, shop, mail) made from the item table: one piece with its base traits.
    public static SItemUnitClient GetSItemDataByModelID(uint modelID)
    {
        Tab_ItemBase itemBase = TableManager.GetItemBaseByID((int)modelID);
        if (itemBase == null)
            return null;
        SItemUnitClient item = new SItemUnitClient();
        item.ModelID = modelID;
        item.Type = (ushort)itemBase.Type;
        item.Num = 1;
        for (int i = 0; i < GlobalDefine.MaxBaseTraitNum && i < itemBase.getBasisCount(); i++)
        {
            if (itemBase.GetBasisbyIndex(i) <= 0)
                continue;
            SItemTraitClient trait = item.m_Traits[item.TraitNum++];
            trait.Type = (byte)GlobalDefine.ItemTraitType.Base;
            trait.AtbType = (ushort)itemBase.GetBasisbyIndex(i);
            trait.Data = (uint)itemBase.GetInitialbyIndex(i);
        }
        return item;
    }

    // Combat power of the item's traits, counting the extra data (gems, spirits) too.
    public static uint CalcCombatPower(SItemUnitClient itemUnitClient) { return CalcPower(itemUnitClient, true); }
    public static uint CalcCombatPowerIgnoreExtData(SItemUnitClient itemUnitClient) { return CalcPower(itemUnitClient, false); }

    static uint CalcPower(SItemUnitClient item, bool withExtData)
    {
        if (item == null)
            return 0;
        float power = 0;
        for (int i = 0; i < item.TraitNum && i < item.m_Traits.Length; i++)
        {
            SItemTraitClient trait = item.m_Traits[i];
            long data = trait.Data + (withExtData ? (long)trait.ExtData + trait.ExtData1 : 0);
            ClientCI.CalcComBatStrengthByAtbChange(trait.AtbType, (int)data, ref power, true);
        }
        return (uint)Mathf.Max(0, power);
    }

    // Whether an attribute counts for combat power; value turns into its combat power.
    public static bool IsCombatStrengthAtb(int type, ref float value)
    {
        float power = 0;
        if (!ClientCI.CalcComBatStrengthByAtbChange(type, 0, ref power, true))
            return false;
        float ratio = 0;
        ClientCI.CalcComBatStrengthByAtbChange(type, 1, ref ratio, true);
        value *= ratio;
        return true;
    }

    // Tab_ItemReinfoce is keyed by reinforce level; its AddValue columns are the base trait additions of that level.
    public Tab_ItemReinfoce GetReinforceNextLevlData() { return TableManager.GetItemReinfoceByID(ReinforceLevel + 1); }

    public int GetReinforceNextLevlAddValue(int propIndex)
    {
        Tab_ItemReinfoce next = GetReinforceNextLevlData();
        return next != null && propIndex >= 0 && propIndex < next.AddValue.Length ? next.AddValue[propIndex] : 0;
    }

    // Tab_ItemRefine is keyed by refine level; Materials1 is the experience that level takes. RefineExp is the
    // experience the item has gained in all.
    public int GetEquipRefineActualExp() { return (int)RefineExp; }

    public int GetEquipRefineTotalExp()
    {
        int total = 0;
        for (int level = 1; level <= RefineLevel; level++)
        {
            Tab_ItemRefine refine = TableManager.GetItemRefineByID(level);
            if (refine != null)
                total += refine.Materials1;
        }
        return total;
    }

    public int GetCurLevelLeftRefineExp() { return Math.Max(0, GetEquipRefineActualExp() - GetEquipRefineTotalExp()); }

    public int GetRefineAddValueByLevel(int curLevel, int propIndex)
    {
        return (int)GetItemRefineInitialValue(ModelID, (ushort)propIndex) * curLevel;
    }

    public int GetRefineNextLevelAddValue(int propIndex)
    {
        return GetRefineAddValueByLevel(RefineLevel + 1, propIndex) - GetRefineAddValueByLevel(RefineLevel, propIndex);
    }

    public static uint GetItemBasisInitialValue(uint modelId, ushort propIndex)
    {
        Tab_ItemBase itemBase = TableManager.GetItemBaseByID((int)modelId);
        return itemBase != null && propIndex < itemBase.getBasisCount() ? (uint)itemBase.GetInitialbyIndex(propIndex) : 0u;
    }

    public static uint GetItemRefineInitialValue(uint modelId, ushort propIndex)
    {
        Tab_ItemBase itemBase = TableManager.GetItemBaseByID((int)modelId);
        return itemBase != null && propIndex < itemBase.RefineInitial.Length ? (uint)itemBase.RefineInitial[propIndex] : 0u;
    }

    // The random trait pool of an item lists attributes (RandomAtb) with their value range; an attribute may
    // appear several times, num picks its num-th range (0 at creation, later ones for rewashing).
    public static void GetItemRadomTraitValueHelper(uint modelId, ushort curEvent, int num, out uint min, out uint max)
    {
        min = max = 0;
        Tab_ItemBase itemBase = TableManager.GetItemBaseByID((int)modelId);
        if (itemBase == null)
            return;
        for (int i = 0; i < itemBase.RandomAtb.Length; i++)
        {
            if (itemBase.RandomAtb[i] != curEvent || num-- > 0)
                continue;
            min = (uint)itemBase.RandomMin[i];
            max = (uint)itemBase.RandomMax[i];
            return;
        }
    }

    public static void GetItemRadomTraitValue(uint modelId, ushort curEvent, out uint min, out uint max)
    {
        GetItemRadomTraitValueHelper(modelId, curEvent, 0, out min, out max);
    }

    public static void GetItemRewashRadomTraitValue(uint modelId, ushort curEvent, int num, out uint min, out uint max)
    {
        GetItemRadomTraitValueHelper(modelId, curEvent, num, out min, out max);
    }

    // A random trait is a percentage when its attribute is (Tab_GameAtb.IsCent) and the item's pool holds it.
    public static void GetItemRadomTraitIsPercentageHelper(uint modelId, ushort curEvent, int num, out bool isPercentage)
    {
        uint min, max;
        GetItemRadomTraitValueHelper(modelId, curEvent, num, out min, out max);
        Tab_GameAtb atb = TableManager.GetGameAtbByID(curEvent);
        isPercentage = max > 0 && atb != null && atb.IsCent;
    }

    public static void GetItemRadomTraitIsPercentage(uint modelId, ushort curEvent, out bool isPercentage)
    {
        GetItemRadomTraitIsPercentageHelper(modelId, curEvent, 0, out isPercentage);
    }

    public static void GetItemRewashRadomTraitIsPercentage(uint modelId, ushort curEvent, int num, out bool isPercentage)
    {
        GetItemRadomTraitIsPercentageHelper(modelId, curEvent, num, out isPercentage);
    }

    // A notice argument that is an item id becomes the item's name in its quality colour, shown as a link.
    public static string ParseNotice(string itemInfo, out bool isLink)
    {
        isLink = false;
        int modelID;
        if (string.IsNullOrEmpty(itemInfo) || !int.TryParse(itemInfo, out modelID))
            return itemInfo;
        Tab_ItemBase itemBase = TableManager.GetItemBaseByID(modelID);
        if (itemBase == null)
            return itemInfo;
        isLink = true;
        return GetItemTextColorByModelID(modelID) + "[" + itemBase.Name + "][-]";
    }
}
