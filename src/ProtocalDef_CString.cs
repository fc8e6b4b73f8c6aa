/*
 * Defines message classes deriving from PacketDistributed that turn a fixed set of optional fields
 * into protocol-buffer wire bytes and back, using Google.ProtocolBuffers coded streams. Each
 * setter stores a value together with a has-flag. SerializedSize sums the encoded size of the
 * flagged fields and caches it, and WriteTo emits those same fields in field-number order.
 * MergeFrom reads tags into a pooled instance until ReadTag returns 0, and assigns each field
 * through its setter. ResetAndRecycle clears the flags and the cached size, then hands the
 * instance to a per-class pool on GameManager so it can be reused.
 */
using System;
using Google.ProtocolBuffers;

/// <summary>
/// A message with no fields, so its encoded form is zero bytes and IsInitialized always passes.
/// </summary>
[System.Serializable]
public class CG_SRS_TongLeagueTryApply_Req : PacketDistributed
{
    /// <summary>
    /// Cached encoded size. -1 means not yet computed, which is safe as a marker because a real
    /// size is never negative.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public CG_SRS_TongLeagueTryApply_Req()
    {
    }

    /// <summary>
    /// There are no fields to sum, so the first call stores 0 in the cache and later calls return
    /// that cached 0.
    /// </summary>
    public override int SerializedSize()
    {
        int hash = memoizedSerializedSize;
        if (hash != -1)
        {
            return hash;
        }
        hash = 0;
        memoizedSerializedSize = hash;
        return hash;
    }

    /// <summary>
    /// Writes nothing to output. The only effect is that SerializedSize fills the cache.
    /// </summary>
    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
    }

    /// <summary>
    /// _base must be an instance of this class, or the cast throws InvalidCastException. The
    /// library's ReadTag returns 0 at end of input, and at that point the same instance is
    /// returned.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_SRS_TongLeagueTryApply_Req result = (CG_SRS_TongLeagueTryApply_Req)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            if (tag == 0)
            {
                return result;
            }
        }
    }

    public override bool IsInitialized()
    {
        return true;
    }

    /// <summary>
    /// With no has-flags to clear, only the size cache is reset before the instance goes back to
    /// its pool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        memoizedSerializedSize = -1;
        GameManager.CG_SRS_TongLeagueTryApply_ReqPool.Release(this);
    }
}
/// <summary>
/// Same empty layout and behaviour as the class above, but it returns to its own pool on
/// GameManager.
/// </summary>
[System.Serializable]
public class GC_SRS_TongLeagueTryApply_Result : PacketDistributed
{
    /// <summary>
    /// Same -1 "not computed" marker as above, reset by ResetAndRecycle.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GC_SRS_TongLeagueTryApply_Result()
    {
    }

    /// <summary>
    /// Caches and returns 0 because there are no fields.
    /// </summary>
    public override int SerializedSize()
    {
        int hash = memoizedSerializedSize;
        if (hash != -1)
        {
            return hash;
        }
        hash = 0;
        memoizedSerializedSize = hash;
        return hash;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
    }

    /// <summary>
    /// Returns the cast _base unchanged once ReadTag reports end of input with 0.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_SRS_TongLeagueTryApply_Result result = (GC_SRS_TongLeagueTryApply_Result)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            if (tag == 0)
            {
                return result;
            }
        }
    }

    public override bool IsInitialized()
    {
        return true;
    }

    public override void ResetAndRecycle()
    {
        memoizedSerializedSize = -1;
        GameManager.GC_SRS_TongLeagueTryApply_ResultPool.Release(this);
    }
}
/// <summary>
/// Carries six unsigned 32-bit fields (numbers 1 to 6) and one bytes field (number 7). Each field's
/// has-flag decides whether it is sized and written. IsInitialized requires only Type.
/// </summary>
[System.Serializable]
public class CG_ReturnReward_Req : PacketDistributed
{
    /// <summary>
    /// These field numbers are the ones passed to ComputeUInt32Size and WriteUInt32. The tags
    /// matched in MergeFrom are the field number times 8 plus the wire type: for Type, 1 * 8 + 0 =
    /// 8.
    /// </summary>
    public const int typeFieldNumber = 1;
    /// <summary>
    /// Records that Type was set, even when it was set to 0. Unflagged fields are skipped by
    /// SerializedSize and WriteTo.
    /// </summary>
    private bool hasType;
    private uint type_;
    public const int param1FieldNumber = 2;
    private bool hasParam1;
    private uint param1_;
    public const int param2FieldNumber = 3;
    private bool hasParam2;
    private uint param2_;
    public const int param3FieldNumber = 4;
    private bool hasParam3;
    private uint param3_;
    public const int param4FieldNumber = 5;
    private bool hasParam4;
    private uint param4_;
    public const int param5FieldNumber = 6;
    private bool hasParam5;
    private uint param5_;
    public const int codeFieldNumber = 7;
    private bool hasCode;
    /// <summary>
    /// Starts as ByteString.Empty, so the Code getter returns an empty value rather than null
    /// before any set.
    /// </summary>
    private ByteString code_ = ByteString.Empty;
    /// <summary>
    /// Cached encoded size, where -1 means not computed. The setters do not touch it, so only
    /// ResetAndRecycle clears it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public CG_ReturnReward_Req()
    {
    }

