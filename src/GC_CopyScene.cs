/*
 * Several message classes derived from PacketDistributed, each encoding and decoding its fields in
 * the protocol buffer wire format. Each scalar field pairs a value with a presence flag that its
 * setter raises, and only flagged fields are sized and written. SerializedSize computes the byte
 * count once and caches it, and WriteTo emits fields in field-number order. MergeFrom reads tags
 * into the instance it is given until the stream reports tag 0. ResetAndRecycle clears flags,
 * lists and the cache before passing the instance to its GameManager pool, and GC_Skill_level_Data
 * holds GC_Skill_Level_Item sub-messages and recycles them along with itself.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using msg = global::PacketDistributed;
/// <summary>
/// Holds a repeated sub-message field 1 of GC_Skill_Level_Item and a repeated uint field 2; neither
/// has a presence flag, so an empty list writes nothing and reads back as empty.
/// </summary>
[global::System.Serializable]
public class GC_Skill_level_Data : msg
{

    #region Fields
    /// <summary>
    /// The encoding does not read these constants: MergeFrom matches tag 10 for field 1 ((1
    /// &lt;&lt; 3) | 2, length-delimited) and 16 for field 2 ((2 &lt;&lt; 3) | 0, varint), and
    /// WriteTo passes the literals 1 and 2, so changing a constant here changes nothing on the
    /// wire.
    /// </summary>
    public const int nSkillLevelItemFieldNumber = 1;
    /// <summary>
    /// Created once with the instance and emptied, not replaced, by ResetAndRecycle.
    /// </summary>
    private pbc::PopsicleList<GC_Skill_Level_Item> nSkillLevelItem_ = new pbc::PopsicleList<GC_Skill_Level_Item>();
    public const int nNewSkillIdListFieldNumber = 2;
    private pbc::PopsicleList<uint> nNewSkillIdList_ = new pbc::PopsicleList<uint>();
    #endregion

    /// <summary>
    /// -1 means not yet computed; any other value is returned as is by SerializedSize, and only
    /// ResetAndRecycle sets it back to -1, so all items and ids must be added before the first call
    /// to SerializedSize or WriteTo.
    /// </summary>
    int memoizedSerializedSize = -1;
    public GC_Skill_level_Data()
    {
    }

    #region Properties
    /// <summary>
    /// Returns the backing list itself, not a copy, so anything added through it is sized, written
    /// and recycled like items added with AddNSkillLevelItem.
    /// </summary>
    public scg::IList<GC_Skill_Level_Item> nSkillLevelItemList
    {
        get { return nSkillLevelItem_; }
    }
    public int nSkillLevelItemCount
    {
        get { return nSkillLevelItem_.Count; }
    }
    public GC_Skill_Level_Item GetNSkillLevelItem(int index)
    {
        return nSkillLevelItem_[index];
    }
    public void AddNSkillLevelItem(GC_Skill_Level_Item value)
    {
        nSkillLevelItem_.Add(value);
    }

    public scg::IList<uint> nNewSkillIdListList
    {
        get { return nNewSkillIdList_; }
    }
    public int nNewSkillIdListCount
    {
        get { return nNewSkillIdList_.Count; }
    }
    public uint GetNNewSkillIdList(int index)
    {
        return nNewSkillIdList_[index];
    }
    public void AddNNewSkillIdList(uint value)
    {
        nNewSkillIdList_.Add(value);
    }
    #endregion

    /// <summary>
    /// Sums both repeated fields and stores the total in memoizedSerializedSize; the item sizes it
    /// asks for are cached inside each item as well.
    /// </summary>
    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
            return num;

        num = 0;
        foreach (GC_Skill_Level_Item item in this.nSkillLevelItemList)
        {
            int sizeOfNestedMessage = item.SerializedSize();
            // Each item costs a one-byte tag, a varint length and its own body; an item whose
            // SerializedSize is 6 adds 1 + 1 + 6 = 8 bytes.
            num += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)sizeOfNestedMessage) + sizeOfNestedMessage;
        }
        {
            // Ids are sized as plain varints first: for ids [5, 300], 5 needs one byte and 300
            // needs two, so dataSize is 3.
            int dataSize = 0;
            foreach (uint element in nNewSkillIdListList)
            {
                dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
            }
            num += dataSize;
            // Adds one tag byte per element because tag 16 fits in a single varint byte; for [5,
            // 300] the field totals 3 + 2 = 5 bytes.
            num += (1 * nNewSkillIdList_.Count);
        }
        memoizedSerializedSize = num;
        return num;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        // Computing the size first fills the size cache of this message and of every item, so
        // item.SerializedSize() in the loop below returns that cached value.
        int size = SerializedSize();
        foreach (GC_Skill_Level_Item item in this.nSkillLevelItemList)
        {
            output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
            // The length prefix comes from the item's cached size, so the item must not change
            // between its size being computed and this write, or the prefix and the body written
            // after it disagree.
            output.WriteRawVarint32((uint)item.SerializedSize());
            item.WriteTo(output);
        }
        if (nNewSkillIdList_.Count > 0)
        {
            foreach (uint element in nNewSkillIdListList)
            {
                // Each id gets its own tag 16, which matches the one tag byte per element counted
                // in SerializedSize.
                output.WriteUInt32(2, element);
            }
        }
    }

    /// <summary>
    /// Fills _base rather than this and appends to both lists, so merging into an instance that
    /// already holds entries adds to them instead of replacing them; _base must be a
    /// GC_Skill_level_Data or the cast throws InvalidCastException.
    /// </summary>
    public override msg MergeFrom(pb::CodedInputStream input, msg _base)
    {
        GC_Skill_level_Data _this = (GC_Skill_level_Data)_base;
        while (true)
        {
            // ReadTag returns 0 at the end of the input, and case 0 holds the only return, so the
            // loop runs until the stream is exhausted.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                default:
                    {
                        break;
                    }
                case 10:
                    {
                        // Each sub-message is obtained from msg.CreatePacket with the item's
                        // packet id and cast to GC_Skill_Level_Item; ReadMessage then fills it
                        // from the length-delimited body before it is appended.
                        GC_Skill_Level_Item subBuilder = (GC_Skill_Level_Item)msg.CreatePacket(MessageID.PACKET_GC_SKILL_LEVEL_ITEM);
                        input.ReadMessage(subBuilder);
                        _this.AddNSkillLevelItem(subBuilder);
                        break;
                    }
                case 16:
                    {
                        // One id per tag 16; repeated tags append in stream order, and duplicates
                        // are kept.
                        _this.AddNNewSkillIdList(input.ReadUInt32());
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Only the items are checked, each against its own required skill ID; the id list has no
    /// required state, so a message with two empty lists counts as initialized.
    /// </summary>
    public override bool IsInitialized()
    {
        foreach (GC_Skill_Level_Item item in nSkillLevelItemList)
        {
            if (!item.IsInitialized())
                return false;
        }

        return true;
    }

    /// <summary>
    /// 重置和回收（重要！）
    /// </summary>
    public override void ResetAndRecycle()
    {
        // Each child item is recycled into its own pool before the list is cleared, so item
        // references taken from nSkillLevelItemList must not be used after this call; null entries
        // are skipped.
        foreach (GC_Skill_Level_Item item in nSkillLevelItemList)
        {
            if (item != null)
            {
                item.ResetAndRecycle();
            }
        }
        // Clearing keeps the same list objects, so the instance is released with both lists empty.
        nSkillLevelItem_.Clear();
        nNewSkillIdList_.Clear();
        // Without this reset a later SerializedSize would return the size of the old contents.
        memoizedSerializedSize = -1;
        // Release comes last, after every field and the cache have been reset.
        GameManager.GC_Skill_level_DataPool.Release(this);
    }
}


#region Designer generated code

#endregion Designer generated code
/// <summary>
/// Carries one uint field 1 that IsInitialized treats as required; the presence flag, not the
/// value, decides whether it is written, so an ID of 0 set through NSkillID is still sent.
/// </summary>
[global::System.Serializable]
public class CG_Skill_learn : msg
{

    #region Fields
    public const int nSkillIDFieldNumber = 1;
    private bool hasNSkillID;
    private uint nSkillID_;
    #endregion

    int memoizedSerializedSize = -1;
    public CG_Skill_learn()
    {
    }

    #region Properties
    public bool HasNSkillID
    {
        get { return hasNSkillID; }
    }
    public uint NSkillID
    {
        get { return nSkillID_; }
        set { SetNSkillID(value); }
    }
    /// <summary>
    /// The flag is raised even for 0, and only ResetAndRecycle lowers it again.
    /// </summary>
    public void SetNSkillID(uint value)
    {
        hasNSkillID = true;
        nSkillID_ = value;
    }
    #endregion

    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
            return num;

        num = 0;
        if (HasNSkillID)
        {
            // The field costs a tag byte plus the varint: ID 1001 needs two varint bytes, so the
            // message is 1 + 2 = 3 bytes.
            num += pb::CodedOutputStream.ComputeUInt32Size(1, NSkillID);
        }
        memoizedSerializedSize = num;
        return num;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNSkillID)
        {
            output.WriteUInt32(1, NSkillID);
        }
    }

    public override msg MergeFrom(pb::CodedInputStream input, msg _base)
    {
        CG_Skill_learn _this = (CG_Skill_learn)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        // Tag 8 is field 1 as a varint; if the input holds it twice, the later
                        // value overwrites the earlier one.
                        _this.NSkillID = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        if (!hasNSkillID)
            return false;
        return true;
    }

    /// <summary>
    /// 重置和回收（重要！）
    /// </summary>
    public override void ResetAndRecycle()
    {
        // Only the flag is cleared; nSkillID_ keeps its old value and NSkillID still returns it,
        // but with HasNSkillID false it is neither sized nor written.
        hasNSkillID = false;
        memoizedSerializedSize = -1;
        GameManager.CG_Skill_learnPool.Release(this);
    }
}

#region Designer generated code

#endregion Designer generated code
/// <summary>
/// Has no fields: its size is 0, WriteTo writes nothing, and MergeFrom reads tags until 0 without
/// storing anything.
/// </summary>
[global::System.Serializable]
public class CG_Skill_Learn_All : msg
{

    #region Fields
    #endregion

    int memoizedSerializedSize = -1;
    public CG_Skill_Learn_All()
    {
    }

    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
            return num;

        // 0 is cached like any other size, so later calls return before reaching this line.
        num = 0;
        memoizedSerializedSize = num;
        return num;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
    }

    public override msg MergeFrom(pb::CodedInputStream input, msg _base)
    {
        CG_Skill_Learn_All _this = (CG_Skill_Learn_All)_base;
        while (true)
        {
            // With no case besides 0, no tag changes the instance.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                default:
                    {
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // Nothing is required, so this always succeeds.
        return true;
    }

    /// <summary>
    /// 重置和回收（重要！）
    /// </summary>
    public override void ResetAndRecycle()
    {
        // Resetting the cache is the only state to clear before release to CG_Skill_Learn_AllPool.
        memoizedSerializedSize = -1;
        GameManager.CG_Skill_Learn_AllPool.Release(this);
    }
}

#region Designer generated code

#endregion Designer generated code
/// <summary>
/// Same empty shape as CG_Skill_Learn_All, but released to its own pool, CG_Skill_learn_dataPool.
/// </summary>
[global::System.Serializable]
public class CG_Skill_learn_data : msg
{

    #region Fields
    #endregion

    int memoizedSerializedSize = -1;
    public CG_Skill_learn_data()
    {
    }

    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
            return num;

        // Always 0, cached on the first call.
        num = 0;
        memoizedSerializedSize = num;
        return num;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
    }

    public override msg MergeFrom(pb::CodedInputStream input, msg _base)
    {
        CG_Skill_learn_data _this = (CG_Skill_learn_data)_base;
        while (true)
        {
            // Reads tags until ReadTag reports 0 at the end of the input, storing nothing.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                default:
                    {
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        return true;
    }

    /// <summary>
    /// 重置和回收（重要！）
    /// </summary>
    public override void ResetAndRecycle()
    {
        // Only the size cache needs resetting before release.
        memoizedSerializedSize = -1;
        GameManager.CG_Skill_learn_dataPool.Release(this);
    }
}

#region Designer generated code

#endregion Designer generated code
/// <summary>
/// Four uint fields numbered 1 to 4; IsInitialized requires the first three, while NData2 is
/// optional and written only when set.
/// </summary>
[global::System.Serializable]
public class GC_Item_Operate_Rst : msg
{

    #region Fields
    public const int wIDFieldNumber = 1;
    private bool hasWID;
    private uint wID_;
    public const int nOptTypeFieldNumber = 2;
    private bool hasNOptType;
    private uint nOptType_;
    public const int nData1FieldNumber = 3;
    private bool hasNData1;
    private uint nData1_;
    public const int nData2FieldNumber = 4;
    private bool hasNData2;
    private uint nData2_;
    #endregion

    int memoizedSerializedSize = -1;
    public GC_Item_Operate_Rst()
    {
    }

    #region Properties
    public bool HasWID
    {
        get { return hasWID; }
    }
    public uint WID
    {
        get { return wID_; }
        set { SetWID(value); }
    }
    public void SetWID(uint value)
    {
        hasWID = true;
        wID_ = value;
    }

    public bool HasNOptType
    {
        get { return hasNOptType; }
    }
    public uint NOptType
    {
        get { return nOptType_; }
        set { SetNOptType(value); }
    }
    public void SetNOptType(uint value)
    {
        hasNOptType = true;
        nOptType_ = value;
    }

    public bool HasNData1
    {
        get { return hasNData1; }
    }
    public uint NData1
    {
        get { return nData1_; }
        set { SetNData1(value); }
    }
    public void SetNData1(uint value)
    {
        hasNData1 = true;
        nData1_ = value;
    }

    public bool HasNData2
    {
        get { return hasNData2; }
    }
    public uint NData2
    {
        get { return nData2_; }
        set { SetNData2(value); }
    }
    public void SetNData2(uint value)
    {
        hasNData2 = true;
        nData2_ = value;
    }
    #endregion

    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
            return num;

        num = 0;
        if (HasWID)
        {
            // Each set field costs a tag byte plus a 1- to 5-byte varint: WID 200 takes 1 + 2 = 3
            // bytes, so the whole message ranges from 0 bytes with nothing set to 24 with all four
            // at their largest.
            num += pb::CodedOutputStream.ComputeUInt32Size(1, WID);
        }
        if (HasNOptType)
        {
            num += pb::CodedOutputStream.ComputeUInt32Size(2, NOptType);
        }
        if (HasNData1)
        {
            num += pb::CodedOutputStream.ComputeUInt32Size(3, NData1);
        }
        if (HasNData2)
        {
            num += pb::CodedOutputStream.ComputeUInt32Size(4, NData2);
        }
        memoizedSerializedSize = num;
        return num;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        // Fields go out in field-number order; MergeFrom accepts them in any order.
        if (HasWID)
        {
            output.WriteUInt32(1, WID);
        }
        if (HasNOptType)
        {
            output.WriteUInt32(2, NOptType);
        }
        if (HasNData1)
        {
            output.WriteUInt32(3, NData1);
        }
        if (HasNData2)
        {
            output.WriteUInt32(4, NData2);
        }
    }

    public override msg MergeFrom(pb::CodedInputStream input, msg _base)
    {
        GC_Item_Operate_Rst _this = (GC_Item_Operate_Rst)_base;
        while (true)
        {
            // Tags 8, 16, 24 and 32 are fields 1 to 4 shifted left by three with wire type 0
            // (varint); this mapping is written out by hand, so a changed FieldNumber constant
            // would need its case changed as well.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        _this.WID = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        _this.NOptType = input.ReadUInt32();
                        break;
                    }
                case 24:
                    {
                        _this.NData1 = input.ReadUInt32();
                        break;
                    }
                case 32:
                    {
                        _this.NData2 = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// NData2 is left out of the check, so a message without it still passes.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasWID)
            return false;
        if (!hasNOptType)
            return false;
        if (!hasNData1)
            return false;
        return true;
    }

    /// <summary>
    /// 重置和回收（重要！）
    /// </summary>
    public override void ResetAndRecycle()
    {
        // Flags are cleared but the values stay; with every flag down, nothing is sized or written
        // until a setter runs again.
        hasWID = false;
        hasNOptType = false;
        hasNData1 = false;
        hasNData2 = false;
        memoizedSerializedSize = -1;
        GameManager.GC_Item_Operate_RstPool.Release(this);
    }
}

#region Designer generated code

#endregion Designer generated code
/// <summary>
/// Five int fields, copysceneID and Index1 to Index4, all required by IsInitialized and encoded as
/// signed int32 varints.
/// </summary>
[global::System.Serializable]
public class CG_CopyScene_Choujiang : msg
{

    #region Fields
    public const int copysceneIDFieldNumber = 1;
    private bool hasCopysceneID;
    private int copysceneID_;
    public const int Index1FieldNumber = 2;
    private bool hasIndex1;
    private int Index1_;
    public const int Index2FieldNumber = 3;
    private bool hasIndex2;
    private int Index2_;
    public const int Index3FieldNumber = 4;
    private bool hasIndex3;
    private int Index3_;
    public const int Index4FieldNumber = 5;
    private bool hasIndex4;
    private int Index4_;
    #endregion

    int memoizedSerializedSize = -1;
    public CG_CopyScene_Choujiang()
    {
    }

    #region Properties
    public bool HasCopysceneID
    {
        get { return hasCopysceneID; }
    }
    public int CopysceneID
    {
        get { return copysceneID_; }
        set { SetCopysceneID(value); }
    }
    public void SetCopysceneID(int value)
    {
        hasCopysceneID = true;
        copysceneID_ = value;
    }

    public bool HasIndex1
    {
        get { return hasIndex1; }
    }
    public int Index1
    {
        get { return Index1_; }
        set { SetIndex1(value); }
    }
    public void SetIndex1(int value)
    {
        hasIndex1 = true;
        Index1_ = value;
    }

    public bool HasIndex2
    {
        get { return hasIndex2; }
    }
    public int Index2
    {
        get { return Index2_; }
        set { SetIndex2(value); }
    }
    public void SetIndex2(int value)
    {
        hasIndex2 = true;
        Index2_ = value;
    }

    public bool HasIndex3
    {
        get { return hasIndex3; }
    }
    public int Index3
    {
        get { return Index3_; }
        set { SetIndex3(value); }
    }
    public void SetIndex3(int value)
    {
        hasIndex3 = true;
        Index3_ = value;
    }

    public bool HasIndex4
    {
        get { return hasIndex4; }
    }
    public int Index4
    {
        get { return Index4_; }
        set { SetIndex4(value); }
    }
    public void SetIndex4(int value)
    {
        hasIndex4 = true;
        Index4_ = value;
    }
    #endregion

    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
            return num;

        num = 0;
        if (HasCopysceneID)
        {
            // Int32 size depends on sign: 1001 takes 1 + 2 = 3 bytes, while any negative value is
            // sign-extended to a 10-byte varint, so -1 takes 1 + 10 = 11.
            num += pb::CodedOutputStream.ComputeInt32Size(1, CopysceneID);
        }
        if (HasIndex1)
        {
            num += pb::CodedOutputStream.ComputeInt32Size(2, Index1);
        }
        if (HasIndex2)
        {
            num += pb::CodedOutputStream.ComputeInt32Size(3, Index2);
        }
        if (HasIndex3)
        {
            num += pb::CodedOutputStream.ComputeInt32Size(4, Index3);
        }
        if (HasIndex4)
        {
            num += pb::CodedOutputStream.ComputeInt32Size(5, Index4);
        }
        memoizedSerializedSize = num;
        return num;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasCopysceneID)
        {
            output.WriteInt32(1, CopysceneID);
        }
        if (HasIndex1)
        {
            output.WriteInt32(2, Index1);
        }
        if (HasIndex2)
        {
            output.WriteInt32(3, Index2);
        }
        if (HasIndex3)
        {
            output.WriteInt32(4, Index3);
        }
        if (HasIndex4)
        {
            output.WriteInt32(5, Index4);
        }
    }

    public override msg MergeFrom(pb::CodedInputStream input, msg _base)
    {
        CG_CopyScene_Choujiang _this = (CG_CopyScene_Choujiang)_base;
        while (true)
        {
            // Tags 8, 16, 24, 32 and 40 are fields 1 to 5 as varints; a repeated tag overwrites
            // the earlier value.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        _this.CopysceneID = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        _this.Index1 = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        _this.Index2 = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        _this.Index3 = input.ReadInt32();
                        break;
                    }
                case 40:
                    {
                        _this.Index4 = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Every one of the five flags must be set; missing any one of them fails the check.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasCopysceneID)
            return false;
        if (!hasIndex1)
            return false;
        if (!hasIndex2)
            return false;
        if (!hasIndex3)
            return false;
        if (!hasIndex4)
            return false;
        return true;
    }

    /// <summary>
    /// 重置和回收（重要！）
    /// </summary>
    public override void ResetAndRecycle()
    {
        // Clears all five flags and the cache; the int values stay but are no longer written.
        hasCopysceneID = false;
        hasIndex1 = false;
        hasIndex2 = false;
        hasIndex3 = false;
        hasIndex4 = false;
        memoizedSerializedSize = -1;
        GameManager.CG_CopyScene_ChoujiangPool.Release(this);
    }
}

#region Designer generated code

#endregion Designer generated code
/// <summary>
/// Five int fields numbered 1 to 5 with the same presence-flag pattern as CG_CopyScene_Choujiang;
/// IsInitialized requires every one, so BCostMoney and BShaodang must be set explicitly even when
/// their value is 0.
/// </summary>
[global::System.Serializable]
public class CG_CopyScene_EnterScene : msg
{

    #region Fields
    public const int copysceneIDFieldNumber = 1;
    private bool hasCopysceneID;
    private int copysceneID_;
    public const int ntypeFieldNumber = 2;
    private bool hasNtype;
    private int ntype_;
    public const int bCostMoneyFieldNumber = 3;
    private bool hasBCostMoney;
    private int bCostMoney_;
    public const int BonusZoneIDFieldNumber = 4;
    private bool hasBonusZoneID;
    private int BonusZoneID_;
    public const int bShaodangFieldNumber = 5;
    private bool hasBShaodang;
    private int bShaodang_;
    #endregion

    int memoizedSerializedSize = -1;
    public CG_CopyScene_EnterScene()
    {
    }

    #region Properties
    public bool HasCopysceneID
    {
        get { return hasCopysceneID; }
    }
    public int CopysceneID
    {
        get { return copysceneID_; }
        set { SetCopysceneID(value); }
    }
    public void SetCopysceneID(int value)
    {
        hasCopysceneID = true;
        copysceneID_ = value;
    }

    public bool HasNtype
    {
        get { return hasNtype; }
    }
    public int Ntype
    {
        get { return ntype_; }
        set { SetNtype(value); }
    }
    public void SetNtype(int value)
    {
        hasNtype = true;
        ntype_ = value;
    }

    public bool HasBCostMoney
    {
        get { return hasBCostMoney; }
    }
    public int BCostMoney
    {
        get { return bCostMoney_; }
        set { SetBCostMoney(value); }
    }
    public void SetBCostMoney(int value)
    {
        hasBCostMoney = true;
        bCostMoney_ = value;
    }

    public bool HasBonusZoneID
    {
        get { return hasBonusZoneID; }
    }
    public int BonusZoneID
    {
        get { return BonusZoneID_; }
        set { SetBonusZoneID(value); }
    }
    public void SetBonusZoneID(int value)
    {
        hasBonusZoneID = true;
        BonusZoneID_ = value;
    }

    public bool HasBShaodang
    {
        get { return hasBShaodang; }
    }
    public int BShaodang
    {
        get { return bShaodang_; }
        set { SetBShaodang(value); }
    }
    public void SetBShaodang(int value)
    {
        hasBShaodang = true;
        bShaodang_ = value;
    }
    #endregion

    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
            return num;

        num = 0;
        if (HasCopysceneID)
        {
            // Each set field costs 2 to 11 bytes; with all five set to non-negative values under
            // 128, the message is 5 × 2 = 10 bytes.
            num += pb::CodedOutputStream.ComputeInt32Size(1, CopysceneID);
        }
        if (HasNtype)
        {
            num += pb::CodedOutputStream.ComputeInt32Size(2, Ntype);
        }
        if (HasBCostMoney)
        {
            num += pb::CodedOutputStream.ComputeInt32Size(3, BCostMoney);
        }
        if (HasBonusZoneID)
        {
            num += pb::CodedOutputStream.ComputeInt32Size(4, BonusZoneID);
        }
        if (HasBShaodang)
        {
            num += pb::CodedOutputStream.ComputeInt32Size(5, BShaodang);
        }
        memoizedSerializedSize = num;
        return num;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasCopysceneID)
        {
            output.WriteInt32(1, CopysceneID);
        }
        if (HasNtype)
        {
            output.WriteInt32(2, Ntype);
        }
        if (HasBCostMoney)
        {
            output.WriteInt32(3, BCostMoney);
        }
        if (HasBonusZoneID)
        {
            output.WriteInt32(4, BonusZoneID);
        }
        if (HasBShaodang)
        {
            output.WriteInt32(5, BShaodang);
        }
    }

    public override msg MergeFrom(pb::CodedInputStream input, msg _base)
    {
        CG_CopyScene_EnterScene _this = (CG_CopyScene_EnterScene)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            // Tags 8 to 40 map to fields 1 to 5 in steps of 8, each read with ReadInt32 to match
            // the WriteInt32 calls above.
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        _this.CopysceneID = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        _this.Ntype = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        _this.BCostMoney = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        _this.BonusZoneID = input.ReadInt32();
                        break;
                    }
                case 40:
                    {
                        _this.BShaodang = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// All five flags are required, so a message that was merged from input lacking any field fails
    /// here.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasCopysceneID)
            return false;
        if (!hasNtype)
            return false;
        if (!hasBCostMoney)
            return false;
        if (!hasBonusZoneID)
            return false;
        if (!hasBShaodang)
            return false;
        return true;
    }

    /// <summary>
    /// 重置和回收（重要！）
    /// </summary>
    public override void ResetAndRecycle()
    {
        // Each of the five flags must be cleared here, or a recycled instance would still report
        // and write a stale field.
        hasCopysceneID = false;
        hasNtype = false;
        hasBCostMoney = false;
        hasBonusZoneID = false;
        hasBShaodang = false;
        memoizedSerializedSize = -1;
        GameManager.CG_CopyScene_EnterScenePool.Release(this);
    }
}

#region Designer generated code

#endregion Designer generated code
/// <summary>
/// Four uint fields numbered 1 to 4, all required by IsInitialized.
/// </summary>
[global::System.Serializable]
public class GC_CopyScene_tiaozhan_struct : msg
{

    #region Fields
    public const int copysceneIDFieldNumber = 1;
    private bool hasCopysceneID;
    private uint copysceneID_;
    public const int nNorNumFieldNumber = 2;
    private bool hasNNorNum;
    private uint nNorNum_;
    public const int nEliteNumFieldNumber = 3;
    private bool hasNEliteNum;
    private uint nEliteNum_;
    public const int npurgatoryNumFieldNumber = 4;
    private bool hasNpurgatoryNum;
    private uint npurgatoryNum_;
    #endregion

    int memoizedSerializedSize = -1;
    public GC_CopyScene_tiaozhan_struct()
    {
    }

    #region Properties
    public bool HasCopysceneID
    {
        get { return hasCopysceneID; }
    }
    public uint CopysceneID
    {
        get { return copysceneID_; }
        set { SetCopysceneID(value); }
    }
    public void SetCopysceneID(uint value)
    {
        hasCopysceneID = true;
        copysceneID_ = value;
    }

    public bool HasNNorNum
    {
        get { return hasNNorNum; }
    }
    public uint NNorNum
    {
        get { return nNorNum_; }
        set { SetNNorNum(value); }
    }
    public void SetNNorNum(uint value)
    {
        hasNNorNum = true;
        nNorNum_ = value;
    }

    public bool HasNEliteNum
    {
        get { return hasNEliteNum; }
    }
    public uint NEliteNum
    {
        get { return nEliteNum_; }
        set { SetNEliteNum(value); }
    }
    public void SetNEliteNum(uint value)
    {
        hasNEliteNum = true;
        nEliteNum_ = value;
    }

    public bool HasNpurgatoryNum
    {
        get { return hasNpurgatoryNum; }
    }
    public uint NpurgatoryNum
    {
        get { return npurgatoryNum_; }
        set { SetNpurgatoryNum(value); }
    }
    public void SetNpurgatoryNum(uint value)
    {
        hasNpurgatoryNum = true;
        npurgatoryNum_ = value;
    }
    #endregion

    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
            return num;

        num = 0;
        // Example: CopysceneID 3, NNorNum 0, NEliteNum 150 and NpurgatoryNum 20 give 2 + 2 + 3 + 2
        // = 9 bytes, since a set 0 is still written and 150 needs two varint bytes.
        if (HasCopysceneID)
        {
            num += pb::CodedOutputStream.ComputeUInt32Size(1, CopysceneID);
        }
        if (HasNNorNum)
        {
            num += pb::CodedOutputStream.ComputeUInt32Size(2, NNorNum);
        }
        if (HasNEliteNum)
        {
            num += pb::CodedOutputStream.ComputeUInt32Size(3, NEliteNum);
        }
        if (HasNpurgatoryNum)
        {
            num += pb::CodedOutputStream.ComputeUInt32Size(4, NpurgatoryNum);
        }
        memoizedSerializedSize = num;
        return num;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasCopysceneID)
        {
            output.WriteUInt32(1, CopysceneID);
        }
        if (HasNNorNum)
        {
            output.WriteUInt32(2, NNorNum);
        }
        if (HasNEliteNum)
        {
            output.WriteUInt32(3, NEliteNum);
        }
        if (HasNpurgatoryNum)
        {
            output.WriteUInt32(4, NpurgatoryNum);
        }
    }

    public override msg MergeFrom(pb::CodedInputStream input, msg _base)
    {
        GC_CopyScene_tiaozhan_struct _this = (GC_CopyScene_tiaozhan_struct)_base;
        while (true)
        {
            // Tags 8, 16, 24 and 32 are fields 1 to 4 as varints, read with ReadUInt32 to match
            // WriteUInt32.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        _this.CopysceneID = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        _this.NNorNum = input.ReadUInt32();
                        break;
                    }
                case 24:
                    {
                        _this.NEliteNum = input.ReadUInt32();
                        break;
                    }
                case 32:
                    {
                        _this.NpurgatoryNum = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Every field is required; any missing flag fails the check.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasCopysceneID)
            return false;
        if (!hasNNorNum)
            return false;
        if (!hasNEliteNum)
            return false;
        if (!hasNpurgatoryNum)
            return false;
        return true;
    }

    /// <summary>
    /// 重置和回收（重要！）
    /// </summary>
    public override void ResetAndRecycle()
    {
        // Flags and cache are reset before release to GC_CopyScene_tiaozhan_structPool; the values
        // themselves are left in place.
        hasCopysceneID = false;
        hasNNorNum = false;
        hasNEliteNum = false;
        hasNpurgatoryNum = false;
        memoizedSerializedSize = -1;
        GameManager.GC_CopyScene_tiaozhan_structPool.Release(this);
    }
}


#endregion Designer generated code
