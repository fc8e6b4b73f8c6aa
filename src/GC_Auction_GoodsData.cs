/*
 * Pairs an int32 goods ID with a nested GC_Item_Changed packet, which travels as the
 * length-delimited field 2. On read, MergeFrom creates a new nested packet through
 * PacketDistributed.CreatePacket for each tag 18 and fills it with ReadMessage. On write, the
 * nested body is preceded by its tag and a varint length taken from its own SerializedSize. This
 * packet owns the nested one: ResetAndRecycle recycles ItemData before releasing itself to the
 * pool.
 */
using System;
using global::System.Collections.Generic;
using global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

[global::System.Serializable]
public class GC_Auction_GoodsData : PacketDistributed 
{
	#region Fields
	
	public const int GoodsIDFieldNumber = 1;
	private bool hasGoodsID;
	private global::System.Int32 GoodsID_ = 0;

	public const int ItemDataFieldNumber = 2;
	private bool hasItemData;
	/// <summary>
	/// The object held here is recycled along with this packet, so no caller should keep using it
	/// after ResetAndRecycle.
	/// </summary>
	private GC_Item_Changed ItemData_;

	private int memoizedSerializedSize = -1;

	#endregion


	#region Constructors

	public GC_Auction_GoodsData() 
	{
	}

	#endregion


	#region Properties

	public bool HasGoodsID {
		get { return hasGoodsID; }
	}

	public global::System.Int32 GoodsID {
		get { return GoodsID_; }
		set { SetGoodsID(value); }
	}


	public void SetGoodsID(global::System.Int32 value) {
		hasGoodsID = true;
		GoodsID_ = value;
	}

	public bool HasItemData {
		get { return hasItemData; }
	}

	public GC_Item_Changed ItemData {
		get { return ItemData_; }
		set { SetItemData(value); }
	}


	public void SetItemData(GC_Item_Changed value) {
		hasItemData = true;
		ItemData_ = value;
	}

	#endregion


	#region Methods

	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		if (size != -1) return size;
		
		
		size = 0;
		if (HasGoodsID) {
			size += pb::CodedOutputStream.ComputeInt32Size(1, GoodsID);
		}
		if (HasItemData) {
		  	// ItemData is sized only when HasItemData is set.
		  	int messageSize = ItemData.SerializedSize();
		  	// For example, a 20-byte nested body costs 1 tag byte + 1 length byte + 20 = 22 bytes.
		  	size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
		}
		
		
		
		memoizedSerializedSize = size;
		return size;
	}


	public override void WriteTo(pb::CodedOutputStream output)
	{
		// Computing the size first also fills ItemData's cached size, which the length prefix
		// below reads.
		int size = this.SerializedSize();
		
		
		if (HasGoodsID) {
			output.WriteInt32(1, GoodsID);
		}
		// Field 2 is written only when HasItemData is set, so its size here must match what
		// SerializedSize counted.
		if (HasItemData) {
			output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) ItemData.SerializedSize());
			ItemData.WriteTo(output);
		}

		
	}
	
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
	{
        GC_Auction_GoodsData _this = (GC_Auction_GoodsData)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0: {
  					return _this;
				}
				default: {
					break;
				}
				case 8: {
					_this.GoodsID = input.ReadInt32();
					break;
				}
				// Tag 18 is field 2 with wire type 2 (length-delimited), because 2 << 3 | 2 = 18.
				// Each occurrence builds a fresh nested packet and stores it in ItemData.
				case 18: {
                    GC_Item_Changed itemChanged = (GC_Item_Changed)PacketDistributed.CreatePacket(MessageID.PACKET_GC_ITEM_CHANGED);
                    input.ReadMessage(itemChanged);
                    _this.ItemData = itemChanged;
					break;
				}
			}
		}
	}
	

	public override bool IsInitialized()
	{
		if (!hasGoodsID) return false;
		// A missing ItemData passes this check; SerializedSize and WriteTo then skip it.
		if (HasItemData) {
			if (!ItemData.IsInitialized()) return false;
		}

		return true;
	}

	public override void ResetAndRecycle()
	{
		hasGoodsID = false;
		// ItemData_ is recycled first and then set to null, so the pooled instance no longer holds
		// a reference to an object that has gone back to its own pool.
		if (ItemData_ != null)
        {
			ItemData_.ResetAndRecycle();
		}
		ItemData_ = null;
		hasItemData = false;
		memoizedSerializedSize = -1;
        GameManager.GC_Auction_GoodsDataPool.Release(this);
	}

	#endregion


}