    public bool HasType
    {
        get { return hasType; }
    }
    /// <summary>
    /// The property setter routes through SetType, so MergeFrom assignments also raise the
    /// has-flag.
    /// </summary>
    public uint Type
    {
        get { return type_; }
        set { SetType(value); }
    }
    /// <summary>
    /// Flags the field as present regardless of the value. An explicit 0 therefore still costs a
    /// tag byte plus one varint byte on the wire.
    /// </summary>
    public void SetType(uint value)
    {
        hasType = true;
        type_ = value;
    }

    public bool HasParam1
    {
        get { return hasParam1; }
    }
    public uint Param1
    {
        get { return param1_; }
        set { SetParam1(value); }
    }
    public void SetParam1(uint value)
    {
        hasParam1 = true;
        param1_ = value;
    }

    public bool HasParam2
    {
        get { return hasParam2; }
    }
    public uint Param2
    {
        get { return param2_; }
        set { SetParam2(value); }
    }
    public void SetParam2(uint value)
    {
        hasParam2 = true;
        param2_ = value;
    }

    public bool HasParam3
    {
        get { return hasParam3; }
    }
    public uint Param3
    {
        get { return param3_; }
        set { SetParam3(value); }
    }
    public void SetParam3(uint value)
    {
        hasParam3 = true;
        param3_ = value;
    }

    public bool HasParam4
    {
        get { return hasParam4; }
    }
    public uint Param4
    {
        get { return param4_; }
        set { SetParam4(value); }
    }
    public void SetParam4(uint value)
    {
        hasParam4 = true;
        param4_ = value;
    }

    public bool HasParam5
    {
        get { return hasParam5; }
    }
    public uint Param5
    {
        get { return param5_; }
        set { SetParam5(value); }
    }
    public void SetParam5(uint value)
    {
        hasParam5 = true;
        param5_ = value;
    }

    public bool HasCode
    {
        get { return hasCode; }
    }
    public ByteString Code
    {
        get { return code_; }
        set { SetCode(value); }
    }
    /// <summary>
    /// Stores the given ByteString reference and flags it.
    /// </summary>
    public void SetCode(ByteString value)
    {
        hasCode = true;
        code_ = value;
    }

    /// <summary>
    /// Adds the tag plus value bytes for each flagged field. Example: with only Type = 300 set, the
    /// result is 1 tag byte + 2 varint bytes = 3. Because the setters leave the cache alone, all
    /// fields should be set before the first call after construction or recycle.
    /// </summary>
    public override int SerializedSize()
    {
        int hash = memoizedSerializedSize;
        if (hash != -1)
        {
            return hash;
        }
        hash = 0;
        if (HasType)
        {
            // Values below 128 take one varint byte, so a small Type costs 2 bytes in total.
            hash += CodedOutputStream.ComputeUInt32Size(1, Type);
        }
        if (HasParam1)
        {
            hash += CodedOutputStream.ComputeUInt32Size(2, Param1);
        }
        if (HasParam2)
        {
            hash += CodedOutputStream.ComputeUInt32Size(3, Param2);
        }
        if (HasParam3)
        {
            hash += CodedOutputStream.ComputeUInt32Size(4, Param3);
        }
        if (HasParam4)
        {
            hash += CodedOutputStream.ComputeUInt32Size(5, Param4);
        }
        if (HasParam5)
        {
            hash += CodedOutputStream.ComputeUInt32Size(6, Param5);
        }
        if (HasCode)
        {
            // A bytes field costs its tag, a varint length prefix and the content. For example, 5
            // bytes under field 7 cost 1 + 1 + 5 = 7.
            hash += CodedOutputStream.ComputeBytesSize(7, Code);
        }
        memoizedSerializedSize = hash;
        return hash;
    }

