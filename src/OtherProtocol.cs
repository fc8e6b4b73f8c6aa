/*
 * Defines four protocol buffer message classes derived from PacketDistributed:
 * GC_TongBuilding_OperateMsg, CG_TongBuilding_OperateMsg, CG_ChangeScene and GC_Change_State. Each
 * wire field has a backing value and a presence flag. Setters raise the flag, and only flagged
 * fields are sized, written and checked. SerializedSize caches its sum, WriteTo calls it and then
 * writes the flagged fields in field-number order, and MergeFrom reads tags until the stream
 * reports end of input. ResetAndRecycle clears the flags and the cached size, then hands the
 * instance to a pool on GameManager.
 */
using System;
using Google.ProtocolBuffers;

#region
/// <summary>
/// Carries an operation type, a building type, five int params, two byte-string params and a
/// version flag. Only the operation type is required by IsInitialized. Field numbers 8 to 10 differ
/// from CG_TongBuilding_OperateMsg, where the version flag is field 8. Code copied between the two
/// classes must keep each class's own numbers.
/// </summary>
[System.Serializable]
public class GC_TongBuilding_OperateMsg : PacketDistributed
{
    public GC_TongBuilding_OperateMsg()
    {

    }

    /// <summary>
    /// Values meant for NMsg_op_Type. The property is a plain int, so callers cast, and a number
    /// outside this list still serialises and decodes normally.
    /// </summary>
    public enum RstTypeEnum
    {

        RstType_LevelUpTongBuilding = 1,        // 突破
        RstType_RepairTongBuilding = 2,         // 修复
    }

    /// <summary>
    /// No property in this class has this enum type. The code is stored in one of the int fields,
    /// so callers cast to and from int.
    /// </summary>
    public enum RstTypeEnum_LevelUpTongBuilding
    {

        RstTypeEnum_LevelUpTongBuilding_StartSuccess = 1,                   // 请求突破建筑的返回状态（开始成功）
        RstTypeEnum_LevelUpTongBuilding_AlreadyInLevelUpProgress = 2,       // (已经在突破阶段) 
        RstTypeEnum_LevelUpTongBuilding_NeedRepair = 3,                     // (需要修复)
        RstTypeEnum_LevelUpTongBuilding_InTongWar = 4,                      // (处于公会战期间)
        RstTypeEnum_LevelUpTongBuilding_ResourceNotSatisfy = 5,             // (资金不足)
        RstTypeEnum_LevelUpTongBuilding_AlReadyInMaxLevel = 6,              // (当前建筑已突破至最高) 
        RstTypeEnum_LevelUpTongBuilding_EndSuccess = 7,                     // (突破成功)
    }

    /// <summary>
    /// Like the level-up codes, these are cast to and from an int field. The class checks no range.
    /// </summary>
    public enum RstTypeEnum_RepairTongBuilding
    {

        RstTypeEnum_RepairTongBuilding_Sucess = 1,          // 修复成功
        RstTypeEnum_RepairTongBuilding_BuildingHPFull = 2,  // 没有被破坏，血量已满
    }

    /// <summary>
    /// Each wire field has a field-number constant, a presence flag and a backing value defaulting
    /// to 0. The methods below use literal numbers, not these constants. Renumbering a field means
    /// updating the constant, the SerializedSize and WriteTo literals and the MergeFrom tag
    /// together.
    /// </summary>
    public const int nMsg_op_TypeFieldNumber = 1;
    private bool hasNMsg_op_Type;
    private int nMsg_op_Type_ = 0;

    public const int nBuildTypeFieldNumber = 2;
    private bool hasNBuildType;
    private int nBuildType_ = 0;


    public const int nParam1FieldNumber = 3;
    private bool hasNParam1;
    private int nParam1_ = 0;

    public const int nParam2FieldNumber = 4;
    private bool hasNParam2;
    private int nParam2_ = 0;

    public const int nParam3FieldNumber = 5;
    private bool hasNParam3;
    private int nParam3_ = 0;

    public const int nParam4FieldNumber = 6;
    private bool hasNParam4;
    private int nParam4_ = 0;

    public const int nParam5FieldNumber = 7;
    private bool hasNParam5;
    private int nParam5_ = 0;

