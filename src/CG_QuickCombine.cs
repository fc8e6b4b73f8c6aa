/*
 * Packs three destination numbers, a list of nested CG_SpecialShop_BuyItem messages, two totals
 * and two uint lists into protocol buffer form and reads them back. SerializedSize sums the cost
 * of each field and caches the total. WriteTo emits the fields in field-number order, and
 * MergeFrom dispatches on wire tags into the same setters and Add methods. Scalar fields have
 * presence flags; the lists have none and are written whenever they hold elements. ResetAndRecycle
 * recycles the nested items, empties every list, clears the flags and releases this instance to
 * GameManager.CG_QuickCombinePool.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;

[Serializable]
public class CG_QuickCombine : PacketDistributed
{
    private bool hasNDestModelID;
    public const int nDestModelIDFieldNumber = 1;
    private uint nDestModelID_;
    /// <summary>
    /// -1 marks the size as not yet computed. Once set, it is reused until ResetAndRecycle puts -1
    /// back.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public bool HasNDestModelID
    {
        get { return hasNDestModelID; }
    }
    public uint NDestModelID
    {
        get { return nDestModelID_; }
        set { SetNDestModelID(value); }
    }
    public void SetNDestModelID(uint value)
    {
        hasNDestModelID = true;
        nDestModelID_ = value;
    }
    private bool hasNDestType;
    public const int nDestTypeFieldNumber = 2;
    private uint nDestType_;
    public bool HasNDestType
    {
        get { return hasNDestType; }
    }
    public uint NDestType
    {
        get { return nDestType_; }
        set { SetNDestType(value); }
    }
    public void SetNDestType(uint value)
    {
        hasNDestType = true;
        nDestType_ = value;
    }
    private bool hasNDestLevel;
    public const int nDestLevelFieldNumber = 3;
    private uint nDestLevel_;
    public bool HasNDestLevel
    {
        get { return hasNDestLevel; }
    }
    public uint NDestLevel
    {
        get { return nDestLevel_; }
        set { SetNDestLevel(value); }
    }
    public void SetNDestLevel(uint value)
    {
        hasNDestLevel = true;
        nDestLevel_ = value;
    }
    public const int SpecialShopItemsFieldNumber = 4;
    /// <summary>
    /// Backs repeated field 4. SpecialShopItemsList hands out this same list, so edits made through
    /// it change what is serialized.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<CG_SpecialShop_BuyItem> SpecialShopItems_ = new Google.ProtocolBuffers.Collections.PopsicleList<CG_SpecialShop_BuyItem>();
    public IList<CG_SpecialShop_BuyItem> SpecialShopItemsList
    {
        get { return SpecialShopItems_; }
    }
    public int SpecialShopItemsCount
    {
        get { return SpecialShopItems_.Count; }
    }
    public CG_SpecialShop_BuyItem GetSpecialShopItems(int index)
    {
        return SpecialShopItems_[index];
    }
    public void AddSpecialShopItems(CG_SpecialShop_BuyItem value)
    {
        SpecialShopItems_.Add(value);
    }
    private bool hasNTotalMoney;
    public const int nTotalMoneyFieldNumber = 5;
    private uint nTotalMoney_;
    public bool HasNTotalMoney
    {
        get { return hasNTotalMoney; }
    }
    public uint NTotalMoney
    {
        get { return nTotalMoney_; }
        set { SetNTotalMoney(value); }
    }
    public void SetNTotalMoney(uint value)
    {
        hasNTotalMoney = true;
        nTotalMoney_ = value;
    }
    private bool hasNTotalYuanBao;
    public const int nTotalYuanBaoFieldNumber = 6;
    private uint nTotalYuanBao_;
    public bool HasNTotalYuanBao
    {
        get { return hasNTotalYuanBao; }
    }
    public uint NTotalYuanBao
    {
        get { return nTotalYuanBao_; }
        set { SetNTotalYuanBao(value); }
    }
    public void SetNTotalYuanBao(uint value)
    {
        hasNTotalYuanBao = true;
        nTotalYuanBao_ = value;
    }
    public const int nBagItemModelIDsFieldNumber = 7;
    /// <summary>
    /// Backs field 7. Entries are written unpacked, one tag per element, in insertion order.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<uint> nBagItemModelIDs_ = new Google.ProtocolBuffers.Collections.PopsicleList<uint>();
    public IList<uint> nBagItemModelIDsList
    {
        get { return nBagItemModelIDs_; }
    }
    public int nBagItemModelIDsCount
    {
        get { return nBagItemModelIDs_.Count; }
    }
    public uint GetNBagItemModelIDs(int index)
    {
        return nBagItemModelIDs_[index];
    }
    public void AddNBagItemModelIDs(uint value)
    {
        nBagItemModelIDs_.Add(value);
    }

    public const int nBagItemNumsFieldNumber = 8;
    /// <summary>
    /// Backs field 8 and is written the same way as field 7. Nothing here ties its length to
    /// nBagItemModelIDs_, so the two counts can differ.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<uint> nBagItemNums_ = new Google.ProtocolBuffers.Collections.PopsicleList<uint>();
    public IList<uint> nBagItemNumsList
    {
        get { return nBagItemNums_; }
    }
    public int nBagItemNumsCount
    {
        get { return nBagItemNums_.Count; }
    }
    public uint GetNBagItemNums(int index)
    {
        return nBagItemNums_[index];
    }
    public void AddNBagItemNums(uint value)
    {
        nBagItemNums_.Add(value);
    }
    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
        {
            return num;
        }
        num = 0;
        if (HasNDestModelID)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, NDestModelID);
        }
        if (HasNDestType)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, NDestType);
        }
        if (HasNDestLevel)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, NDestLevel);
        }
        // Each nested item costs its tag (1 byte for field 4), a varint of its length and its
        // body. An item of 10 bytes adds 1 + 1 + 10 = 12.
        foreach (CG_SpecialShop_BuyItem current in SpecialShopItemsList)
        {
            int itemSize = current.SerializedSize();
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(4) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)itemSize) + itemSize;
        }
        if (HasNTotalMoney)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(5, NTotalMoney);
        }
        if (HasNTotalYuanBao)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(6, NTotalYuanBao);
        }
        // Elements are written unpacked under field 7, whose tag 56 fits in one byte. The size is
        // therefore the varint bytes plus one byte per element: [5, 300] gives 1 + 2 + 2 = 5.
        int modelIDsSize = 0;
        foreach (uint element in nBagItemModelIDsList)
        {
            modelIDsSize += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        num += modelIDsSize;
        num += nBagItemModelIDs_.Count;
        int numsSize = 0;
        foreach (uint element in nBagItemNumsList)
        {
            numsSize += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        num += numsSize;
        // Counts one tag byte per element, as for field 7, because tag 64 for field 8 also fits in
        // one byte.
        num += nBagItemNums_.Count;
        memoizedSerializedSize = num;
        return num;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNDestModelID)
        {
            output.WriteUInt32(1, NDestModelID);
        }
        if (HasNDestType)
        {
            output.WriteUInt32(2, NDestType);
        }
        if (HasNDestLevel)
        {
            output.WriteUInt32(3, NDestLevel);
        }
        // Each item is written as tag, then length, then body. The length comes from the item's
        // own SerializedSize, so it must match the bytes its WriteTo emits, or a reader will cut
        // the item at the wrong place.
        foreach (CG_SpecialShop_BuyItem current in SpecialShopItemsList)
        {
            output.WriteTag(4, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)current.SerializedSize());
            current.WriteTo(output);
        }
        if (HasNTotalMoney)
        {
            output.WriteUInt32(5, NTotalMoney);
        }
        if (HasNTotalYuanBao)
        {
            output.WriteUInt32(6, NTotalYuanBao);
        }
        // An empty list writes nothing, so an empty list and an absent one look the same on the
        // wire.
        if (nBagItemModelIDs_.Count > 0)
        {
            for (int i = 0; i < nBagItemModelIDs_.Count; i++)
            {
                output.WriteUInt32(7, nBagItemModelIDs_[i]);
            }
        }
        if (nBagItemNums_.Count > 0)
        {
            for (int j = 0; j < nBagItemNums_.Count; j++)
            {
                output.WriteUInt32(8, nBagItemNums_[j]);
            }
        }
    }
    /// <summary>
    /// A tag is the field number shifted left three bits plus the wire type. Tags 8, 16, 24, 40 and
    /// 48 are fields 1, 2, 3, 5 and 6 as varints. Tag 34 is field 4, length-delimited. Tags 56 and
    /// 64 are single varint elements of fields 7 and 8. Lists append, so merging into a packet that
    /// already holds elements adds to them.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        CG_QuickCombine result = (CG_QuickCombine)_base;
        while (true)
        {
            uint num = input.ReadTag();
            switch (num)
            {
                case 0u:
                    {
                        return result;
                    }
                case 8u:
                    {
                        result.NDestModelID = input.ReadUInt32();
                        continue;
                    }
                case 16u:
                    {
                        result.NDestType = input.ReadUInt32();
                        continue;
                    }
                case 24u:
                    {
                        result.NDestLevel = input.ReadUInt32();
                        continue;
                    }
                case 34u:
                    {
                        // The item is obtained through CreatePacket by its message ID. ReadMessage
                        // then reads the length prefix and limits the nested parse to that many
                        // bytes.
                        CG_SpecialShop_BuyItem item = (CG_SpecialShop_BuyItem)CG_SpecialShop_BuyItem.CreatePacket(MessageID.PACKET_CG_SPECIALSHOP_BUYITEM);
                        input.ReadMessage(item);
                        result.AddSpecialShopItems(item);
                        continue;
                    }
                case 40u:
                    {
                        result.NTotalMoney = input.ReadUInt32();
                        continue;
                    }
                case 48u:
                    {
                        result.NTotalYuanBao = input.ReadUInt32();
                        continue;
                    }
                case 56u:
                    {
                        result.AddNBagItemModelIDs(input.ReadUInt32());
                        continue;
                    }
                case 64u:
                    {
                        result.AddNBagItemNums(input.ReadUInt32());
                        continue;
                    }
            }
        }
    }
    /// <summary>
    /// Fields 1, 2, 3, 5 and 6 are required, and every nested item must itself be initialized. The
    /// uint lists are not checked and may be empty.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNDestModelID)
        {
            return false;
        }
        if (!hasNDestType)
        {
            return false;
        }
        if (!hasNDestLevel)
        {
            return false;
        }
        foreach (CG_SpecialShop_BuyItem current in SpecialShopItemsList)
        {
            if (!current.IsInitialized())
            {
                return false;
            }

        }
        if (!hasNTotalMoney)
        {
            return false;
        }
        if (!hasNTotalYuanBao)
        {
            return false;
        }
        return true;
    }


    /// <summary>
    /// Nested items are recycled before the list is cleared, so none stays referenced by this
    /// packet. Scalar values stay in place with their flags cleared.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNDestModelID = false;
        hasNDestType = false;
        hasNDestLevel = false;
        foreach (CG_SpecialShop_BuyItem current in SpecialShopItemsList)
        {
            if (current != null)
            {
                current.ResetAndRecycle();
            }
        }
        SpecialShopItemsList.Clear();
        hasNTotalMoney = false;
        hasNTotalYuanBao = false;
        nBagItemModelIDsList.Clear();
        nBagItemNumsList.Clear();
        memoizedSerializedSize = -1;

        // Release comes only after every list, flag and the cached size have been cleared.
        GameManager.CG_QuickCombinePool.Release(this);
    }
}
