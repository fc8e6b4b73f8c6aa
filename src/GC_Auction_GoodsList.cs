/*
 * Holds a page of auction goods results: five int32 fields (1–5) followed by a repeated list of
 * nested GC_Auction_Goods packets under field 6. SerializedSize and WriteTo walk the fields in
 * ascending number order. Each list element is framed as tag 6, a varint length, then the element
 * body, so both methods must agree on each element's size. MergeFrom only appends to the list,
 * which is why ResetAndRecycle must empty it. ResetAndRecycle recycles every non-null element,
 * clears the list, and then releases this packet to its pool.
 */
using System;
using global::System.Collections.Generic;
using global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

[global::System.Serializable]
public class GC_Auction_GoodsList : PacketDistributed 
{
	#region Fields
	
	public const int SearchIDFieldNumber = 1;
	private bool hasSearchID;
	private global::System.Int32 SearchID_ = 0;

	public const int PageIndexFieldNumber = 2;
	private bool hasPageIndex;
	private global::System.Int32 PageIndex_ = 0;

	public const int PageCountFieldNumber = 3;
	private bool hasPageCount;
	private global::System.Int32 PageCount_ = 0;

	public const int ItemIDFieldNumber = 4;
	private bool hasItemID;
	private global::System.Int32 ItemID_ = 0;

	public const int ReqTypeFieldNumber = 5;
	private bool hasReqType;
	private global::System.Int32 ReqType_ = 0;

	public const int GoodsListFieldNumber = 6;
	/// <summary>
	/// The list owns its elements; ResetAndRecycle recycles each one before clearing. It starts
	/// empty, and an empty list adds no bytes and passes IsInitialized.
	/// </summary>
	private PopsicleList<GC_Auction_Goods> GoodsList_ = new PopsicleList<GC_Auction_Goods>();

	private int memoizedSerializedSize = -1;

	#endregion


	#region Constructors

	public GC_Auction_GoodsList() 
	{
	}

	#endregion


	#region Properties

	public bool HasSearchID {
		get { return hasSearchID; }
	}

	public global::System.Int32 SearchID {
		get { return SearchID_; }
		set { SetSearchID(value); }
	}


	public void SetSearchID(global::System.Int32 value) {
		hasSearchID = true;
		SearchID_ = value;
	}

	public bool HasPageIndex {
		get { return hasPageIndex; }
	}

	public global::System.Int32 PageIndex {
		get { return PageIndex_; }
		set { SetPageIndex(value); }
	}


	public void SetPageIndex(global::System.Int32 value) {
		hasPageIndex = true;
		PageIndex_ = value;
	}

	public bool HasPageCount {
		get { return hasPageCount; }
	}

	public global::System.Int32 PageCount {
		get { return PageCount_; }
		set { SetPageCount(value); }
	}


	public void SetPageCount(global::System.Int32 value) {
		hasPageCount = true;
		PageCount_ = value;
	}

	public bool HasItemID {
		get { return hasItemID; }
	}

	public global::System.Int32 ItemID {
		get { return ItemID_; }
		set { SetItemID(value); }
	}


	public void SetItemID(global::System.Int32 value) {
		hasItemID = true;
		ItemID_ = value;
	}

	public bool HasReqType {
		get { return hasReqType; }
	}

	public global::System.Int32 ReqType {
		get { return ReqType_; }
		set { SetReqType(value); }
	}


	public void SetReqType(global::System.Int32 value) {
		hasReqType = true;
		ReqType_ = value;
	}

	/// <summary>
	/// This returns the backing list itself, so anything added or removed through it is what
	/// SerializedSize and WriteTo will see.
	/// </summary>
	public IList<GC_Auction_Goods> GoodsListList {
		get { return GoodsList_; }
	}

	public int GoodsListCount {
		get { return GoodsList_.Count; }
	}

	/// <summary>
	/// index must be in the range 0 to GoodsListCount - 1.
	/// </summary>
	public GC_Auction_Goods GetGoodsList(int index) {
		return GoodsList_[index];
	}

