/*
 * Carries an auction reply made of a command code, an operation result and five parameters. Each
 * is an optional int32 with a presence flag, numbered 1 to 7 on the wire. Values set through the
 * properties are counted by SerializedSize, cached, and written by WriteTo in field order.
 * MergeFrom fills an existing instance from a stream until the end tag. Only the command code is
 * required, and ResetAndRecycle clears the flags and the cache before returning the instance to
 * its GameManager pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;

[System.Serializable]
public class GC_Auction_CommonResponse : PacketDistributed {
    #region class GC_Auction_CommonResponse
    //通用的拍卖行返回
    #endregion
    #region NCmd
    public enum OperTypeEnum {
        OperTypeEnum_SellRet = 1,
        OperTypeEnum_ChangeFaveriteRet = 2,
        OperTypeEnum_BuyRet = 3,
    }
    public enum SellRet {
        OperTypeEnum_SellRet_Success = 1,
        OperTypeEnum_SellRet_Fail = 2,
    }
    public enum BuyRet {
        OperTypeEnum_BuyRet_Success = 1,
        OperTypeEnum_BuyRet_Fail = 2,
    }
    /// <summary>
    /// From NParam1 on, field numbers here are one higher than in CG_Auction_CommonRequest, because
    /// NOperationRst takes 2. NParam1 is field 3 and NParam5 is field 7.
    /// </summary>
    public const int nCmdFieldNumber = 1;
    private bool hasNCmd;
    private int nCmd_;
    public bool HasNCmd {
        get {
            return hasNCmd;
        }
    }
    public int NCmd
    {
        get { return nCmd_; }
        set { SetNCmd(value); }
    }
    /// <summary>
    /// The property setter and MergeFrom both call this, so assigning any value, 0 included, marks
    /// NCmd present.
    /// </summary>
    public void SetNCmd(int value) {
        hasNCmd = true;
        nCmd_ = value;
    }
    #endregion
    #region NOperationRst
    /// <summary>
    /// NOperationRst is optional: IsInitialized does not check it, so a reply without a result
    /// still passes.
    /// </summary>
    public const int nOperationRstFieldNumber = 2;
    private bool hasNOperationRst;
    private int nOperationRst_;
    public bool HasNOperationRst {
        get {
            return hasNOperationRst;
        }
    }
    public int NOperationRst
    {
        get { return nOperationRst_; }
        set { SetNOperationRst(value); }
    }
    public void SetNOperationRst(int value) {
        hasNOperationRst = true;
        nOperationRst_ = value;
    }
    #endregion
    #region NParam1
    public const int nParam1FieldNumber = 3;
    private bool hasNParam1;
    private int nParam1_;
    public bool HasNParam1 {
        get {
            return hasNParam1;
        }
    }
    public int NParam1
    {
        get { return nParam1_; }
        set { SetNParam1(value); }
    }
    public void SetNParam1(int value) {
        hasNParam1 = true;
        nParam1_ = value;
    }
    #endregion
    #region NParam2
    public const int nParam2FieldNumber = 4;
    private bool hasNParam2;
    private int nParam2_;
    public bool HasNParam2 {
        get {
            return hasNParam2;
        }
    }
    public int NParam2
    {
        get { return nParam2_; }
        set { SetNParam2(value); }
    }
    public void SetNParam2(int value) {
        hasNParam2 = true;
        nParam2_ = value;
    }
    #endregion
    #region NParam3
    public const int nParam3FieldNumber = 5;
    private bool hasNParam3;
    private int nParam3_;
    public bool HasNParam3 {
        get {
            return hasNParam3;
        }
    }
    public int NParam3
    {
        get { return nParam3_; }
        set { SetNParam3(value); }
    }
    public void SetNParam3(int value) {
        hasNParam3 = true;
        nParam3_ = value;
    }
    #endregion
    #region NParam4
    public const int nParam4FieldNumber = 6;
    private bool hasNParam4;
    private int nParam4_;
    public bool HasNParam4 {
        get {
            return hasNParam4;
        }
    }
    public int NParam4
    {
        get { return nParam4_; }
        set { SetNParam4(value); }
    }
    public void SetNParam4(int value) {
        hasNParam4 = true;
        nParam4_ = value;
    }
    #endregion
    #region NParam5
    public const int nParam5FieldNumber = 7;
    private bool hasNParam5;
    private int nParam5_;
    public bool HasNParam5 {
        get {
            return hasNParam5;
        }
    }
    public int NParam5
    {
        get { return nParam5_; }
        set { SetNParam5(value); }
    }
    public void SetNParam5(int value) {
        hasNParam5 = true;
        nParam5_ = value;
    }
    #endregion
    /// <summary>
    /// -1 marks the size as not yet computed. Once computed, the value is reused until
    /// ResetAndRecycle sets it back to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        // With only NCmd = 3 and NOperationRst = 1 set, the size is (1 + 1) + (1 + 1) = 4 bytes. A
        // value of 128 or more needs a second varint byte, and a negative value needs ten.
        size = 0;
        if (HasNCmd) {
            size += CodedOutputStream.ComputeInt32Size(1, NCmd);
        }
        if (HasNOperationRst) {
            size += CodedOutputStream.ComputeInt32Size(2, NOperationRst);
        }
        if (HasNParam1) {
            size += CodedOutputStream.ComputeInt32Size(3, NParam1);
        }
        if (HasNParam2) {
            size += CodedOutputStream.ComputeInt32Size(4, NParam2);
        }
        if (HasNParam3) {
            size += CodedOutputStream.ComputeInt32Size(5, NParam3);
        }
        if (HasNParam4) {
            size += CodedOutputStream.ComputeInt32Size(6, NParam4);
        }
        if (HasNParam5) {
            size += CodedOutputStream.ComputeInt32Size(7, NParam5);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output) {
        // This fills the size cache before writing. The checks below follow field-number order, 1
        // through 7.
        int size = SerializedSize();
        if (HasNCmd) {
            output.WriteInt32(1, NCmd);
        }
        if (HasNOperationRst) {
            output.WriteInt32(2, NOperationRst);
        }
        if (HasNParam1) {
            output.WriteInt32(3, NParam1);
        }
        if (HasNParam2) {
            output.WriteInt32(4, NParam2);
        }
        if (HasNParam3) {
            output.WriteInt32(5, NParam3);
        }
        if (HasNParam4) {
            output.WriteInt32(6, NParam4);
        }
        if (HasNParam5) {
            output.WriteInt32(7, NParam5);
        }
    }
    
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        GC_Auction_CommonResponse builder = (GC_Auction_CommonResponse)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                // ReadTag yields 0 at the end of the input, which ends the loop and returns the
                // filled instance.
                case 0: {    return builder; }
                default: {
                    break;
                }                
                    // Varint tags are (field << 3) | 0. 8 is NCmd, 16 is NOperationRst, and 24 to
                    // 56 are NParam1 to NParam5.
                    case 8: {
                    builder.NCmd = input.ReadInt32();
                    break;
                }
                case 16: {
                    builder.NOperationRst = input.ReadInt32();
                    break;
                }
                case 24: {
                    builder.NParam1 = input.ReadInt32();
                    break;
                }
                case 32: {
                    builder.NParam2 = input.ReadInt32();
                    break;
                }
                case 40: {
                    builder.NParam3 = input.ReadInt32();
                    break;
                }
                case 48: {
                    builder.NParam4 = input.ReadInt32();
                    break;
                }
                case 56: {
                    builder.NParam5 = input.ReadInt32();
                    break;
                }
            }
        }
        
        
    }
    
    /// <summary>
    /// Only NCmd is required, so a reply carrying just the command code is valid.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasNCmd) return false;
        return true;
    }
    
    /// <summary>
    /// Clears all seven presence flags and the cached size but leaves the stored values in place.
    /// Release is called last, so the instance reaches the pool already cleared.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNCmd = false;
        hasNOperationRst = false;
        hasNParam1 = false;
        hasNParam2 = false;
        hasNParam3 = false;
        hasNParam4 = false;
        hasNParam5 = false;
        memoizedSerializedSize = -1;
        
        GameManager.GC_Auction_CommonResponsePool.Release(this);
    }
}
