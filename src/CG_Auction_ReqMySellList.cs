/*
 * Holds a request with a single int32 parameter, field 1, which is required. It reads and writes
 * that field in protobuf wire format and caches the computed size until the instance is reset and
 * passed to a GameManager pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;


[System.Serializable]
public class CG_Auction_ReqMySellList : PacketDistributed {
    #region class CG_Auction_ReqMySellList
    //拍卖行的请求我寄售的东西
    #endregion
    #region NParam1
    public const int nParam1FieldNumber = 1;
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
    /// <summary>
    /// This is the cached byte count, -1 until first computed. NParam1 = 5 gives one tag byte plus
    /// one value byte, so 2.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasNParam1) {
            size += CodedOutputStream.ComputeInt32Size(1, NParam1);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output) {
        int size = SerializedSize();
        if (HasNParam1) {
            output.WriteInt32(1, NParam1);
        }
    }
    
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        CG_Auction_ReqMySellList builder = (CG_Auction_ReqMySellList)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {    return builder; }
                default: {
                    break;
                }                
                    // Tag 8 is field 1 as a varint, (1 << 3) | 0. If field 1 appears twice, the
                    // later value overwrites the earlier one.
                    case 8: {
                    builder.NParam1 = input.ReadInt32();
                    break;
                }
            }
        }
        
        
    }
    
    /// <summary>
    /// A request whose NParam1 was never set is reported as not initialized.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasNParam1) return false;
        return true;
    }
    
    public override void ResetAndRecycle()
    {
        hasNParam1 = false;
        memoizedSerializedSize = -1;
        
        GameManager.CG_Auction_ReqMySellListPool.Release(this);
    }
}