    public const int stringParam1FieldNumber = 8;
    private bool hasStringParam1;
    /// <summary>
    /// Starts as ByteString.Empty, so reading StringParam1 before it is set gives an empty value,
    /// while HasStringParam1 stays false.
    /// </summary>
    private ByteString stringParam1_ = ByteString.Empty;

    public const int stringParam2FieldNumber = 9;
    private bool hasStringParam2;
    private ByteString stringParam2_ = ByteString.Empty;

    public const int nVersionFlagFieldNumber = 10;
    private bool hasNVersionFlag;
    private int nVersionFlag_ = 0;

    /// <summary>
    /// True only after the setter, or MergeFrom through the setter, has assigned the field.
    /// ResetAndRecycle turns it back to false.
    /// </summary>
    public bool HasNMsg_op_Type
    {
        get { return hasNMsg_op_Type; }
    }
    public int NMsg_op_Type
    {
        get { return nMsg_op_Type_; }
        set { SetNMsg_op_Type(value); }
    }
    /// <summary>
    /// Presence follows the call, not the value. Setting 0 still raises the flag, so the field is
    /// then written as 2 bytes (tag 8, value 0), while an untouched field writes nothing.
    /// </summary>
    public void SetNMsg_op_Type(int value)
    {
        hasNMsg_op_Type = true;
        nMsg_op_Type_ = value;
    }

    public bool HasNBuildType
    {
        get { return hasNBuildType; }
    }
    public int NBuildType
    {
        get { return nBuildType_; }
        set { SetNBuildType(value); }
    }

    public void SetNBuildType(int value)
    {
        hasNBuildType = true;
        nBuildType_ = value;
    }

    // 增加参数,参数编码都是通用的 ( 2013-02-27 )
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


    public bool HasStringParam1
    {
        get { return hasStringParam1; }
    }
    public Google.ProtocolBuffers.ByteString StringParam1
    {
        get { return stringParam1_; }
        set { SetStringParam1(value); }
    }

    /// <summary>
    /// Stores the given ByteString as is. Its length counts toward SerializedSize as tag byte,
    /// length prefix and content.
    /// </summary>
    public void SetStringParam1(Google.ProtocolBuffers.ByteString value)
    {
        hasStringParam1 = true;
        stringParam1_ = value;
    }

    public bool HasStringParam2
    {
        get { return hasStringParam2; }
    }
    public Google.ProtocolBuffers.ByteString StringParam2
    {
        get { return stringParam2_; }
        set { SetStringParam2(value); }
    }
    public void SetStringParam2(Google.ProtocolBuffers.ByteString value)
    {
        hasStringParam2 = true;
        stringParam2_ = value;
    }

    public bool HasNVersionFlag
    {
        get { return hasNVersionFlag; }
    }
    public int NVersionFlag
    {
        get { return nVersionFlag_; }
        set { SetNVersionFlag(value); }
    }

    public void SetNVersionFlag(int value)
    {
        hasNVersionFlag = true;
        nVersionFlag_ = value;
    }

