/*
 * Client-to-server request carrying an operation type, an id and a level, each an int with its own
 * presence flag, encoded as protocol buffer varints. Setters mark a field present. SerializedSize
 * sums the bytes of the present fields and caches the total, and WriteTo emits those fields in
 * field-number order. MergeFrom fills an instance from a stream until the end tag. ResetAndRecycle
 * clears presence and hands the instance back to a GameManager pool for reuse.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

[global::System.Serializable]
public class CG_NineTripodZhuHun : PacketDistributed
{
    public enum ZhuHunType
    {
        ZhuHunType_Once = 1,
        ZhuHunType_Times = 2,
        ZhuHunType_Stop = 3,
        ZhuHunType_Req = 4,
        ZhuHunType_ReqList = 5
    }

	#region Fields
	public const int nOpTypeFieldNumber = 1;
	
	private bool hasNOpType;
	private int nOpType_;
	
	public const int nIdFieldNumber = 2;
	
	private bool hasNId;
	private int nId_;
	
	public const int nLevelFieldNumber = 3;
	
	private bool hasNLevel;
	private int nLevel_;
	
	#endregion
	
    /// <summary>
    /// Cached byte count from SerializedSize; -1 means not yet computed, and ResetAndRecycle puts
    /// it back to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
	#region Properties
	public bool HasNOpType
	{
		get { return hasNOpType; }
	}
	public int NOpType
	{
		get { return nOpType_; }
		set { SetNOpType(value); }
	}
	public void SetNOpType(int value)
	{
		hasNOpType = true;
		nOpType_ = value;
	}
	
	public bool HasNId
	{
		get { return hasNId; }
	}
	public int NId
	{
		get { return nId_; }
		set { SetNId(value); }
	}
	public void SetNId(int value)
	{
		hasNId = true;
		nId_ = value;
	}
	
	public bool HasNLevel
	{
		get { return hasNLevel; }
	}
	public int NLevel
	{
		get { return nLevel_; }
		set { SetNLevel(value); }
	}
	public void SetNLevel(int value)
	{
		hasNLevel = true;
		nLevel_ = value;
	}
	
	#endregion
	
	public override int SerializedSize()
	{
	    int memoizedSerializedSize = this.memoizedSerializedSize;
		if (memoizedSerializedSize != -1) return memoizedSerializedSize;
		
		memoizedSerializedSize = 0;
		if (HasNOpType)
		{
			// Each present field costs one tag byte plus its varint: NOpType 5 gives 2 bytes, 300
			// gives 3, and a negative value takes 10 varint bytes.
			memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(1, NOpType);
		}
		if (HasNId)
		{
			memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(2, NId);
		}
		if (HasNLevel)
		{
			memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(3, NLevel);
		}
		this.memoizedSerializedSize = memoizedSerializedSize;
		return memoizedSerializedSize;
	}
	
	public override void WriteTo(pb::CodedOutputStream output)
	{
		int size = SerializedSize();
		if (HasNOpType)
		{
			output.WriteInt32(1, NOpType);
		}
		if (HasNId)
		{
			output.WriteInt32(2, NId);
		}
		if (HasNLevel)
		{
			output.WriteInt32(3, NLevel);
		}
	}
	
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
	{
		CG_NineTripodZhuHun _this = (CG_NineTripodZhuHun) _base;
		while (true) {
			uint tag = input.ReadTag();
			// A tag is the field number shifted left three bits plus wire type 0, so 8, 16 and 24
			// are fields 1, 2 and 3; a tag of 0 marks the end of input and returns the filled
			// object.
			switch (tag) {
				case 0:
				{
					return _this;
				}
				default:
				{
					break;
				}
				case 8:
				{
					_this.NOpType = input.ReadInt32();
					break;
				}
				case 16:
				{
					_this.NId = input.ReadInt32();
					break;
				}
				case 24:
				{
					_this.NLevel = input.ReadInt32();
					break;
				}
			}
		}
	}
	
	public override bool IsInitialized()
	{
		// Operation type and id must be present; level is optional.
		if (!hasNOpType) return false;
		if (!hasNId) return false;
		return true;
	}

	public override void ResetAndRecycle()
	{
		hasNOpType = false;
		hasNId = false;
		hasNLevel = false;
	    this.memoizedSerializedSize = -1;
        // The flags and cache are reset before release, so a pooled instance starts its next use
        // with no fields present.
        GameManager.CG_NineTripodZhuHunPool.Release(this);
	}

	
}

#endregion Designer generated code
