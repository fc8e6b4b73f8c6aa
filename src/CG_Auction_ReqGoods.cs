/*
 * Carries one int32 goods ID in an auction request packet and converts it to and from the protobuf
 * wire format. Setting GoodsID, through the property or SetGoodsID, marks the field present.
 * SerializedSize and WriteTo look only at present fields. MergeFrom fills the instance passed in
 * as _base, and ResetAndRecycle clears the flag and hands the object back to its pool.
 */
using System;
using global::System.Collections.Generic;
using global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

[global::System.Serializable]
public class CG_Auction_ReqGoods : PacketDistributed 
{
	#region Fields
	
	public const int GoodsIDFieldNumber = 1;
	private bool hasGoodsID;
	private global::System.Int32 GoodsID_ = 0;

	/// <summary>
	/// A value of -1 means no size is cached yet. SerializedSize stores its first result here, and
	/// ResetAndRecycle sets it back to -1 before the object is pooled.
	/// </summary>
	private int memoizedSerializedSize = -1;

	#endregion


	#region Constructors

	public CG_Auction_ReqGoods() 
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

	#endregion


	#region Methods

	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		if (size != -1) return size;
		
		
		size = 0;
		if (HasGoodsID) {
			// The size is a one-byte tag plus a varint. For example, GoodsID 300 gives 1 + 2 = 3
			// bytes, and a negative value takes 1 + 10 = 11 bytes.
			size += pb::CodedOutputStream.ComputeInt32Size(1, GoodsID);
		}
		
		
		
		memoizedSerializedSize = size;
		return size;
	}


	public override void WriteTo(pb::CodedOutputStream output)
	{
		int size = this.SerializedSize();
		
		
		if (HasGoodsID) {
			output.WriteInt32(1, GoodsID);
		}

		
	}
	
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
	{
        // _base must be a CG_Auction_ReqGoods or the cast throws. The filled _base is what gets
        // returned, not this.
        CG_Auction_ReqGoods _this = (CG_Auction_ReqGoods)_base;
		while (true) {
			// ReadTag returns 0 at the end of input, and that is the only way out of the loop.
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
			}
		}
	}
	

	public override bool IsInitialized()
	{
		// The single field is required, so a fresh or recycled instance reports false until
		// GoodsID is set.
		if (!hasGoodsID) return false;

		return true;
	}

	public override void ResetAndRecycle()
	{
		hasGoodsID = false;
		memoizedSerializedSize = -1;
        GameManager.CG_Auction_ReqGoodsPool.Release(this);
	}

	#endregion


}