    /// <summary>
    /// -1 marks a size not yet computed. Any real size is 0 or more, so the marker cannot clash. An
    /// instance with no field set caches 0.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize()
    {
        // Once cached, the value is returned without looking at the fields again. Setters leave it
        // alone and only ResetAndRecycle clears it, so the sum reflects the fields as they were at
        // the first call after a reset.
        int size = memoizedSerializedSize;
        if (size != -1)
            return size;

        size = 0;
        if (HasNMsg_op_Type)
        {
            // Each int field costs one tag byte (field numbers up to 15) plus its varint.
            // NMsg_op_Type = 2 gives 1 + 1 = 2 bytes, 300 gives 1 + 2 = 3, and a negative value is
            // sign-extended to 10 bytes, giving 11.
            size += CodedOutputStream.ComputeInt32Size(1, NMsg_op_Type);
        }
        if (HasNBuildType)
        {
            size += CodedOutputStream.ComputeInt32Size(2, NBuildType);
        }
        if (HasNParam1)
        {
            size += CodedOutputStream.ComputeInt32Size(3, NParam1);
        }
        if (HasNParam2)
        {
            size += CodedOutputStream.ComputeInt32Size(4, NParam2);
        }
        if (HasNParam3)
        {
            size += CodedOutputStream.ComputeInt32Size(5, NParam3);
        }
        if (HasNParam4)
        {
            size += CodedOutputStream.ComputeInt32Size(6, NParam4);
        }
        if (HasNParam5)
        {
            size += CodedOutputStream.ComputeInt32Size(7, NParam5);
        }
        if (HasStringParam1)
        {
            // Length-delimited size is tag byte + varint length + content. A 5-byte StringParam1
            // adds 1 + 1 + 5 = 7 bytes, and an empty one that was set still adds 2.
            size += CodedOutputStream.ComputeBytesSize(8, StringParam1);
        }
        if (HasStringParam2)
        {
            size += CodedOutputStream.ComputeBytesSize(9, StringParam2);
        }
        if (HasNVersionFlag)
        {
            size += CodedOutputStream.ComputeInt32Size(10, NVersionFlag);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output)
    {
        // Computes and caches the size first and discards the result. Fields then go out in
        // ascending field number, the same order SerializedSize sums them.
        int _ = SerializedSize();
        if (HasNMsg_op_Type)
        {
            output.WriteInt32(1, NMsg_op_Type);
        }
        if (HasNBuildType)
        {
            output.WriteInt32(2, NBuildType);
        }
        if (HasNParam1)
        {
            output.WriteInt32(3, NParam1);
        }
        if (HasNParam2)
        {
            output.WriteInt32(4, NParam2);
        }
        if (HasNParam3)
        {
            output.WriteInt32(5, NParam3);
        }
        if (HasNParam4)
        {
            output.WriteInt32(6, NParam4);
        }
        if (HasNParam5)
        {
            output.WriteInt32(7, NParam5);
        }
        if (HasStringParam1)
        {
            output.WriteBytes(8, StringParam1);
        }
        if (HasStringParam2)
        {
            output.WriteBytes(9, StringParam2);
        }
        if (HasNVersionFlag)
        {
            output.WriteInt32(10, NVersionFlag);
        }
    }
    /// <summary>
    /// Reads tag after tag into _base and returns it. ReadTag yields 0 at end of input, and that is
    /// the loop's only exit. Each tag is the field number shifted left three bits plus the wire
    /// type: field 1 as varint is 1&lt;&lt;3|0 = 8, and field 10 is 80.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        // _base must be a GC_TongBuilding_OperateMsg, because each case casts it and throws
        // InvalidCastException otherwise. An empty stream returns at case 0 before any cast.
        PacketDistributed _this = (PacketDistributed)(object)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                // Assigning through the property raises the presence flag. If the same tag appears
                // twice, the later value replaces the earlier one.
                case 8:
                    {
                        ((GC_TongBuilding_OperateMsg)_this).NMsg_op_Type = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        ((GC_TongBuilding_OperateMsg)_this).NBuildType = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        ((GC_TongBuilding_OperateMsg)_this).NParam1 = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        ((GC_TongBuilding_OperateMsg)_this).NParam2 = input.ReadInt32();
                        break;
                    }
                case 40:
                    {
                        ((GC_TongBuilding_OperateMsg)_this).NParam3 = input.ReadInt32();
                        break;
                    }
                case 48:
                    {
                        ((GC_TongBuilding_OperateMsg)_this).NParam4 = input.ReadInt32();
                        break;
                    }
                case 56:
                    {
                        ((GC_TongBuilding_OperateMsg)_this).NParam5 = input.ReadInt32();
                        break;
                    }
                // 66 is field 8 with wire type 2 (length-delimited), 8<<3|2. The string tags are
                // therefore 66 and 74 while the int tags step by 8 up to 56 and resume at 80.
                case 66:
                    {
                        ((GC_TongBuilding_OperateMsg)_this).StringParam1 = input.ReadBytes();
                        break;
                    }
                case 74:
                    {
                        ((GC_TongBuilding_OperateMsg)_this).StringParam2 = input.ReadBytes();
                        break;
                    }
                case 80:
                    {
                        ((GC_TongBuilding_OperateMsg)_this).NVersionFlag = input.ReadInt32();
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// Only the operation type is required, and the other nine fields may be absent. Presence comes
    /// from the flag, so a message whose type was set to 0 still passes.
    /// </summary>
    public override bool IsInitialized()
    {

        if (!hasNMsg_op_Type) return false;
        return true;
    }
    /// <summary>
    /// Clears each presence flag and the cached size before calling Release, so the instance is
    /// already empty when the pool receives it. The backing values are not zeroed, so only the Has
    /// flags tell set fields from unset ones.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNMsg_op_Type = false;
        hasNBuildType = false;
        hasNParam1 = false;
        hasNParam2 = false;
        hasNParam3 = false;
        hasNParam4 = false;
        hasNParam5 = false;
        hasStringParam1 = false;
        hasStringParam2 = false;
        hasNVersionFlag = false;
        memoizedSerializedSize = -1;
        GameManager.GC_TongBuilding_OperateMsgPool.Release(this);
    }
};

/// <summary>
/// Same layout as GC_TongBuilding_OperateMsg without the two byte-string fields. Here the version
/// flag sits at field 8, tag 64.
/// </summary>
[System.Serializable]
public class CG_TongBuilding_OperateMsg : PacketDistributed
{
    public CG_TongBuilding_OperateMsg()
    {
    }
    