    /// <summary>
    /// Emits only flagged fields, in ascending field-number order. The bytes written therefore
    /// match SerializedSize for the same state.
    /// </summary>
    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasType)
        {
            output.WriteUInt32(1, Type);
        }
        if (HasParam1)
        {
            output.WriteUInt32(2, Param1);
        }
        if (HasParam2)
        {
            output.WriteUInt32(3, Param2);
        }
        if (HasParam3)
        {
            output.WriteUInt32(4, Param3);
        }
        if (HasParam4)
        {
            output.WriteUInt32(5, Param4);
        }
        if (HasParam5)
        {
            output.WriteUInt32(6, Param5);
        }
        if (HasCode)
        {
            // Writes the tag, then the length, then the raw content of Code.
            output.WriteBytes(7, Code);
        }
    }

    /// <summary>
    /// Each recognised tag reads one value and stores it through the property, which also sets the
    /// has-flag. If a tag appears twice, the later value overwrites the earlier one.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_ReturnReward_Req result = (CG_ReturnReward_Req)_base;
        while (true)
        {
            switch (input.ReadTag())
            {
                case 0:
                    return result;
                // 8 is field 1 shifted left 3 with wire type 0 (varint). Tags 16, 24, 32, 40 and
                // 48 follow the same pattern for fields 2 to 6.
                case 8:
                    {
                        result.Type = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        result.Param1 = input.ReadUInt32();
                        break;
                    }
                case 24:
                    {
                        result.Param2 = input.ReadUInt32();
                        break;
                    }
                case 32:
                    {
                        result.Param3 = input.ReadUInt32();
                        break;
                    }
                case 40:
                    {
                        result.Param4 = input.ReadUInt32();
                        break;
                    }
                case 48:
                    {
                        result.Param5 = input.ReadUInt32();
                        break;
                    }
                // 58 is field 7 shifted left 3 with wire type 2, the length-delimited form used
                // for bytes.
                case 58:
                    {
                        result.Code = input.ReadBytes();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Only Type is required. A message with only Param or Code fields set returns false.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasType)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Clears every has-flag and the size cache, so a reused instance starts as an empty message.
    /// The stored values stay in place but are skipped while their flags are false.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasType = false;
        hasParam1 = false;
        hasParam2 = false;
        hasParam3 = false;
        hasParam4 = false;
        hasParam5 = false;
        hasCode = false;
        memoizedSerializedSize = -1;
        GameManager.CG_ReturnReward_ReqPool.Release(this);
    }
}
/// <summary>
/// Same seven fields, numbers, tags and required Type as the class above. Only the pool it returns
/// to differs.
/// </summary>
[System.Serializable]
public class GC_ReturnReward_Result : PacketDistributed
{
    public const int typeFieldNumber = 1;
    private bool hasType;
    private uint type_;
    public const int param1FieldNumber = 2;
    private bool hasParam1;
    private uint param1_;
    public const int param2FieldNumber = 3;
    private bool hasParam2;
    private uint param2_;
    public const int param3FieldNumber = 4;
    private bool hasParam3;
    private uint param3_;
    public const int param4FieldNumber = 5;
    private bool hasParam4;
    private uint param4_;
    public const int param5FieldNumber = 6;
    private bool hasParam5;
    private uint param5_;
    public const int codeFieldNumber = 7;
    private bool hasCode;
    /// <summary>
    /// Initialised to ByteString.Empty, so Code is never null before the first set.
    /// </summary>
    private ByteString code_ = ByteString.Empty;
    /// <summary>
    /// Encoded-size cache, where -1 means not computed. Only ResetAndRecycle clears it, since the
    /// setters leave it alone.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GC_ReturnReward_Result()
    {
    }

    public bool HasType
    {
        get { return hasType; }
    }
    public uint Type
    {
        get { return type_; }
        set { SetType(value); }
    }
    /// <summary>
    /// Sets the has-flag together with the value, so IsInitialized passes once Type is assigned
    /// either here or by MergeFrom.
    /// </summary>
    public void SetType(uint value)
    {
        hasType = true;
        type_ = value;
    }

    public bool HasParam1
    {
        get { return hasParam1; }
    }
    public uint Param1
    {
        get { return param1_; }
        set { SetParam1(value); }
    }
    public void SetParam1(uint value)
    {
        hasParam1 = true;
        param1_ = value;
    }

    public bool HasParam2
    {
        get { return hasParam2; }
    }
    public uint Param2
    {
        get { return param2_; }
        set { SetParam2(value); }
    }
    public void SetParam2(uint value)
    {
        hasParam2 = true;
        param2_ = value;
    }

    public bool HasParam3
    {
        get { return hasParam3; }
    }
    public uint Param3
    {
        get { return param3_; }
        set { SetParam3(value); }
    }
    public void SetParam3(uint value)
    {
        hasParam3 = true;
        param3_ = value;
    }

    public bool HasParam4
    {
        get { return hasParam4; }
    }
    public uint Param4
    {
        get { return param4_; }
        set { SetParam4(value); }
    }
    public void SetParam4(uint value)
    {
        hasParam4 = true;
        param4_ = value;
    }

    public bool HasParam5
    {
        get { return hasParam5; }
    }
    public uint Param5
    {
        get { return param5_; }
        set { SetParam5(value); }
    }
    public void SetParam5(uint value)
    {
        hasParam5 = true;
        param5_ = value;
    }

