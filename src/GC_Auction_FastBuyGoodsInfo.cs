/*
 * Holds a paged auction result: seven required scalar fields (1 to 7) and a repeated list of
 * GC_Auction_Goods as field 8. Each scalar has a presence flag, and the list is written as
 * length-delimited nested messages. SerializedSize adds each element's own size to the total, and
 * WriteTo uses those sizes as length prefixes. MergeFrom builds new elements through
 * PacketDistributed.CreatePacket and appends them in arrival order. ResetAndRecycle recycles every
 * element, empties the list and returns this object to GameManager's pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

[System.Serializable]
public class GC_Auction_FastBuyGoodsInfo  : PacketDistributed
{
    #region Properties
    /// <summary>
    /// Fields 1 to 5 are signed ints, fields 6 and 7 are unsigned, and field 8 is the goods list.
    /// Tags are field number × 8 for varints and field number × 8 + 2 for the list.
    /// </summary>
    public const int SearchIDFieldNumber = 1;
    private bool hasSearchID;
    private int SearchID_ = 0;
    
    public bool HasSearchID
    {
        get { return hasSearchID; }
    }
    
    public int SearchID
    {
        get { return SearchID_; }
        set { this.SetSearchID(value); }
    }
    
    public void SetSearchID(int value) {
        hasSearchID = true;
        SearchID_ = value;
    }
    
    public const int PageIndexFieldNumber = 2;
    private bool hasPageIndex;
    private int PageIndex_ = 0;
    
    public bool HasPageIndex
    {
        get { return hasPageIndex; }
    }
    
    public int PageIndex
    {
        get { return PageIndex_; }
        set { this.SetPageIndex(value); }
    }
    
    public void SetPageIndex(int value) {
        hasPageIndex = true;
        PageIndex_ = value;
    }
    
    public const int PageCountFieldNumber = 3;
    private bool hasPageCount;
    private int PageCount_ = 0;
    
    public bool HasPageCount
    {
        get { return hasPageCount; }
    }
    
    public int PageCount
    {
        get { return PageCount_; }
        set { this.SetPageCount(value); }
    }
    
    public void SetPageCount(int value) {
        hasPageCount = true;
        PageCount_ = value;
    }
    
    public const int ItemIDFieldNumber = 4;
    private bool hasItemID;
    private int ItemID_ = 0;
    
    public bool HasItemID
    {
        get { return hasItemID; }
    }
    
    public int ItemID
    {
        get { return ItemID_; }
        set { this.SetItemID(value); }
    }
    
    public void SetItemID(int value) {
        hasItemID = true;
        ItemID_ = value;
    }
    
    public const int ReqTypeFieldNumber = 5;
    private bool hasReqType;
    private int ReqType_ = 0;
    
    public bool HasReqType
    {
        get { return hasReqType; }
    }
    
    public int ReqType
    {
        get { return ReqType_; }
        set { this.SetReqType(value); }
    }
    
    public void SetReqType(int value) {
        hasReqType = true;
        ReqType_ = value;
    }
    
    public const int SellingIDFieldNumber = 6;
    private bool hasSellingID;
    private uint SellingID_ = 0;
    
    public bool HasSellingID
    {
        get { return hasSellingID; }
    }
    
    public uint SellingID
    {
        get { return SellingID_; }
        set { this.SetSellingID(value); }
    }
    
    public void SetSellingID(uint value) {
        hasSellingID = true;
        SellingID_ = value;
    }
    
    public const int GoodsStatusFieldNumber = 7;
    private bool hasGoodsStatus;
    private uint GoodsStatus_ = 0;
    
    public bool HasGoodsStatus
    {
        get { return hasGoodsStatus; }
    }
    
    public uint GoodsStatus
    {
        get { return GoodsStatus_; }
        set { this.SetGoodsStatus(value); }
    }
    
    public void SetGoodsStatus(uint value) {
        hasGoodsStatus = true;
        GoodsStatus_ = value;
    }
    
    public const int GoodsListFieldNumber = 8;
    /// <summary>
    /// One list instance lives as long as the object. ResetAndRecycle empties it rather than
    /// replacing it.
    /// </summary>
    private PopsicleList<GC_Auction_Goods> GoodsList_ = new PopsicleList<GC_Auction_Goods>();

    /// <summary>
    /// This returns the live list, not a copy, so adding or removing through it changes this packet
    /// directly.
    /// </summary>
    public IList<GC_Auction_Goods> GoodsListList { 
        get { return GoodsList_; }
    }
    
    public int GoodsListCount {
        get { return GoodsList_.Count; }
    }
    
    /// <summary>
    /// Valid indices run from 0 to GoodsListCount - 1.
    /// </summary>
    public GC_Auction_Goods GetGoodsList(int index) {
        return GoodsList_[index];
    }
    
    public void AddGoodsList(GC_Auction_Goods value) {
        GoodsList_.Add(value);
    }
    #endregion

    int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int _size = memoizedSerializedSize;
        if (_size != -1)
            return _size;

        _size = 0;
        if (HasSearchID) {
            _size += pb::CodedOutputStream.ComputeInt32Size(1, SearchID);
        }
        if (HasPageIndex) {
            _size += pb::CodedOutputStream.ComputeInt32Size(2, PageIndex);
        }
        if (HasPageCount) {
            _size += pb::CodedOutputStream.ComputeInt32Size(3, PageCount);
        }
        if (HasItemID) {
            _size += pb::CodedOutputStream.ComputeInt32Size(4, ItemID);
        }
        if (HasReqType) {
            _size += pb::CodedOutputStream.ComputeInt32Size(5, ReqType);
        }
        if (HasSellingID) {
            // SellingID and GoodsStatus are unsigned, so their size and writes use the UInt32
            // helpers.
            _size += pb::CodedOutputStream.ComputeUInt32Size(6, SellingID);
        }
        if (HasGoodsStatus) {
            _size += pb::CodedOutputStream.ComputeUInt32Size(7, GoodsStatus);
        }
        // Each element costs one tag byte for field 8, a varint length and its own body. A 5-byte
        // element adds 1 + 1 + 5 = 7, and a 200-byte one adds 1 + 2 + 200 = 203. An empty list
        // adds nothing.
        foreach (GC_Auction_Goods element in GoodsListList) {
            int _itemSerializedSize = element.SerializedSize();
            _size += pb::CodedOutputStream.ComputeTagSize(8) +     pb::CodedOutputStream.ComputeRawVarint32Size((uint) _itemSerializedSize) + _itemSerializedSize;
        }

        memoizedSerializedSize = _size;
        return _size;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int _size = SerializedSize();
        if (HasSearchID)
        {
            output.WriteInt32(1, SearchID);
        }
        if (HasPageIndex)
        {
            output.WriteInt32(2, PageIndex);
        }
        if (HasPageCount)
        {
            output.WriteInt32(3, PageCount);
        }
        if (HasItemID)
        {
            output.WriteInt32(4, ItemID);
        }
        if (HasReqType)
        {
            output.WriteInt32(5, ReqType);
        }
        if (HasSellingID)
        {
            output.WriteUInt32(6, SellingID);
        }
        if (HasGoodsStatus)
        {
            output.WriteUInt32(7, GoodsStatus);
        }
        // Each element is written as a length-delimited tag, then its size, then its body. The
        // size prefix must match what element.WriteTo emits for a reader to find the next field.
        foreach (GC_Auction_Goods element in GoodsListList) {
            output.WriteTag(8, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint) element.SerializedSize());
            element.WriteTo(output);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        GC_Auction_FastBuyGoodsInfo packetGC_Auction_FastBuyGoodsInfo = (GC_Auction_FastBuyGoodsInfo)_base;
        
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0:
                    return packetGC_Auction_FastBuyGoodsInfo;
                default:
                {
                    break;
                }
                case 8:
                {
                    packetGC_Auction_FastBuyGoodsInfo.SearchID = input.ReadInt32();
                    break;
                }
                case 16:
                {
                    packetGC_Auction_FastBuyGoodsInfo.PageIndex = input.ReadInt32();
                    break;
                }
                case 24:
                {
                    packetGC_Auction_FastBuyGoodsInfo.PageCount = input.ReadInt32();
                    break;
                }
                case 32:
                {
                    packetGC_Auction_FastBuyGoodsInfo.ItemID = input.ReadInt32();
                    break;
                }
                case 40:
                {
                    packetGC_Auction_FastBuyGoodsInfo.ReqType = input.ReadInt32();
                    break;
                }
                case 48:
                {
                    packetGC_Auction_FastBuyGoodsInfo.SellingID = input.ReadUInt32();
                    break;
                }
                case 56:
                {
                    packetGC_Auction_FastBuyGoodsInfo.GoodsStatus = input.ReadUInt32();
                    break;
                }
                // 66 = 8 << 3 | 2, the length-delimited tag of field 8. Each occurrence makes a
                // new element and appends it, so the list order matches the order on the wire.
                case 66:
                    {
                        GC_Auction_Goods subBuilder = (GC_Auction_Goods)PacketDistributed.CreatePacket(MessageID.PACKET_GC_AUCTION_GOODS);
                        // ReadMessage reads the length prefix and merges that many bytes into the
                        // new element.
                        input.ReadMessage(subBuilder);
                        packetGC_Auction_FastBuyGoodsInfo.AddGoodsList(subBuilder);
                    break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // All seven scalar fields are required. The first missing one makes the packet incomplete.
        if (!hasSearchID) return false;
        if (!hasPageIndex) return false;
        if (!hasPageCount) return false;
        if (!hasItemID) return false;
        if (!hasReqType) return false;
        if (!hasSellingID) return false;
        if (!hasGoodsStatus) return false;
        // An empty list passes, but any element that is not initialized fails the whole packet.
        foreach (GC_Auction_Goods element in GoodsListList) {
            if (!element.IsInitialized()) return false;
        }

        return true;
    }

    public override void ResetAndRecycle()
    {
        hasSearchID = false;
        hasPageIndex = false;
        hasPageCount = false;
        hasItemID = false;
        hasReqType = false;
        hasSellingID = false;
        hasGoodsStatus = false;
        // Elements are recycled before the list is cleared, and null entries are skipped. The
        // pooled object therefore starts with an empty list and no references to old goods.
        foreach (GC_Auction_Goods element in GoodsListList) {
            if(element != null)
                element.ResetAndRecycle();
        }
        GoodsListList.Clear();
        
        memoizedSerializedSize = -1;
        GameManager.GC_Auction_FastBuyGoodsInfoPool.Release(this);
    }
}
