/*
 * Carries one int64 character ID in a request packet. It follows the presence-flag pattern: the
 * setter marks the field present, SerializedSize caches the byte count, WriteTo emits the field
 * only when present, and MergeFrom reads into the instance passed as _base. ResetAndRecycle clears
 * the flag and the cache, then releases the object to its pool.
 */
using System;
using global::System.Collections.Generic;
using global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

[global::System.Serializable]
public class CG_LootEscort_Req : PacketDistributed 
{
	#region Fields
	
	public const int charIDFieldNumber = 1;
	private bool hasCharID;
	/// <summary>
	/// The value is encoded as a varint of 1 to 10 bytes. Any negative value takes the full 10.
	/// </summary>
	private global::System.Int64 charID_ = 0L;

	private int memoizedSerializedSize = -1;

	#endregion


	#region Constructors

	public CG_LootEscort_Req() 
	{
	}

	#endregion


	#region Properties

	public bool HasCharID {
		get { return hasCharID; }
	}

	public global::System.Int64 CharID {
		get { return charID_; }
		set { SetCharID(value); }
	}


	public void SetCharID(global::System.Int64 value) {
		hasCharID = true;
		charID_ = value;
	}

	#endregion


	#region Methods

	public override int SerializedSize()
	{
		int size = memoizedSerializedSize;
		if (size != -1) return size;
		
		
		size = 0;
		if (HasCharID) {
			// For example, CharID 1 gives 1 tag byte + 1 value byte = 2.
			size += pb::CodedOutputStream.ComputeInt64Size(1, CharID);
		}
		
		
		
		memoizedSerializedSize = size;
		return size;
	}


	public override void WriteTo(pb::CodedOutputStream output)
	{
		int size = this.SerializedSize();
		
		
		if (HasCharID) {
			output.WriteInt64(1, CharID);
		}

		
	}
	
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
	{
        CG_LootEscort_Req _this = (CG_LootEscort_Req)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0: {
  					return _this;
				}
				default: {
					break;
				}
				// Tag 8 is field 1 with wire type 0 (varint), because 1 << 3 | 0 = 8.
				case 8: {
					_this.CharID = input.ReadInt64();
					break;
				}
			}
		}
	}
	

	public override bool IsInitialized()
	{
		// IsInitialized reports false until CharID has been set at least once since the last
		// recycle.
		if (!hasCharID) return false;

		return true;
	}

	public override void ResetAndRecycle()
	{
		hasCharID = false;
		memoizedSerializedSize = -1;
        GameManager.CG_LootEscort_ReqPool.Release(this);
	}

	#endregion


}