    public bool HasCode
    {
        get { return hasCode; }
    }
    public ByteString Code
    {
        get { return code_; }
        set { SetCode(value); }
    }
    public void SetCode(ByteString value)
    {
        hasCode = true;
        code_ = value;
    }

    /// <summary>
    /// Sums tag and varint sizes of the flagged fields. For example, Type = 1 and Param1 = 200 give
    /// (1 + 1) + (1 + 2) = 5.
    /// </summary>
    public override int SerializedSize()
    {
        int hash = memoizedSerializedSize;
        if (hash != -1)
        {
            return hash;
        }
        hash = 0;
        if (HasType)
        {
            hash += CodedOutputStream.ComputeUInt32Size(1, Type);
        }
        if (HasParam1)
        {
            hash += CodedOutputStream.ComputeUInt32Size(2, Param1);
        }
        if (HasParam2)
        {
            hash += CodedOutputStream.ComputeUInt32Size(3, Param2);
        }
        if (HasParam3)
        {
            hash += CodedOutputStream.ComputeUInt32Size(4, Param3);
        }
        if (HasParam4)
        {
            hash += CodedOutputStream.ComputeUInt32Size(5, Param4);
        }
        if (HasParam5)
        {
            hash += CodedOutputStream.ComputeUInt32Size(6, Param5);
        }
        if (HasCode)
        {
            hash += CodedOutputStream.ComputeBytesSize(7, Code);
        }
        memoizedSerializedSize = hash;
        return hash;
    }

