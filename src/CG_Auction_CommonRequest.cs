/*
 * Holds an auction request of up to six optional int32 fields, a command code and five parameters,
 * and converts it to and from the protobuf wire format. Each setter marks its field present.
 * SerializedSize counts the bytes of the present fields and caches the total, WriteTo emits those
 * same fields in field-number order, and MergeFrom fills an existing instance from a stream.
 * IsInitialized requires only the command code. ResetAndRecycle clears the presence flags and the
 * cached size, then passes the instance to a pool kept by GameManager.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;

[System.Serializable]
public class CG_Auction_CommonRequest : PacketDistributed {
    #region class CG_Auction_CommonRequest
    //通用的拍卖行请求
    #endregion
    #region NCmd
    public enum OperTypeEnum {
        OperTypeEnum_ReqSell = 1,
        OperTypeEnum_ReqMySellList = 2,
        OperTypeEnum_ReqOffSell = 3,
        OperTypeEnum_ReqPage = 4,
        OperTypeEnum_ReqGoodsData = 5,
        OperTypeEnum_AddFaverite = 6,
        OperTypeEnum_DelFaverite = 7,
        OperTypeEnum_ReqBuy = 8,
        OperTypeEnum_ReqSimpleGoosData = 9,
        OperTypeEnum_ReqReSell = 10,
        OperTypeEnum_ReqTradingRecord = 11,
        OperTypeEnum_ReqChatGoodsData = 12,
        OperTypeEnum_ReqChatGoodsInfo = 13,
        OperTypeEnum_ReqFastBuyGoodsInfo = 14,
    }
    /// <summary>
    /// The serialization methods use the literal 1, and MergeFrom uses the tag 8, rather than this
    /// constant. Renumbering the field therefore means changing all three places, and the same
    /// holds for every FieldNumber constant in this class.
    /// </summary>
    public const int nCmdFieldNumber = 1;
    /// <summary>
    /// This flag, not the value, decides whether field 1 is counted and written, so an NCmd set to
    /// 0 is still sent.
    /// </summary>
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
    /// Both the NCmd property setter and MergeFrom go through here, so any assignment marks the
    /// field present, 0 included.
    /// </summary>
    public void SetNCmd(int value) {
        hasNCmd = true;
        nCmd_ = value;
    }
    #endregion
    #region NParam1
    public const int nParam1FieldNumber = 2;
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
    public const int nParam2FieldNumber = 3;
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
    public const int nParam3FieldNumber = 4;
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
    public const int nParam4FieldNumber = 5;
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
    public const int nParam5FieldNumber = 6;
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
    /// -1 means the size is not yet computed. Any other value is returned as is by SerializedSize
    /// until ResetAndRecycle sets it back to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        // Each present field costs one tag byte plus the varint of its value. NCmd = 4 and NParam1
        // = 300 give (1 + 1) + (1 + 2) = 5 bytes. A negative int32 is encoded as a ten-byte
        // varint, so NCmd = -1 on its own costs 11.
        size = 0;
        if (HasNCmd) {
            size += CodedOutputStream.ComputeInt32Size(1, NCmd);
        }
        if (HasNParam1) {
            size += CodedOutputStream.ComputeInt32Size(2, NParam1);
        }
        if (HasNParam2) {
            size += CodedOutputStream.ComputeInt32Size(3, NParam2);
        }
        if (HasNParam3) {
            size += CodedOutputStream.ComputeInt32Size(4, NParam3);
        }
        if (HasNParam4) {
            size += CodedOutputStream.ComputeInt32Size(5, NParam4);
        }
        if (HasNParam5) {
            size += CodedOutputStream.ComputeInt32Size(6, NParam5);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output) {
        // Calling SerializedSize here fills memoizedSerializedSize before any field is written.
        int size = SerializedSize();
        if (HasNCmd) {
            output.WriteInt32(1, NCmd);
        }
        if (HasNParam1) {
            output.WriteInt32(2, NParam1);
        }
        if (HasNParam2) {
            output.WriteInt32(3, NParam2);
        }
        if (HasNParam3) {
            output.WriteInt32(4, NParam3);
        }
        if (HasNParam4) {
            output.WriteInt32(5, NParam4);
        }
        if (HasNParam5) {
            output.WriteInt32(6, NParam5);
        }
    }
    
    /// <summary>
    /// Reads tag after tag and assigns each recognized field into _base, which must be a
    /// CG_Auction_CommonRequest or the cast throws. Fields absent from the input keep whatever
    /// _base already held. A field that appears twice keeps the later value.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        CG_Auction_CommonRequest builder = (CG_Auction_CommonRequest)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                // A tag of 0 means the stream has no more fields, and this is the method's only
                // return.
                case 0: {    return builder; }
                default: {
                    break;
                }                
                    // Each tag is the field number shifted left three bits, with wire type 0
                    // (varint) in the low bits. Field 1 gives 8, field 2 gives 16, and so on up to
                    // field 6, which gives 48.
                    case 8: {
                    builder.NCmd = input.ReadInt32();
                    break;
                }
                case 16: {
                    builder.NParam1 = input.ReadInt32();
                    break;
                }
                case 24: {
                    builder.NParam2 = input.ReadInt32();
                    break;
                }
                case 32: {
                    builder.NParam3 = input.ReadInt32();
                    break;
                }
                case 40: {
                    builder.NParam4 = input.ReadInt32();
                    break;
                }
                case 48: {
                    builder.NParam5 = input.ReadInt32();
                    break;
                }
            }
        }
        
        
    }
    
    /// <summary>
    /// Only NCmd is required; the five parameters may all be absent.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasNCmd) return false;
        return true;
    }
    
    /// <summary>
    /// Only the presence flags and the cached size are cleared. The value fields keep their old
    /// contents, which the getters still return, so readers go by the HasX properties. Release
    /// comes last, after the instance is cleared.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNCmd = false;
        hasNParam1 = false;
        hasNParam2 = false;
        hasNParam3 = false;
        hasNParam4 = false;
        hasNParam5 = false;
        memoizedSerializedSize = -1;
        
        GameManager.CG_Auction_CommonRequestPool.Release(this);
    }
}