    /// <summary>
    /// Values meant for NMsg_op_Type, starting at 1. An unset field reads as 0, which matches none
    /// of them, so check HasNMsg_op_Type before interpreting it.
    /// </summary>
    public enum OperTypeEnum
    {

        OperType_ReqTongBuildingList = 1,       // 请求列表
        OperType_LevelUpBuilding = 2,           // 突破
        OperType_RebuildTongBuilding = 3,       // 重建
    }

    /// <summary>
    /// Its one member has the value 1, as OperType_ReqTongBuildingList does. The two live in
    /// separate enums, so the int alone does not say which is meant.
    /// </summary>
    public enum OperTypeEnum_RepairBuilding
    {

        OperTypeEnum_RebuildTongBuilding_Success = 1,
    }

    public const int nMsg_op_TypeFieldNumber = 1;
    private bool hasNMsg_op_Type;
    private int nMsg_op_Type_ = 0;

    public const int nBuildTypeFieldNumber = 2;
    private bool hasNBuildType;
    private int nBuildType_ = 0;


    public const int nParam1FieldNumber = 3;
    private bool hasNParam1;
    private int nParam1_ = 0;

    public const int nParam2FieldNumber = 4;
    private bool hasNParam2;
    private int nParam2_ = 0;

    public const int nParam3FieldNumber = 5;
    private bool hasNParam3;
    private int nParam3_ = 0;

    public const int nParam4FieldNumber = 6;
    private bool hasNParam4;
    private int nParam4_ = 0;

    public const int nParam5FieldNumber = 7;
    private bool hasNParam5;
    private int nParam5_ = 0;

    /// <summary>
    /// Uses field number 8 as a varint int, where GC_TongBuilding_OperateMsg uses 8 for
    /// StringParam1 as length-delimited bytes. The two classes' encodings are not interchangeable.
    /// </summary>
    public const int nVersionFlagFieldNumber = 8;
    private bool hasNVersionFlag;
    private int nVersionFlag_ = 0;


    public bool HasNMsg_op_Type
    {
        get { return hasNMsg_op_Type; }
    }
    public int NMsg_op_Type
    {
        get { return nMsg_op_Type_; }
        set { SetNMsg_op_Type(value); }
    }
    public void SetNMsg_op_Type(int value)
    {
        hasNMsg_op_Type = true;
        nMsg_op_Type_ = value;
    }

    public bool HasNBuildType
    {
        get { return hasNBuildType; }
    }
    public int NBuildType
    {
        get { return nBuildType_; }
        set { SetNBuildType(value); }
    }

    public void SetNBuildType(int value)
    {
        hasNBuildType = true;
        nBuildType_ = value;
    }

    // 增加参数,参数编码都是通用的 ( 2013-02-27 )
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

    public bool HasNVersionFlag
    {
        get { return hasNVersionFlag; }
    }
    public int NVersionFlag
    {
        get { return nVersionFlag_; }
        set { SetNVersionFlag(value); }
    }

    public void SetNVersionFlag(int value)
    {
        hasNVersionFlag = true;
        nVersionFlag_ = value;
    }

    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Same scheme as the GC class. With all eight fields set to values from 0 to 127, the cached
    /// size is 8 × 2 = 16 bytes.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1)
            return size;