	public void AddGoodsList(GC_Auction_Goods value) {
		GoodsList_.Add(value);
	}

	#endregion


	#region Methods

	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		if (size != -1) return size;
		
		
		size = 0;
		if (HasSearchID) {
			size += pb::CodedOutputStream.ComputeInt32Size(1, SearchID);
		}
		if (HasPageIndex) {
			size += pb::CodedOutputStream.ComputeInt32Size(2, PageIndex);
		}
		if (HasPageCount) {
			size += pb::CodedOutputStream.ComputeInt32Size(3, PageCount);
		}
		if (HasItemID) {
			size += pb::CodedOutputStream.ComputeInt32Size(4, ItemID);
		}
		if (HasReqType) {
			size += pb::CodedOutputStream.ComputeInt32Size(5, ReqType);
		}
		// Each element adds tag + length varint + body. For example, a 30-byte element costs 1 + 1
		// + 30 = 32, and a 200-byte element costs 1 + 2 + 200 = 203.
		foreach (GC_Auction_Goods element in GoodsListList) {
			int messageSize = element.SerializedSize();
			size += pb::CodedOutputStream.ComputeTagSize(6) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
		}
		
		
		
		memoizedSerializedSize = size;
		return size;
	}


	public override void WriteTo(pb::CodedOutputStream output)
	{
		// Computing the size first caches every element's size, which the length prefixes below
		// reuse.
		int size = this.SerializedSize();
		
		
		if (HasSearchID) {
			output.WriteInt32(1, SearchID);
		}
		if (HasPageIndex) {
			output.WriteInt32(2, PageIndex);
		}
		if (HasPageCount) {
			output.WriteInt32(3, PageCount);
		}
		if (HasItemID) {
			output.WriteInt32(4, ItemID);
		}
		if (HasReqType) {
			output.WriteInt32(5, ReqType);
		}
		foreach (GC_Auction_Goods element in GoodsListList) {
			// The header and length must precede each body so a reader can find where one element
			// ends and the next begins.
			output.WriteTag(6, pb::WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) element.SerializedSize());
			element.WriteTo(output);
		}

		
	}
	
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
	{
        GC_Auction_GoodsList _this = (GC_Auction_GoodsList)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0: {
  					return _this;
				}
				default: {
					break;
				}
				// Tags 8, 16, 24, 32 and 40 are fields 1 to 5 with varint wire type, since each is
				// field << 3.
				case 8: {
					_this.SearchID = input.ReadInt32();
					break;
				}
				case 16: {
					_this.PageIndex = input.ReadInt32();
					break;
				}
				case 24: {
					_this.PageCount = input.ReadInt32();
					break;
				}
				case 32: {
					_this.ItemID = input.ReadInt32();
					break;
				}
				case 40: {
					_this.ReqType = input.ReadInt32();
					break;
				}
				// Tag 50 is field 6 length-delimited (6 << 3 | 2). Each occurrence creates a new
				// nested packet and appends it, so the list order matches the order on the wire.
				case 50: {
                    GC_Auction_Goods goods = (GC_Auction_Goods)PacketDistributed.CreatePacket(MessageID.PACKET_GC_AUCTION_GOODS);
                    input.ReadMessage(goods);
                    _this.AddGoodsList(goods);
					break;
				}
			}
		}
	}
	

	public override bool IsInitialized()
	{
		// All five scalar fields are required. The list may be empty, but one uninitialized
		// element makes the whole packet fail.
		if (!hasSearchID) return false;
		if (!hasPageIndex) return false;
		if (!hasPageCount) return false;
		if (!hasItemID) return false;
		if (!hasReqType) return false;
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
		// Elements are recycled before Clear, while the list still references them.
		foreach (GC_Auction_Goods element in GoodsListList)
        {
			if (element != null) {
				element.ResetAndRecycle();
			}
		}
		GoodsListList.Clear();
		memoizedSerializedSize = -1;
        GameManager.GC_Auction_GoodsListPool.Release(this);
	}

	#endregion


}
