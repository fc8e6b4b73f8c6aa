/*
 * Represents one trading record with five unsigned 32-bit fields: goods id, selling id, count,
 * price and trading type. Setting a field marks it present. SerializedSize sums the tag and varint
 * bytes of the present fields and caches the result, WriteTo emits them in field order, and
 * MergeFrom reads them back from a stream into an existing instance. GoodsID, GoodsCount, Price
 * and TradingType are required and SellingID is not. ResetAndRecycle clears the flags and the
 * cache before releasing the instance to a GameManager pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;

//拍卖行交易记录的返回

[System.Serializable]
public class GC_Auction_TradingRecord : PacketDistributed {
    #region class GC_Auction_TradingRecord
    //所有行独立的交易记录
    #endregion
    #region GoodsID
    public const int GoodsIDFieldNumber = 1;
    private bool hasGoodsID;
    /// <summary>
    /// All five fields are uint and go on the wire as uint32 varints, so no value takes the
    /// ten-byte form a negative int32 would. The largest, 4294967295, needs five bytes.
    /// </summary>
    private uint GoodsID_;
    public bool HasGoodsID {
        get {
            return hasGoodsID;
        }
    }
    public uint GoodsID
    {
        get { return GoodsID_; }
        set { SetGoodsID(value); }
    }
    /// <summary>
    /// The property setter and MergeFrom both route through here, so a field assigned 0 is still
    /// present and still written.
    /// </summary>
    public void SetGoodsID(uint value) {
        hasGoodsID = true;
        GoodsID_ = value;
    }
    #endregion
    #region SellingID
    public const int SellingIDFieldNumber = 2;
    private bool hasSellingID;
    private uint SellingID_;
    public bool HasSellingID {
        get {
            return hasSellingID;
        }
    }
    public uint SellingID
    {
        get { return SellingID_; }
        set { SetSellingID(value); }
    }
    public void SetSellingID(uint value) {
        hasSellingID = true;
        SellingID_ = value;
    }
    #endregion
    #region GoodsCount
    public const int GoodsCountFieldNumber = 3;
    private bool hasGoodsCount;
    private uint GoodsCount_;
    public bool HasGoodsCount {
        get {
            return hasGoodsCount;
        }
    }
    public uint GoodsCount
    {
        get { return GoodsCount_; }
        set { SetGoodsCount(value); }
    }
    public void SetGoodsCount(uint value) {
        hasGoodsCount = true;
        GoodsCount_ = value;
    }
    #endregion
    #region Price
    public const int PriceFieldNumber = 4;
    private bool hasPrice;
    private uint Price_;
    public bool HasPrice {
        get {
            return hasPrice;
        }
    }
    public uint Price
    {
        get { return Price_; }
        set { SetPrice(value); }
    }
    public void SetPrice(uint value) {
        hasPrice = true;
        Price_ = value;
    }
    #endregion
    #region TradingType
    public const int TradingTypeFieldNumber = 5;
    private bool hasTradingType;
    private uint TradingType_;
    public bool HasTradingType {
        get {
            return hasTradingType;
        }
    }
    public uint TradingType
    {
        get { return TradingType_; }
        set { SetTradingType(value); }
    }
    public void SetTradingType(uint value) {
        hasTradingType = true;
        TradingType_ = value;
    }
    #endregion
    /// <summary>
    /// -1 means the size is not yet computed; otherwise the cached value is returned until
    /// ResetAndRecycle resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        // For GoodsID = 7, GoodsCount = 2, Price = 200 and TradingType = 1, the size is (1 + 1) +
        // (1 + 1) + (1 + 2) + (1 + 1) = 9 bytes. Price takes two varint bytes because 200 is over
        // 127.
        size = 0;
        if (HasGoodsID) {
            size += CodedOutputStream.ComputeUInt32Size(1, GoodsID);
        }
        if (HasSellingID) {
            size += CodedOutputStream.ComputeUInt32Size(2, SellingID);
        }
        if (HasGoodsCount) {
            size += CodedOutputStream.ComputeUInt32Size(3, GoodsCount);
        }
        if (HasPrice) {
            size += CodedOutputStream.ComputeUInt32Size(4, Price);
        }
        if (HasTradingType) {
            size += CodedOutputStream.ComputeUInt32Size(5, TradingType);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output) {
        // The size call fills the cache before writing, and the fields go out in number order, 1
        // to 5.
        int size = SerializedSize();
        if (HasGoodsID) {
            output.WriteUInt32(1, GoodsID);
        }
        if (HasSellingID) {
            output.WriteUInt32(2, SellingID);
        }
        if (HasGoodsCount) {
            output.WriteUInt32(3, GoodsCount);
        }
        if (HasPrice) {
            output.WriteUInt32(4, Price);
        }
        if (HasTradingType) {
            output.WriteUInt32(5, TradingType);
        }
    }
    
    /// <summary>
    /// Merges into _base, which must be a GC_Auction_TradingRecord. A 0 tag marks the end of the
    /// input and returns the instance. Fields missing from the stream keep their earlier values.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        GC_Auction_TradingRecord builder = (GC_Auction_TradingRecord)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {    return builder; }
                default: {
                    break;
                }                
                    // Tags 8, 16, 24, 32 and 40 are fields 1 to 5 as varints, (field << 3) | 0.
                    // Each is read as uint32 to match WriteTo.
                    case 8: {
                    builder.GoodsID = input.ReadUInt32();
                    break;
                }
                case 16: {
                    builder.SellingID = input.ReadUInt32();
                    break;
                }
                case 24: {
                    builder.GoodsCount = input.ReadUInt32();
                    break;
                }
                case 32: {
                    builder.Price = input.ReadUInt32();
                    break;
                }
                case 40: {
                    builder.TradingType = input.ReadUInt32();
                    break;
                }
            }
        }
        
        
    }
    
    /// <summary>
    /// SellingID is the only optional field, so a record without it still passes.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasGoodsID) return false;
        if (!hasGoodsCount) return false;
        if (!hasPrice) return false;
        if (!hasTradingType) return false;
        return true;
    }
    /// <summary>
    /// Only the presence flags and the cached size are reset, so old values remain readable through
    /// the getters. Release is the last step.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasGoodsID = false;
        hasSellingID = false;
        hasGoodsCount = false;
        hasPrice = false;
        hasTradingType = false;
        memoizedSerializedSize = -1;
        GameManager.GC_Auction_TradingRecordPool.Release(this);
    }
}