        size = 0;
        if (HasNMsg_op_Type)
        {
            size += CodedOutputStream.ComputeInt32Size(1, NMsg_op_Type);
        }
        if (HasNBuildType)
        {
            size += CodedOutputStream.ComputeInt32Size(2, NBuildType);
        }
        if (HasNParam1)
        {
            size += CodedOutputStream.ComputeInt32Size(3, NParam1);
        }
        if (HasNParam2)
        {
            size += CodedOutputStream.ComputeInt32Size(4, NParam2);
        }
        if (HasNParam3)
        {
            size += CodedOutputStream.ComputeInt32Size(5, NParam3);
        }
        if (HasNParam4)
        {
            size += CodedOutputStream.ComputeInt32Size(6, NParam4);
        }
        if (HasNParam5)
        {
            size += CodedOutputStream.ComputeInt32Size(7, NParam5);
        }

        if (HasNVersionFlag)
        {
            size += CodedOutputStream.ComputeInt32Size(8, NVersionFlag);
        }
        memoizedSerializedSize = size;
        return size;
    }
    /// <summary>
    /// Fields 1 to 8 are all varints, so every write is a tag byte followed by WriteInt32's varint
    /// encoding.
    /// </summary>
    public override void WriteTo(CodedOutputStream output)
    {
        int _ = SerializedSize();
        if (HasNMsg_op_Type)
        {
            output.WriteInt32(1, NMsg_op_Type);
        }
        if (HasNBuildType)
        {
            output.WriteInt32(2, NBuildType);
        }
        if (HasNParam1)
        {
            output.WriteInt32(3, NParam1);
        }
        if (HasNParam2)
        {
            output.WriteInt32(4, NParam2);
        }
        if (HasNParam3)
        {
            output.WriteInt32(5, NParam3);
        }
        if (HasNParam4)
        {
            output.WriteInt32(6, NParam4);
        }
        if (HasNParam5)
        {
            output.WriteInt32(7, NParam5);
        }
        
        if (HasNVersionFlag)
        {
            output.WriteInt32(8, NVersionFlag);
        }
    }
    /// <summary>
    /// Decodes tags 8 through 64 in steps of 8, each a varint field. _base must be a
    /// CG_TongBuilding_OperateMsg once any listed tag arrives, because each case casts it.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        PacketDistributed _this = (PacketDistributed)(object)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                case 8:
                    {
                        ((CG_TongBuilding_OperateMsg)_this).NMsg_op_Type = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        ((CG_TongBuilding_OperateMsg)_this).NBuildType = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        ((CG_TongBuilding_OperateMsg)_this).NParam1 = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        ((CG_TongBuilding_OperateMsg)_this).NParam2 = input.ReadInt32();
                        break;
                    }
                case 40:
                    {
                        ((CG_TongBuilding_OperateMsg)_this).NParam3 = input.ReadInt32();
                        break;
                    }
                case 48:
                    {
                        ((CG_TongBuilding_OperateMsg)_this).NParam4 = input.ReadInt32();
                        break;
                    }
                case 56:
                    {
                        ((CG_TongBuilding_OperateMsg)_this).NParam5 = input.ReadInt32();
                        break;
                    }
                // 64 is field 8 with wire type 0, 8<<3|0.
                case 64:
                    {
                        ((CG_TongBuilding_OperateMsg)_this).NVersionFlag = input.ReadInt32();
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// Only the operation type is required. Building type, params and version flag may be missing.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNMsg_op_Type) return false;
        return true;
    }
    /// <summary>
    /// Clears all eight presence flags and the cached size, then passes the instance to
    /// GameManager.CG_TongBuilding_OperateMsgPool. Backing values stay in place but read as unset
    /// through the Has flags.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNMsg_op_Type = false;
        hasNBuildType = false;
        hasNParam1 = false;
        hasNParam2 = false;
        hasNParam3 = false;
        hasNParam4 = false;
        hasNParam5 = false;
        hasNVersionFlag = false;
        memoizedSerializedSize = -1;
        GameManager.CG_TongBuilding_OperateMsgPool.Release(this);
    }
};
#endregion