    /// <summary>
    /// Emits the flagged fields in field-number order, matching the layout MergeFrom reads back.
    /// </summary>
    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasType)
        {
            output.WriteUInt32(1, Type);
        }
        if (HasParam1)
        {
            output.WriteUInt32(2, Param1);
        }
        if (HasParam2)
        {
            output.WriteUInt32(3, Param2);
        }
        if (HasParam3)
        {
            output.WriteUInt32(4, Param3);
        }
        if (HasParam4)
        {
            output.WriteUInt32(5, Param4);
        }
        if (HasParam5)
        {
            output.WriteUInt32(6, Param5);
        }
        if (HasCode)
        {
            output.WriteBytes(7, Code);
        }
    }

    /// <summary>
    /// Reads varints for tags 8 to 48 and a length-prefixed value for tag 58, stopping when ReadTag
    /// returns 0. A later duplicate tag replaces the earlier value.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_ReturnReward_Result result = (GC_ReturnReward_Result)_base;
        while (true)
        {
            switch (input.ReadTag())
            {
                case 0:
                    return result;
                case 8:
                    {
                        result.Type = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        result.Param1 = input.ReadUInt32();
                        break;
                    }
                case 24:
                    {
                        result.Param2 = input.ReadUInt32();
                        break;
                    }
                case 32:
                    {
                        result.Param3 = input.ReadUInt32();
                        break;
                    }
                case 40:
                    {
                        result.Param4 = input.ReadUInt32();
                        break;
                    }
                case 48:
                    {
                        result.Param5 = input.ReadUInt32();
                        break;
                    }
                case 58:
                    {
                        result.Code = input.ReadBytes();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// False until Type has been set, whatever the other fields hold.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasType)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Clears all seven flags and the cache before pooling. Values are left behind but ignored
    /// while unflagged.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasType = false;
        hasParam1 = false;
        hasParam2 = false;
        hasParam3 = false;
        hasParam4 = false;
        hasParam5 = false;
        hasCode = false;
        memoizedSerializedSize = -1;
        GameManager.GC_ReturnReward_ResultPool.Release(this);
    }
}
/// <summary>
/// Carries eight signed 32-bit fields, numbers 1 to 8, with NCmd as the only field required by
/// IsInitialized. It also declares the nested OperTypeEnum.
/// </summary>
[System.Serializable]
public class CG_MountEquip_Req : PacketDistributed
{
    /// <summary>
    /// Values run from 1 to 5. The first member is set explicitly, and each later member is one
    /// more than the one before it.
    /// </summary>
    public enum OperTypeEnum
    {
        OperTypeEnum_Equip = 1,
        OperTypeEnum_UnEquip,
        OperTypeEnum_MountEquipEvo,
        OperTypeEnum_MountEquipSuit,
        OperTypeEnum_MountEquipReRandom
    }

    /// <summary>
    /// Field numbers 1 to 8 map to varint tags 8, 16, ... 64 in MergeFrom.
    /// </summary>
    public const int nCmdFieldNumber = 1;
    private bool hasNCmd;
    private int nCmd_;
    public const int nParam1FieldNumber = 2;
    private bool hasNParam1;
    private int nParam1_;
    public const int nParam2FieldNumber = 3;
    private bool hasNParam2;
    private int nParam2_;
    public const int nParam3FieldNumber = 4;
    private bool hasNParam3;
    private int nParam3_;
    public const int nParam4FieldNumber = 5;
    private bool hasNParam4;
    private int nParam4_;
    public const int nParam5FieldNumber = 6;
    private bool hasNParam5;
    private int nParam5_;
    public const int nParam6FieldNumber = 7;
    private bool hasNParam6;
    private int nParam6_;
    public const int nParam7FieldNumber = 8;
    private bool hasNParam7;
    private int nParam7_;
    /// <summary>
    /// Encoded-size cache, where -1 means not computed. It is cleared only in ResetAndRecycle.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public CG_MountEquip_Req()
    {
    }

    public bool HasNCmd
    {
        get { return hasNCmd; }
    }
    public int NCmd
    {
        get { return nCmd_; }
        set { SetNCmd(value); }
    }
    /// <summary>
    /// Marks NCmd present even for 0 or negative values, so it is always written once set.
    /// </summary>
    public void SetNCmd(int value)
    {
        hasNCmd = true;
        nCmd_ = value;
    }

    public bool HasNParam1
    {
        get { return hasNParam1; }
    }
    public int NParam1
    {
        get { return nParam1_; }
        set { SetNParam1(value); }
    }
    public void SetNParam1(int value)
    {
        hasNParam1 = true;
        nParam1_ = value;
    }

    public bool HasNParam2
    {
        get { return hasNParam2; }
    }
    public int NParam2
    {
        get { return nParam2_; }
        set { SetNParam2(value); }
    }
    public void SetNParam2(int value)
    {
        hasNParam2 = true;
        nParam2_ = value;
    }

    public bool HasNParam3
    {
        get { return hasNParam3; }
    }
    public int NParam3
    {
        get { return nParam3_; }
        set { SetNParam3(value); }
    }
    public void SetNParam3(int value)
    {
        hasNParam3 = true;
        nParam3_ = value;
    }

    public bool HasNParam4
    {
        get { return hasNParam4; }
    }
    public int NParam4
    {
        get { return nParam4_; }
        set { SetNParam4(value); }
    }
    public void SetNParam4(int value)
    {
        hasNParam4 = true;
        nParam4_ = value;
    }

    public bool HasNParam5
    {
        get { return hasNParam5; }
    }
    public int NParam5
    {
        get { return nParam5_; }
        set { SetNParam5(value); }
    }
    public void SetNParam5(int value)
    {
        hasNParam5 = true;
        nParam5_ = value;
    }

    public bool HasNParam6
    {
        get { return hasNParam6; }
    }
    public int NParam6
    {
        get { return nParam6_; }
        set { SetNParam6(value); }
    }
    public void SetNParam6(int value)
    {
        hasNParam6 = true;
        nParam6_ = value;
    }

    public bool HasNParam7
    {
        get { return hasNParam7; }
    }
    public int NParam7
    {
        get { return nParam7_; }
        set { SetNParam7(value); }
    }
    public void SetNParam7(int value)
    {
        hasNParam7 = true;
        nParam7_ = value;
    }

    /// <summary>
    /// Uses ComputeInt32Size, which sign-extends a negative value to a 10-byte varint. NCmd = -1
    /// costs 1 + 10 = 11 bytes, while NCmd = 1 costs 1 + 1 = 2.
    /// </summary>
    public override int SerializedSize()
    {
        int hash = memoizedSerializedSize;
        if (hash != -1)
        {
            return hash;
        }
        hash = 0;
        if (HasNCmd)
        {
            hash += CodedOutputStream.ComputeInt32Size(1, NCmd);
        }
        if (HasNParam1)
        {
            hash += CodedOutputStream.ComputeInt32Size(2, NParam1);
        }
        if (HasNParam2)
        {
            hash += CodedOutputStream.ComputeInt32Size(3, NParam2);
        }
        if (HasNParam3)
        {
            hash += CodedOutputStream.ComputeInt32Size(4, NParam3);
        }
        if (HasNParam4)
        {
            hash += CodedOutputStream.ComputeInt32Size(5, NParam4);
        }
        if (HasNParam5)
        {
            hash += CodedOutputStream.ComputeInt32Size(6, NParam5);
        }
        if (HasNParam6)
        {
            hash += CodedOutputStream.ComputeInt32Size(7, NParam6);
        }
        if (HasNParam7)
        {
            hash += CodedOutputStream.ComputeInt32Size(8, NParam7);
        }
        memoizedSerializedSize = hash;
        return hash;
    }

    /// <summary>
    /// Writes the flagged fields in order 1 to 8 with WriteInt32, which uses the same sign-extended
    /// encoding that the size calculation assumed.
    /// </summary>
    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNCmd)
        {
            output.WriteInt32(1, NCmd);
        }
        if (HasNParam1)
        {
            output.WriteInt32(2, NParam1);
        }
        if (HasNParam2)
        {
            output.WriteInt32(3, NParam2);
        }
        if (HasNParam3)
        {
            output.WriteInt32(4, NParam3);
        }
        if (HasNParam4)
        {
            output.WriteInt32(5, NParam4);
        }
        if (HasNParam5)
        {
            output.WriteInt32(6, NParam5);
        }
        if (HasNParam6)
        {
            output.WriteInt32(7, NParam6);
        }
        if (HasNParam7)
        {
            output.WriteInt32(8, NParam7);
        }
    }

    /// <summary>
    /// Loops over tags. Each of the eight known varint tags reads an int and assigns it through the
    /// property, setting the matching flag. Tag 0 ends the loop and returns _base.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_MountEquip_Req result = (CG_MountEquip_Req)_base;
        while (true)
        {
            switch (input.ReadTag())
            {
                case 0:
                    return result;
                case 8:
                    {
                        result.NCmd = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        result.NParam1 = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        result.NParam2 = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        result.NParam3 = input.ReadInt32();
                        break;
                    }
                case 40:
                    {
                        result.NParam4 = input.ReadInt32();
                        break;
                    }
                case 48:
                    {
                        result.NParam5 = input.ReadInt32();
                        break;
                    }
                // 56 is 7 shifted left 3 and 64 is 8 shifted left 3: fields 7 and 8, both with
                // wire type 0.
                case 56:
                    {
                        result.NParam6 = input.ReadInt32();
                        break;
                    }
                case 64:
                    {
                        result.NParam7 = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Only NCmd is required. The seven param fields may all be absent.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNCmd)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Clears all eight has-flags and the size cache, so a pooled instance serializes as empty
    /// until its fields are set again.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNCmd = false;
        hasNParam1 = false;
        hasNParam2 = false;
        hasNParam3 = false;
        hasNParam4 = false;
        hasNParam5 = false;
        hasNParam6 = false;
        hasNParam7 = false;
        memoizedSerializedSize = -1;
        GameManager.CG_MountEquip_ReqPool.Release(this);
    }
}
/// <summary>
/// Same eight signed fields, tags and required NCmd as the class above, with its own OperTypeEnum
/// and pool.
/// </summary>
[System.Serializable]
public class GC_MountEquip_Rst : PacketDistributed
{
    /// <summary>
    /// Members take the values 1 through 5, counting up from the explicit first value.
    /// </summary>
    public enum OperTypeEnum
    {
        OperTypeEnum_EquipRst = 1,
        OperTypeEnum_UnEquipRst,
        OperTypeEnum_MountEquipEvoRst,
        OperTypeEnum_MountEquipSuitRst,
        OperTypeEnum_MountEquipReRandomRst
    }

