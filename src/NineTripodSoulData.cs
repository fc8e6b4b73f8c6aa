/*
 * Nested entry used in GC_NineTripodZhuHun's soul list, holding a soul id and a flag value as int
 * varints, each with a presence flag set by its setter. SerializedSize caches the byte count,
 * which the owning message writes as this entry's length prefix. WriteTo writes only the fields
 * and no prefix. MergeFrom reads fields 1 and 2 until the end tag.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

[global::System.Serializable]
public class NineTripodSoulData : PacketDistributed
{

	#region Fields
	public const int nSoulIdFieldNumber = 1;
	
	private bool hasNSoulId;
	private int nSoulId_;
	
	public const int nFlagValueFieldNumber = 2;
	
	private bool hasNFlagValue;
	private int nFlagValue_;
	
	#endregion
	
    private int memoizedSerializedSize = -1;
	#region Properties
	public bool HasNSoulId
	{
		get { return hasNSoulId; }
	}
	public int NSoulId
	{
		get { return nSoulId_; }
		set { SetNSoulId(value); }
	}
	public void SetNSoulId(int value)
	{
		hasNSoulId = true;
		nSoulId_ = value;
	}
	
	public bool HasNFlagValue
	{
		get { return hasNFlagValue; }
	}
	public int NFlagValue
	{
		get { return nFlagValue_; }
		set { SetNFlagValue(value); }
	}
	public void SetNFlagValue(int value)
	{
		hasNFlagValue = true;
		nFlagValue_ = value;
	}
	
	#endregion
	
	public override int SerializedSize()
	{
	    int memoizedSerializedSize = this.memoizedSerializedSize;
		if (memoizedSerializedSize != -1) return memoizedSerializedSize;
		
		memoizedSerializedSize = 0;
		if (HasNSoulId)
		{
			// Soul id 7 costs 1 tag byte plus 1 varint byte; a value of 128 or more needs 2 or
			// more varint bytes.
			memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(1, NSoulId);
		}
		if (HasNFlagValue)
		{
			memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(2, NFlagValue);
		}
		this.memoizedSerializedSize = memoizedSerializedSize;
		return memoizedSerializedSize;
	}
	
	public override void WriteTo(pb::CodedOutputStream output)
	{
		int size = SerializedSize();
		if (HasNSoulId)
		{
			output.WriteInt32(1, NSoulId);
		}
		if (HasNFlagValue)
		{
			output.WriteInt32(2, NFlagValue);
		}
	}
	
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
	{
		NineTripodSoulData _this = (NineTripodSoulData) _base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
				{
					// Tag 0 ends this entry's bytes; tags 8 and 16 are fields 1 and 2 with wire
					// type 0.
					return _this;
				}
				default:
				{
					break;
				}
				case 8:
				{
					_this.NSoulId = input.ReadInt32();
					break;
				}
				case 16:
				{
					_this.NFlagValue = input.ReadInt32();
					break;
				}
			}
		}
	}
	
	public override bool IsInitialized()
	{
		if (!hasNSoulId) return false;
		if (!hasNFlagValue) return false;
		return true;
	}

	/// <summary>
	/// Unlike the outer messages, this only clears the flags and the cache and releases to no pool;
	/// GC_NineTripodZhuHun calls it before emptying its list.
	/// </summary>
	public override void ResetAndRecycle()
	{
		hasNSoulId = false;
		hasNFlagValue = false;
	    this.memoizedSerializedSize = -1;
	}

	
}

#endregion Designer generated code