#region CG_ChangeScene
/// <summary>
/// Holds a scene id, a line id, a type and a world map id as varint ints at fields 1 to 4. Only
/// NSceneID is required by IsInitialized.
/// </summary>
[System.Serializable]
public class CG_ChangeScene : PacketDistributed
{
    public CG_ChangeScene()
    {
    }
    /// <summary>
    /// Starts at 0, so ChangSceneOrLine is also what NType reads as when never set. An unset NType
    /// is not written, while SetNType(0) writes 2 bytes, so only HasNType tells the two apart.
    /// </summary>
    public enum TYPE
    {

        ChangSceneOrLine = 0,
        ExitFB = 1,
        ReqEnterFuben = 2,
    }

    public const int nSceneIDFieldNumber = 1;
    private bool hasNSceneID;
    private int nSceneID_ = 0;
    public const int nLineUniqIDFieldNumber = 2;
    private bool hasNLineUniqID;
    private int nLineUniqID_ = 0;
    public const int nTypeFieldNumber = 3;
    private bool hasNType;
    private int nType_ = 0;
    public const int nWorldMapIDFieldNumber = 4;
    private bool hasNWorldMapID;
    private int nWorldMapID_ = 0;
    public bool HasNSceneID
    {
        get { return hasNSceneID; }
    }
    public int NSceneID
    {
        get { return nSceneID_; }
        set { SetNSceneID(value); }
    }
    public void SetNSceneID(int value)
    {
        hasNSceneID = true;
        nSceneID_ = value;
    }
    public bool HasNLineUniqID
    {
        get { return hasNLineUniqID; }
    }
    public int NLineUniqID
    {
        get { return nLineUniqID_; }
        set { SetNLineUniqID(value); }
    }
    public void SetNLineUniqID(int value)
    {
        hasNLineUniqID = true;
        nLineUniqID_ = value;
    }
    public bool HasNType
    {
        get { return hasNType; }
    }
    public int NType
    {
        get { return nType_; }
        set { SetNType(value); }
    }
    public void SetNType(int value)
    {
        hasNType = true;
        nType_ = value;
    }
    public bool HasNWorldMapID
    {
        get { return hasNWorldMapID; }
    }
    public int NWorldMapID
    {
        get { return nWorldMapID_; }
        set { SetNWorldMapID(value); }
    }
    public void SetNWorldMapID(int value)
    {
        hasNWorldMapID = true;
        nWorldMapID_ = value;
    }
    /// <summary>
    /// Size example: with NSceneID = 1001 and NType = 2 set and the rest unset, the sum is 1 + 2
    /// (1001 needs two varint bytes) plus 1 + 1, which is 5 bytes. That value is then cached.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1)
            return size;

        size = 0;
        if (HasNSceneID)
        {
            size += CodedOutputStream.ComputeInt32Size(1, NSceneID);
        }
        if (HasNLineUniqID)
        {
            size += CodedOutputStream.ComputeInt32Size(2, NLineUniqID);
        }
        if (HasNType)
        {
            size += CodedOutputStream.ComputeInt32Size(3, NType);
        }
        if (HasNWorldMapID)
        {
            size += CodedOutputStream.ComputeInt32Size(4, NWorldMapID);
        }
        memoizedSerializedSize = size;
        return size;
    }
    /// <summary>
    /// Writes whatever is flagged without calling IsInitialized, so a message lacking NSceneID
    /// still goes out, just without field 1.
    /// </summary>
    public override void WriteTo(CodedOutputStream output)
    {
        int _ = SerializedSize();
        if (HasNSceneID)
        {
            output.WriteInt32(1, NSceneID);
        }
        if (HasNLineUniqID)
        {
            output.WriteInt32(2, NLineUniqID);
        }
        if (HasNType)
        {
            output.WriteInt32(3, NType);
        }
        if (HasNWorldMapID)
        {
            output.WriteInt32(4, NWorldMapID);
        }
    }
    /// <summary>
    /// Tags 8, 16, 24 and 32 are fields 1 to 4 as varints. A stream that ends at once returns _base
    /// with nothing changed.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        PacketDistributed _this = (PacketDistributed)(object)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                case 8:
                    {
                        ((CG_ChangeScene)_this).NSceneID = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        ((CG_ChangeScene)_this).NLineUniqID = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        ((CG_ChangeScene)_this).NType = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        ((CG_ChangeScene)_this).NWorldMapID = input.ReadInt32();
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// Only NSceneID is required. Line, type and world map id may all be absent.
    /// </summary>
    public override bool IsInitialized()
    {

        if (!hasNSceneID) return false;
        return true;
    }
    /// <summary>
    /// Clears the four presence flags and the cached size before handing the instance to
    /// GameManager.CG_ChangeScenePool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNSceneID = false;
        hasNLineUniqID = false;
        hasNType = false;
        hasNWorldMapID = false;
        memoizedSerializedSize = -1;
        GameManager.CG_ChangeScenePool.Release(this);
    }
}
#endregion