    public const int nCmdFieldNumber = 1;
    private bool hasNCmd;
    private int nCmd_;
    public const int nParam1FieldNumber = 2;
    private bool hasNParam1;
    private int nParam1_;
    public const int nParam2FieldNumber = 3;
    private bool hasNParam2;
    private int nParam2_;
    public const int nParam3FieldNumber = 4;
    private bool hasNParam3;
    private int nParam3_;
    public const int nParam4FieldNumber = 5;
    private bool hasNParam4;
    private int nParam4_;
    public const int nParam5FieldNumber = 6;
    private bool hasNParam5;
    private int nParam5_;
    public const int nParam6FieldNumber = 7;
    private bool hasNParam6;
    private int nParam6_;
    public const int nParam7FieldNumber = 8;
    private bool hasNParam7;
    private int nParam7_;
    /// <summary>
    /// Encoded-size cache, where -1 means not computed. The setters do not clear it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GC_MountEquip_Rst()
    {
    }

    public bool HasNCmd
    {
        get { return hasNCmd; }
    }
    public int NCmd
    {
        get { return nCmd_; }
        set { SetNCmd(value); }
    }
    /// <summary>
    /// Sets the flag that both IsInitialized and the serializers check before using NCmd.
    /// </summary>
    public void SetNCmd(int value)
    {
        hasNCmd = true;
        nCmd_ = value;
    }

    public bool HasNParam1
    {
        get { return hasNParam1; }
    }
    public int NParam1
    {
        get { return nParam1_; }
        set { SetNParam1(value); }
    }
    public void SetNParam1(int value)
    {
        hasNParam1 = true;
        nParam1_ = value;
    }

    public bool HasNParam2
    {
        get { return hasNParam2; }
    }
    public int NParam2
    {
        get { return nParam2_; }
        set { SetNParam2(value); }
    }
    public void SetNParam2(int value)
    {
        hasNParam2 = true;
        nParam2_ = value;
    }

