/*
 * Holds one packet of twenty-one numbered fields and converts it to and from the protocol buffers
 * wire format. Sixteen fields are single uint32 values, each with a presence flag. Four are
 * repeated uint32 lists and one is a repeated list of nested SItemTraitPB messages. Setters mark a
 * field present, SerializedSize adds up the encoded length of the present fields and caches it,
 * WriteTo emits the same fields in ascending field-number order, and MergeFrom decodes tags back
 * into a pooled instance. IsInitialized checks the two required fields, and ResetAndRecycle clears
 * every presence flag and list, drops the cached size and returns the instance to its pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;


/// <summary>
/// Each scalar field follows one pattern: a field-number constant, a presence flag, a backing
/// value, a Has getter, and a property whose setter routes through a Set method that also raises
/// the flag.
/// </summary>
[System.Serializable]
public class GC_OTHER_PLAYER_ITEM : PacketDistributed
{
#region Properties
    /// <summary>
    /// The field-number constants feed the size and write calls, but MergeFrom matches precomputed
    /// tag literals (field number shifted left by three, plus wire type). Changing a constant
    /// therefore also means changing its case label there.
    /// </summary>
    public const int wIDFieldNumber = 1;
    private bool hasWID;
    private uint wID_;
    public bool HasWID
    {
        get { return hasWID; }
    }
    public uint WID
    {
        get { return wID_; }
        set { SetWID(value); }
    }
    /// <summary>
    /// Setting any value, zero included, marks the field present, so it is serialized. For example,
    /// WID = 0 still costs two bytes on the wire: tag 8 and a one-byte varint 0.
    /// </summary>
    public void SetWID(uint value)
    {
        hasWID = true;
        wID_ = value;
    }
    public const int nChangeDescFieldNumber = 2;
    private bool hasNChangeDesc;
    private uint nChangeDesc_;
    public bool HasNChangeDesc
    {
        get { return hasNChangeDesc; }
    }
    public uint NChangeDesc
    {
        get { return nChangeDesc_; }
        set { SetNChangeDesc(value); }
    }
    public void SetNChangeDesc(uint value)
    {
        hasNChangeDesc = true;
        nChangeDesc_ = value;
    }
    public const int wNewPosFieldNumber = 3;
    private bool hasWNewPos;
    private uint wNewPos_;
    public bool HasWNewPos
    {
        get { return hasWNewPos; }
    }
    public uint WNewPos
    {
        get { return wNewPos_; }
        set { SetWNewPos(value); }
    }
    public void SetWNewPos(uint value)
    {
        hasWNewPos = true;
        wNewPos_ = value;
    }
    public const int uNewStatusFieldNumber = 4;
    private bool hasUNewStatus;
    private uint uNewStatus_;
    public bool HasUNewStatus
    {
        get { return hasUNewStatus; }
    }
    public uint UNewStatus
    {
        get { return uNewStatus_; }
        set { SetUNewStatus(value); }
    }
    public void SetUNewStatus(uint value)
    {
        hasUNewStatus = true;
        uNewStatus_ = value;
    }
    public const int bNewNumFieldNumber = 5;
    private bool hasBNewNum;
    private uint bNewNum_;
    public bool HasBNewNum
    {
        get { return hasBNewNum; }
    }
    public uint BNewNum
    {
        get { return bNewNum_; }
        set { SetBNewNum(value); }
    }
    public void SetBNewNum(uint value)
    {
        hasBNewNum = true;
        bNewNum_ = value;
    }
    public const int bNewFlagNumFieldNumber = 6;
    private bool hasBNewFlagNum;
    private uint bNewFlagNum_;
    public bool HasBNewFlagNum
    {
        get { return hasBNewFlagNum; }
    }
    public uint BNewFlagNum
    {
        get { return bNewFlagNum_; }
        set { SetBNewFlagNum(value); }
    }
    public void SetBNewFlagNum(uint value)
    {
        hasBNewFlagNum = true;
        bNewFlagNum_ = value;
    }
    public const int bNewTraitNumFieldNumber = 7;
    private bool hasBNewTraitNum;
    private uint bNewTraitNum_;
    public bool HasBNewTraitNum
    {
        get { return hasBNewTraitNum; }
    }
    public uint BNewTraitNum
    {
        get { return bNewTraitNum_; }
        set { SetBNewTraitNum(value); }
    }
    public void SetBNewTraitNum(uint value)
    {
        hasBNewTraitNum = true;
        bNewTraitNum_ = value;
    }
    public const int wNewTypeFieldNumber = 8;
    private bool hasWNewType;
    private uint wNewType_;
    public bool HasWNewType
    {
        get { return hasWNewType; }
    }
    public uint WNewType
    {
        get { return wNewType_; }
        set { SetWNewType(value); }
    }
    public void SetWNewType(uint value)
    {
        hasWNewType = true;
        wNewType_ = value;
    }
    public const int wNewNeedLevelFieldNumber = 9;
    private bool hasWNewNeedLevel;
    private uint wNewNeedLevel_;
    public bool HasWNewNeedLevel
    {
        get { return hasWNewNeedLevel; }
    }
    public uint WNewNeedLevel
    {
        get { return wNewNeedLevel_; }
        set { SetWNewNeedLevel(value); }
    }
    public void SetWNewNeedLevel(uint value)
    {
        hasWNewNeedLevel = true;
        wNewNeedLevel_ = value;
    }
    public const int uNewRefineExpFieldNumber = 10;
    private bool hasUNewRefineExp;
    private uint uNewRefineExp_;
    public bool HasUNewRefineExp
    {
        get { return hasUNewRefineExp; }
    }
    public uint UNewRefineExp
    {
        get { return uNewRefineExp_; }
        set { SetUNewRefineExp(value); }
    }
    public void SetUNewRefineExp(uint value)
    {
        hasUNewRefineExp = true;
        uNewRefineExp_ = value;
    }
    public const int wNewRefineLevelFieldNumber = 11;
    private bool hasWNewRefineLevel;
    private uint wNewRefineLevel_;
    public bool HasWNewRefineLevel
    {
        get { return hasWNewRefineLevel; }
    }
    public uint WNewRefineLevel
    {
        get { return wNewRefineLevel_; }
        set { SetWNewRefineLevel(value); }
    }
    public void SetWNewRefineLevel(uint value)
    {
        hasWNewRefineLevel = true;
        wNewRefineLevel_ = value;
    }
    public const int wNewReinforceLevelFieldNumber = 12;
    private bool hasWNewReinforceLevel;
    private uint wNewReinforceLevel_;
    public bool HasWNewReinforceLevel
    {
        get { return hasWNewReinforceLevel; }
    }
    public uint WNewReinforceLevel
    {
        get { return wNewReinforceLevel_; }
        set { SetWNewReinforceLevel(value); }
    }
    public void SetWNewReinforceLevel(uint value)
    {
        hasWNewReinforceLevel = true;
        wNewReinforceLevel_ = value;
    }
    public const int bNewFlagsFieldNumber = 13;
    /// <summary>
    /// Repeated fields have no presence flag: an empty list means nothing is written for field 13,
    /// and each element is sent as its own tagged varint.
    /// </summary>
    private pbc::PopsicleList<uint> bNewFlags_ = new pbc::PopsicleList<uint>();
    /// <summary>
    /// Returns the backing list itself, so adding or clearing through this property changes the
    /// message directly.
    /// </summary>
    public scg::IList<uint> bNewFlagsList
    {
        get { return bNewFlags_; }
    }
    public int bNewFlagsCount
    {
        get { return bNewFlags_.Count; }
    }
    /// <summary>
    /// The index must lie in 0..bNewFlagsCount-1; the lookup goes straight to the list indexer.
    /// </summary>
    public uint GetBNewFlags(int index)
    {
        return bNewFlags_[index];
    }
    public void AddBNewFlags(uint value)
    {
        bNewFlags_.Add(value);
    }
    public const int aNewTraitFieldNumber = 14;
    /// <summary>
    /// Each element is a nested message, written length-delimited under field 14 and rebuilt as a
    /// fresh SItemTraitPB by MergeFrom.
    /// </summary>
    private pbc::PopsicleList<SItemTraitPB> aNewTrait_ = new pbc::PopsicleList<SItemTraitPB>();
    public scg::IList<SItemTraitPB> aNewTraitList
    {
        get { return aNewTrait_; }
    }
    public int aNewTraitCount
    {
        get { return aNewTrait_.Count; }
    }
    public SItemTraitPB GetANewTrait(int index)
    {
        return aNewTrait_[index];
    }
    public void AddANewTrait(SItemTraitPB value)
    {
        aNewTrait_.Add(value);
    }
    public const int wModelIDFieldNumber = 15;
    private bool hasWModelID;
    private uint wModelID_;
    public bool HasWModelID
    {
        get { return hasWModelID; }
    }
    public uint WModelID
    {
        get { return wModelID_; }
        set { SetWModelID(value); }
    }
    public void SetWModelID(uint value)
    {
        hasWModelID = true;
        wModelID_ = value;
    }
    public const int uCombatStrengthFieldNumber = 16;
    private bool hasUCombatStrength;
    private uint uCombatStrength_;
    public bool HasUCombatStrength
    {
        get { return hasUCombatStrength; }
    }
    public uint UCombatStrength
    {
        get { return uCombatStrength_; }
        set { SetUCombatStrength(value); }
    }
    public void SetUCombatStrength(uint value)
    {
        hasUCombatStrength = true;
        uCombatStrength_ = value;
    }
    public const int bNewBindTypeFieldNumber = 17;
    private bool hasBNewBindType;
    private uint bNewBindType_;
    public bool HasBNewBindType
    {
        get { return hasBNewBindType; }
    }
    public uint BNewBindType
    {
        get { return bNewBindType_; }
        set { SetBNewBindType(value); }
    }
    public void SetBNewBindType(uint value)
    {
        hasBNewBindType = true;
        bNewBindType_ = value;
    }
    /// <summary>
    /// Fields 18, 19 and 20 are separate lists with no link between their lengths in this code;
    /// each is written and read independently.
    /// </summary>
    public const int gemsFieldNumber = 18;
    private pbc::PopsicleList<uint> gems_ = new pbc::PopsicleList<uint>();
    public scg::IList<uint> gemsList
    {
        get { return gems_; }
    }
    public int gemsCount
    {
        get { return gems_.Count; }
    }
    public uint GetGems(int index)
    {
        return gems_[index];
    }
    public void AddGems(uint value)
    {
        gems_.Add(value);
    }
    public const int QiHunsFieldNumber = 19;
    private pbc::PopsicleList<uint> QiHuns_ = new pbc::PopsicleList<uint>();
    public scg::IList<uint> QiHunsList
    {
        get { return QiHuns_; }
    }
    public int QiHunsCount
    {
        get { return QiHuns_.Count; }
    }
    public uint GetQiHuns(int index)
    {
        return QiHuns_[index];
    }
    public void AddQiHuns(uint value)
    {
        QiHuns_.Add(value);
    }
    public const int QiHunLevelsFieldNumber = 20;
    private pbc::PopsicleList<uint> QiHunLevels_ = new pbc::PopsicleList<uint>();
    public scg::IList<uint> QiHunLevelsList
    {
        get { return QiHunLevels_; }
    }
    public int QiHunLevelsCount
    {
        get { return QiHunLevels_.Count; }
    }
    public uint GetQiHunLevels(int index)
    {
        return QiHunLevels_[index];
    }
    public void AddQiHunLevels(uint value)
    {
        QiHunLevels_.Add(value);
    }
    /// <summary>
    /// The last field number, 21, gives tag 168, so its tag also needs two bytes; ComputeUInt32Size
    /// accounts for that.
    /// </summary>
    public const int wNewAdvancedLevelFieldNumber = 21;
    private bool hasWNewAdvancedLevel;
    private uint wNewAdvancedLevel_;
    public bool HasWNewAdvancedLevel
    {
        get { return hasWNewAdvancedLevel; }
    }
    public uint WNewAdvancedLevel
    {
        get { return wNewAdvancedLevel_; }
        set { SetWNewAdvancedLevel(value); }
    }
    public void SetWNewAdvancedLevel(uint value)
    {
        hasWNewAdvancedLevel = true;
        wNewAdvancedLevel_ = value;
    }
#endregion

    /// <summary>
    /// -1 marks "not yet computed". Only ResetAndRecycle sets it back to -1; setters and Add calls
    /// leave it unchanged.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Returns the byte count WriteTo will emit, adding tag plus varint value for each present
    /// scalar, and tag plus value for each list element. The total must match WriteTo exactly,
    /// because callers use it for buffer sizing and framing.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        // A cached size is returned as is, so changes made after the first call are not reflected
        // until the cache is reset.
        if (size != -1) return size;

        size = 0;
        if (HasWID)
        {
            // ComputeUInt32Size includes the tag. For example, field 1 with value 300 costs 1 tag
            // byte plus a 2-byte varint (300 is at least 128 but below 16384), giving 3.
            size += pb::CodedOutputStream.ComputeUInt32Size(1, WID);
        }
        if (HasNChangeDesc)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(2, NChangeDesc);
        }
        if (HasWNewPos)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, WNewPos);
        }
        if (HasUNewStatus)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(4, UNewStatus);
        }
        if (HasBNewNum)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(5, BNewNum);
        }
        if (HasBNewFlagNum)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(6, BNewFlagNum);
        }
        if (HasBNewTraitNum)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(7, BNewTraitNum);
        }
        if (HasWNewType)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(8, WNewType);
        }
        if (HasWNewNeedLevel)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(9, WNewNeedLevel);
        }
        if (HasUNewRefineExp)
        {
            // From field 10 onward the named constants are used instead of literals; both give the
            // same tag sizes since every field below 16 has a one-byte tag.
            size += pb::CodedOutputStream.ComputeUInt32Size(uNewRefineExpFieldNumber, UNewRefineExp);
        }
        if (HasWNewRefineLevel)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(wNewRefineLevelFieldNumber, WNewRefineLevel);
        }
        if (HasWNewReinforceLevel)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(wNewReinforceLevelFieldNumber, WNewReinforceLevel);
        }
        {
            // Sizes field 13 as unpacked entries: the varint length of each value, then one tag
            // byte per element added below.
            int dataSize = 0;
            for (int i = 0; i < bNewFlagsList.Count; i++)
            {
                dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(bNewFlagsList[i]);
            }
            size += dataSize;
            // Adding Count works because field 13's tag, 104, is below 128 and fits in one byte.
            // For flags 5 and 200 this gives data 1 + 2 = 3, plus 2 tag bytes, for 5 in total.
            size += bNewFlags_.Count;
        }
        // Each nested trait costs tag + length prefix + its own serialized size, the same three
        // parts WriteTo emits.
        foreach (SItemTraitPB element in aNewTraitList)
        {
            int packedSize = element.SerializedSize();
            // Example: a trait whose SerializedSize is 10 adds 1 (tag 114) + 1 (varint 10) + 10 =
            // 12 bytes.
            size += pb::CodedOutputStream.ComputeTagSize(aNewTraitFieldNumber) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)packedSize) + packedSize;
        }
        if (HasWModelID)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(wModelIDFieldNumber, WModelID);
        }
        if (HasUCombatStrength)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(uCombatStrengthFieldNumber, UCombatStrength);
        }
        if (HasBNewBindType)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(bNewBindTypeFieldNumber, BNewBindType);
        }
        {
            // Example: three gems each with value 1 give dataSize 3, and ComputeTagSize(18) is 2
            // since tag 144 exceeds 127, so the block adds 3 + 2 * 3 = 9.
            int dataSize = 0;
            for (int i = 0; i < gemsList.Count; i++)
            {
                dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(gemsList[i]);
            }
            size += dataSize;
            // Fields 18 to 20 are at or above 16 and need a two-byte tag, so the tag size per
            // element is counted here and in the next two blocks. This sum must be kept in step
            // with the tag width the write loop below actually produces.
            size += pb::CodedOutputStream.ComputeTagSize(gemsFieldNumber) * gems_.Count;
        }
        {
            // Same scheme as the gems block, with field 19 (tag 152, two bytes) per element.
            int dataSize = 0;
            for (int i = 0; i < QiHunsList.Count; i++)
            {
                dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(QiHunsList[i]);
            }
            size += dataSize;
            size += pb::CodedOutputStream.ComputeTagSize(QiHunsFieldNumber) * QiHuns_.Count;
        }
        {
            // Same scheme again for field 20 (tag 160, two bytes) per element.
            int dataSize = 0;
            for (int i = 0; i < QiHunLevelsList.Count; i++)
            {
                dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(QiHunLevelsList[i]);
            }
            size += dataSize;
            size += pb::CodedOutputStream.ComputeTagSize(QiHunLevelsFieldNumber) * QiHunLevels_.Count;
        }
        if (HasWNewAdvancedLevel)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(wNewAdvancedLevelFieldNumber, WNewAdvancedLevel);
        }
        // Stores the total so later calls, including the one in WriteTo, skip the recomputation.
        memoizedSerializedSize = size;
        return size;
    }
    /// <summary>
    /// Emits fields with the same presence tests and in the same order as SerializedSize, so the
    /// written length equals the computed one.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output)
    {
        // Makes sure memoizedSerializedSize is filled before writing.
        int size = SerializedSize();
        if (HasWID)
        {
            output.WriteUInt32(1, WID);
        }
        if (HasNChangeDesc)
        {
            output.WriteUInt32(2, NChangeDesc);
        }
        if (HasWNewPos)
        {
            output.WriteUInt32(3, WNewPos);
        }
        if (HasUNewStatus)
        {
            output.WriteUInt32(4, UNewStatus);
        }
        if (HasBNewNum)
        {
            output.WriteUInt32(5, BNewNum);
        }
        if (HasBNewFlagNum)
        {
            output.WriteUInt32(6, BNewFlagNum);
        }
        if (HasBNewTraitNum)
        {
            output.WriteUInt32(7, BNewTraitNum);
        }
        if (HasWNewType)
        {
            output.WriteUInt32(8, WNewType);
        }
        if (HasWNewNeedLevel)
        {
            output.WriteUInt32(9, WNewNeedLevel);
        }
        if (HasUNewRefineExp)
        {
            output.WriteUInt32(uNewRefineExpFieldNumber, UNewRefineExp);
        }
        if (HasWNewRefineLevel)
        {
            output.WriteUInt32(wNewRefineLevelFieldNumber, WNewRefineLevel);
        }
        if (HasWNewReinforceLevel)
        {
            output.WriteUInt32(wNewReinforceLevelFieldNumber, WNewReinforceLevel);
        }
        // Writes each flag with its own tag rather than as one packed block, which is what the
        // one-byte-per-element count in SerializedSize assumes.
        if (bNewFlags_.Count > 0)
        {
            for (int i = 0; i < bNewFlags_.Count; i++)
            {
                output.WriteUInt32(bNewFlagsFieldNumber, bNewFlags_[i]);
            }
        }
        // Writes tag, then length prefix, then body for each trait. A reader uses the prefix to
        // know where the nested message ends.
        foreach (SItemTraitPB element in aNewTraitList)
        {
            output.WriteTag(aNewTraitFieldNumber, pb::WireFormat.WireType.LengthDelimited);
            // The prefix comes from the element's SerializedSize, so it must equal the bytes
            // element.WriteTo produces, or the stream is misframed for every field after it.
            output.WriteRawVarint32((uint) element.SerializedSize());
            element.WriteTo(output);
        }
        if (HasWModelID)
        {
            output.WriteUInt32(wModelIDFieldNumber, WModelID);
        }
        if (HasUCombatStrength)
        {
            output.WriteUInt32(uCombatStrengthFieldNumber, UCombatStrength);
        }
        if (HasBNewBindType)
        {
            output.WriteUInt32(bNewBindTypeFieldNumber, BNewBindType);
        }
        // As with field 13, each gem, QiHun and QiHunLevel value gets its own two-byte tag,
        // matching the per-element tag counts in SerializedSize.
        if (gems_.Count > 0)
        {
            for (int i = 0; i < gems_.Count; i++)
            {
                output.WriteUInt32(gemsFieldNumber, gems_[i]);
            }
        }
        if (QiHuns_.Count > 0)
        {
            for (int i = 0; i < QiHuns_.Count; i++)
            {
                output.WriteUInt32(QiHunsFieldNumber, QiHuns_[i]);
            }
        }
        if (QiHunLevels_.Count > 0)
        {
            for (int i = 0; i < QiHunLevels_.Count; i++)
            {
                output.WriteUInt32(QiHunLevelsFieldNumber, QiHunLevels_[i]);
            }
        }
        if (HasWNewAdvancedLevel)
        {
            output.WriteUInt32(wNewAdvancedLevelFieldNumber, WNewAdvancedLevel);
        }
    }

    /// <summary>
    /// Decodes fields into _base, not into this instance, and returns _base once a zero tag is
    /// read. Scalars are overwritten so the last occurrence wins, while repeated fields are
    /// appended to whatever the lists already hold.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        // The cast throws InvalidCastException if _base is a different packet type.
        GC_OTHER_PLAYER_ITEM BuilderContext = (GC_OTHER_PLAYER_ITEM)_base;
        while (true)
        {
            // The cases below match the full tag value, field number times eight plus wire type,
            // not the bare field number.
            uint tag = input.ReadTag();
            switch (tag)
            {
                // No field is numbered 0, so a tag of 0 ends decoding and returns the filled
                // packet.
                case 0:
                    {
                        return BuilderContext;
                    }
                default:
                    {
                        break;
                    }
                // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
                case 8:
                    {
                        BuilderContext.WID = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        BuilderContext.NChangeDesc = input.ReadUInt32();
                        break;
                    }
                case 24:
                    {
                        BuilderContext.WNewPos = input.ReadUInt32();
                        break;
                    }
                case 32:
                    {
                        BuilderContext.UNewStatus = input.ReadUInt32();
                        break;
                    }
                case 40:
                    {
                        BuilderContext.BNewNum = input.ReadUInt32();
                        break;
                    }
                case 48:
                    {
                        BuilderContext.BNewFlagNum = input.ReadUInt32();
                        break;
                    }
                case 56:
                    {
                        BuilderContext.BNewTraitNum = input.ReadUInt32();
                        break;
                    }
                case 64:
                    {
                        BuilderContext.WNewType = input.ReadUInt32();
                        break;
                    }
                case 72:
                    {
                        BuilderContext.WNewNeedLevel = input.ReadUInt32();
                        break;
                    }
                case 80:
                    {
                        BuilderContext.UNewRefineExp = input.ReadUInt32();
                        break;
                    }
                case 88:
                    {
                        BuilderContext.WNewRefineLevel = input.ReadUInt32();
                        break;
                    }
                case 96:
                    {
                        BuilderContext.WNewReinforceLevel = input.ReadUInt32();
                        break;
                    }
                // Tag 104 is field 13 as a single varint. Only this one-value-per-tag form is
                // matched, mirroring how WriteTo emits the list.
                case 104:
                    {
                        BuilderContext.AddBNewFlags(input.ReadUInt32());
                        break;
                    }
                // Tag 114 is field 14 with wire type 2 (length-delimited): (14 << 3) | 2.
                case 114:
                    {
                        // A new SItemTraitPB is created for each occurrence, and ReadMessage fills
                        // it from the length-prefixed bytes before it is appended.
                        SItemTraitPB subBuilder = new SItemTraitPB();
                        input.ReadMessage(subBuilder);
                        BuilderContext.AddANewTrait(subBuilder);
                        break;
                    }
                case 120:
                    {
                        BuilderContext.WModelID = input.ReadUInt32();
                        break;
                    }
                // Tag 128 is field 16 with wire type 0, the first tag here whose varint takes two
                // bytes.
                case 128:
                    {
                        BuilderContext.UCombatStrength = input.ReadUInt32();
                        break;
                    }
                case 136:
                    {
                        BuilderContext.BNewBindType = input.ReadUInt32();
                        break;
                    }
                // Tags 144, 152 and 160 are fields 18, 19 and 20; each occurrence appends one
                // value to its list.
                case 144:
                    {
                        BuilderContext.AddGems(input.ReadUInt32());
                        break;
                    }
                case 152:
                    {
                        BuilderContext.AddQiHuns(input.ReadUInt32());
                        break;
                    }
                case 160:
                    {
                        BuilderContext.AddQiHunLevels(input.ReadUInt32());
                        break;
                    }
                case 168:
                    {
                        // Tag 168 is field 21, the highest field number handled.
                        BuilderContext.WNewAdvancedLevel = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Returns true only when WID and NChangeDesc have both been set and every nested trait reports
    /// itself initialized. The other fields are optional, and empty lists pass.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasWID)
        {
            return false;
        }
        if (!hasNChangeDesc)
        {
            return false;
        }
        // An empty trait list skips this loop, so a packet with only the two required fields set
        // is initialized.
        foreach (SItemTraitPB element in aNewTraitList)
        {
            if (!element.IsInitialized())
            {
                return false;
            }
        }
        return true;
    }


    /// <summary>
    /// Prepares the instance for reuse, then hands it back to the pool in GameManager. The pool
    /// release is the last step, after all state is cleared.
    /// </summary>
    public override void ResetAndRecycle()
    {
        // Only the presence flags are cleared; the backing values remain. Getters can still return
        // the previous values while their Has properties read false, and none of them is
        // serialized.
        hasWID = false;
        hasNChangeDesc = false;
        hasWNewPos = false;
        hasUNewStatus = false;
        hasBNewNum = false;
        hasBNewFlagNum = false;
        hasBNewTraitNum = false;
        hasWNewType = false;
        hasWNewNeedLevel = false;
        hasUNewRefineExp = false;
        hasWNewRefineLevel = false;
        hasWNewReinforceLevel = false;
        bNewFlagsList.Clear();
        // Each trait is reset and recycled before the list is cleared, and null entries are
        // skipped.
        foreach (SItemTraitPB ele in aNewTraitList)
        {
            if (ele != null)
            {
                ele.ResetAndRecycle();
            }
        }
        // The traits are cleared only after the loop, because clearing first would leave nothing
        // to recycle.
        aNewTraitList.Clear();
        hasWModelID = false;
        hasUCombatStrength = false;
        hasBNewBindType = false;
        gemsList.Clear();
        QiHunsList.Clear();
        QiHunLevelsList.Clear();
        hasWNewAdvancedLevel = false;
        // Dropping the cache makes the next use compute its size from the new contents.
        memoizedSerializedSize = -1;
        GameManager.GC_OTHER_PLAYER_ITEMPool.Release(this);
    }

}