#region GC_Change_State
/// <summary>
/// Holds WID, NStateType and NStateTime as varint ints at fields 1 to 3. IsInitialized requires all
/// three.
/// </summary>
[System.Serializable]
public class GC_Change_State : PacketDistributed
{
    public GC_Change_State()
    {

    }
    public const int wIDFieldNumber = 1;
    private bool hasWID;
    private int wID_ = 0;

    public const int nStateTypeFieldNumber = 2;
    private bool hasNStateType;
    private int nStateType_ = 0;

    public const int nStateTimeFieldNumber = 3;
    private bool hasNStateTime;
    private int nStateTime_ = 0;
    
    public bool HasWID
    {
        get { return hasWID; }
    }

    public int WID
    {
        get { return wID_; }
        set { SetWID(value); }
    }

    public void SetWID(int value)
    {
        hasWID = true;
        wID_ = value;
    }

    public bool HasNStateType
    {
        get { return hasNStateType; }
    }
    public int NStateType
    {
        get { return nStateType_; }
        set { SetNStateType(value); }
    }
    public void SetNStateType(int value)
    {
        hasNStateType = true;
        nStateType_ = value;
    }

    public bool HasNStateTime
    {
        get { return hasNStateTime; }
    }
    public int NStateTime
    {
        get { return nStateTime_; }
        set { SetNStateTime(value); }
    }
    public void SetNStateTime(int value)
    {
        hasNStateTime = true;
        nStateTime_ = value;
    }
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// With all three set to values under 128, the size is 3 × 2 = 6 bytes. A negative NStateTime
    /// alone takes 1 + 10 = 11 bytes because it is sign-extended.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1)
            return size;

        size = 0;
        if (HasWID)
        {
            size += CodedOutputStream.ComputeInt32Size(1, WID);
        }
        if (HasNStateType)
        {
            size += CodedOutputStream.ComputeInt32Size(2, NStateType);
        }
        if (HasNStateTime)
        {
            size += CodedOutputStream.ComputeInt32Size(3, NStateTime);
        }
        memoizedSerializedSize = size;
        return size;
    }
    /// <summary>
    /// Writes only the flagged fields and does not consult IsInitialized. A message missing a
    /// required field is still encoded, just without that field.
    /// </summary>
    public override void WriteTo(CodedOutputStream output)
    {
        int _ = SerializedSize();
        if (HasWID)
        {
            output.WriteInt32(1, WID);
        }
        if (HasNStateType)
        {
            output.WriteInt32(2, NStateType);
        }
        if (HasNStateTime)
        {
            output.WriteInt32(3, NStateTime);
        }
    }
    /// <summary>
    /// Decoding accepts any subset of tags 8, 16 and 24. Whether all three arrived shows only
    /// afterwards, through the Has flags or IsInitialized.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        PacketDistributed _this = (PacketDistributed)(object)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                case 8:
                    {
                        ((GC_Change_State)_this).WID = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        ((GC_Change_State)_this).NStateType = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        ((GC_Change_State)_this).NStateTime = input.ReadInt32();
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// Unlike the other classes here, this one requires every field. It returns false at the first
    /// missing one, checking WID, then NStateType, then NStateTime.
    /// </summary>
    public override bool IsInitialized()
    {

        if (!hasWID) return false;
        if (!hasNStateType) return false;
        if (!hasNStateTime) return false;
        return true;
    }
    /// <summary>
    /// Clears the three presence flags and the cached size, then passes the instance to
    /// GameManager.GC_Change_StatePool. The old values stay in the backing fields but read as unset
    /// through the Has flags.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasWID = false;
        hasNStateType = false;
        hasNStateTime = false;
        memoizedSerializedSize = -1;
        GameManager.GC_Change_StatePool.Release(this);
    }
}
#endregion