    public bool HasNParam3
    {
        get { return hasNParam3; }
    }
    public int NParam3
    {
        get { return nParam3_; }
        set { SetNParam3(value); }
    }
    public void SetNParam3(int value)
    {
        hasNParam3 = true;
        nParam3_ = value;
    }

    public bool HasNParam4
    {
        get { return hasNParam4; }
    }
    public int NParam4
    {
        get { return nParam4_; }
        set { SetNParam4(value); }
    }
    public void SetNParam4(int value)
    {
        hasNParam4 = true;
        nParam4_ = value;
    }

    public bool HasNParam5
    {
        get { return hasNParam5; }
    }
    public int NParam5
    {
        get { return nParam5_; }
        set { SetNParam5(value); }
    }
    public void SetNParam5(int value)
    {
        hasNParam5 = true;
        nParam5_ = value;
    }

    public bool HasNParam6
    {
        get { return hasNParam6; }
    }
    public int NParam6
    {
        get { return nParam6_; }
        set { SetNParam6(value); }
    }
    public void SetNParam6(int value)
    {
        hasNParam6 = true;
        nParam6_ = value;
    }

    public bool HasNParam7
    {
        get { return hasNParam7; }
    }
    public int NParam7
    {
        get { return nParam7_; }
        set { SetNParam7(value); }
    }
    public void SetNParam7(int value)
    {
        hasNParam7 = true;
        nParam7_ = value;
    }

    /// <summary>
    /// Sums tag plus varint size per flagged field. For example, NCmd = 3 and NParam1 = -5 give 2 +
    /// 11 = 13, because negatives use 10 value bytes.
    /// </summary>
    public override int SerializedSize()
    {
        int hash = memoizedSerializedSize;
        if (hash != -1)
        {
            return hash;
        }
        hash = 0;
        if (HasNCmd)
        {
            hash += CodedOutputStream.ComputeInt32Size(1, NCmd);
        }
        if (HasNParam1)
        {
            hash += CodedOutputStream.ComputeInt32Size(2, NParam1);
        }
        if (HasNParam2)
        {
            hash += CodedOutputStream.ComputeInt32Size(3, NParam2);
        }
        if (HasNParam3)
        {
            hash += CodedOutputStream.ComputeInt32Size(4, NParam3);
        }
        if (HasNParam4)
        {
            hash += CodedOutputStream.ComputeInt32Size(5, NParam4);
        }
        if (HasNParam5)
        {
            hash += CodedOutputStream.ComputeInt32Size(6, NParam5);
        }
        if (HasNParam6)
        {
            hash += CodedOutputStream.ComputeInt32Size(7, NParam6);
        }
        if (HasNParam7)
        {
            hash += CodedOutputStream.ComputeInt32Size(8, NParam7);
        }
        memoizedSerializedSize = hash;
        return hash;
    }

    /// <summary>
    /// Emits only flagged fields, in field-number order, so the output length equals
    /// SerializedSize.
    /// </summary>
    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNCmd)
        {
            output.WriteInt32(1, NCmd);
        }
        if (HasNParam1)
        {
            output.WriteInt32(2, NParam1);
        }
        if (HasNParam2)
        {
            output.WriteInt32(3, NParam2);
        }
        if (HasNParam3)
        {
            output.WriteInt32(4, NParam3);
        }
        if (HasNParam4)
        {
            output.WriteInt32(5, NParam4);
        }
        if (HasNParam5)
        {
            output.WriteInt32(6, NParam5);
        }
        if (HasNParam6)
        {
            output.WriteInt32(7, NParam6);
        }
        if (HasNParam7)
        {
            output.WriteInt32(8, NParam7);
        }
    }

    /// <summary>
    /// Each matched tag overwrites its field and raises the flag. Reading stops at tag 0, which
    /// ReadTag returns at end of input.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_MountEquip_Rst result = (GC_MountEquip_Rst)_base;
        while (true)
        {
            switch (input.ReadTag())
            {
                case 0:
                    return result;
                case 8:
                    {
                        result.NCmd = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        result.NParam1 = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        result.NParam2 = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        result.NParam3 = input.ReadInt32();
                        break;
                    }
                case 40:
                    {
                        result.NParam4 = input.ReadInt32();
                        break;
                    }
                case 48:
                    {
                        result.NParam5 = input.ReadInt32();
                        break;
                    }
                case 56:
                    {
                        result.NParam6 = input.ReadInt32();
                        break;
                    }
                case 64:
                    {
                        result.NParam7 = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Returns false until NCmd has been set.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNCmd)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Resets all has-flags and the cache before the instance rejoins its pool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNCmd = false;
        hasNParam1 = false;
        hasNParam2 = false;
        hasNParam3 = false;
        hasNParam4 = false;
        hasNParam5 = false;
        hasNParam6 = false;
        hasNParam7 = false;
        memoizedSerializedSize = -1;
        GameManager.GC_MountEquip_RstPool.Release(this);
    }
}
/// <summary>
/// Carries a single unsigned field, number 1, which IsInitialized requires.
/// </summary>
[System.Serializable]
public class CG_HuiZhanBaFangMatch_Req : PacketDistributed
{
    public const int nMatchTypeFieldNumber = 1;
    private bool hasNMatchType;
    private uint nMatchType_;
    /// <summary>
    /// Encoded-size cache, where -1 means not computed. It is reset only by ResetAndRecycle.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public CG_HuiZhanBaFangMatch_Req()
    {
    }

    public bool HasNMatchType
    {
        get { return hasNMatchType; }
    }
    public uint NMatchType
    {
        get { return nMatchType_; }
        set { SetNMatchType(value); }
    }
    /// <summary>
    /// Flags the field even when the value is 0, so 0 is still sent as 2 bytes.
    /// </summary>
    public void SetNMatchType(uint value)
    {
        hasNMatchType = true;
        nMatchType_ = value;
    }

    /// <summary>
    /// With NMatchType = 2 the size is 1 tag byte + 1 value byte = 2. With the field unset it is 0.
    /// </summary>
    public override int SerializedSize()
    {
        int hash = memoizedSerializedSize;
        if (hash != -1)
        {
            return hash;
        }
        hash = 0;
        if (HasNMatchType)
        {
            hash += CodedOutputStream.ComputeUInt32Size(1, NMatchType);
        }
        memoizedSerializedSize = hash;
        return hash;
    }

    /// <summary>
    /// Writes field 1 only when flagged. Otherwise the message is empty on the wire.
    /// </summary>
    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNMatchType)
        {
            output.WriteUInt32(1, NMatchType);
        }
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint. Tag 0 returns the filled instance.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_HuiZhanBaFangMatch_Req result = (CG_HuiZhanBaFangMatch_Req)_base;
        while (true)
        {
            switch (input.ReadTag())
            {
                case 0:
                    return result;
                case 8:
                    {
                        result.NMatchType = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Fails until NMatchType is set.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNMatchType)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Clears the flag and the cache before pooling, so the old value is no longer written.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNMatchType = false;
        memoizedSerializedSize = -1;
        GameManager.CG_HuiZhanBaFangMatch_ReqPool.Release(this);
    }
}
/// <summary>
/// Carries a single unsigned field, number 1, which IsInitialized requires. Its layout matches the
/// class above.
/// </summary>
[System.Serializable]
public class GC_HuiZhanBaFangMatch_Resp : PacketDistributed
{
    public const int nMatchResultFieldNumber = 1;
    private bool hasNMatchResult;
    private uint nMatchResult_;
    /// <summary>
    /// Encoded-size cache, where -1 means not computed.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GC_HuiZhanBaFangMatch_Resp()
    {
    }

    public bool HasNMatchResult
    {
        get { return hasNMatchResult; }
    }
    public uint NMatchResult
    {
        get { return nMatchResult_; }
        set { SetNMatchResult(value); }
    }
    /// <summary>
    /// Sets the has-flag so that SerializedSize, WriteTo and IsInitialized all treat the result as
    /// present.
    /// </summary>
    public void SetNMatchResult(uint value)
    {
        hasNMatchResult = true;
        nMatchResult_ = value;
    }

    /// <summary>
    /// An unset result gives 0. NMatchResult = 1 gives 1 + 1 = 2, and a value of 128 or more needs
    /// a second varint byte.
    /// </summary>
    public override int SerializedSize()
    {
        int hash = memoizedSerializedSize;
        if (hash != -1)
        {
            return hash;
        }
        hash = 0;
        if (HasNMatchResult)
        {
            hash += CodedOutputStream.ComputeUInt32Size(1, NMatchResult);
        }
        memoizedSerializedSize = hash;
        return hash;
    }

    /// <summary>
    /// Writes field 1 as a varint only when its flag is set.
    /// </summary>
    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNMatchResult)
        {
            output.WriteUInt32(1, NMatchResult);
        }
    }

    /// <summary>
    /// Reads tag 8 into NMatchResult, raising its flag, and returns the instance once ReadTag gives
    /// 0.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_HuiZhanBaFangMatch_Resp result = (GC_HuiZhanBaFangMatch_Resp)_base;
        while (true)
        {
            switch (input.ReadTag())
            {
                case 0:
                    return result;
                case 8:
                    {
                        result.NMatchResult = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Fails until NMatchResult has been set, either by a setter or by MergeFrom.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNMatchResult)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Clears the flag and the cache, then returns the instance to its pool on GameManager.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNMatchResult = false;
        memoizedSerializedSize = -1;
        GameManager.GC_HuiZhanBaFangMatch_RespPool.Release(this);
    }
}
