/*
 * Server-to-client reply carrying an operation type, a state, an id, a flag and a repeated list of
 * NineTripodSoulData entries. The scalars are int varints with presence flags, and each list entry
 * is a nested message written behind its own length prefix. SerializedSize caches the total and
 * WriteTo emits fields in number order. MergeFrom appends list entries as they arrive.
 * ResetAndRecycle recycles the entries, empties the list and returns the instance to a GameManager
 * pool.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

[global::System.Serializable]
public class GC_NineTripodZhuHun : PacketDistributed
{
	#region Fields
	public const int nOpTypeFieldNumber = 1;
	
	private bool hasNOpType;
	private int nOpType_;
	
	public const int nBStateFieldNumber = 2;
	
	private bool hasNBState;
	private int nBState_;
	
	public const int nIdFieldNumber = 3;
	
	private bool hasNId;
	private int nId_;
	
	public const int nFlagFieldNumber = 4;
	
	private bool hasNFlag;
	private int nFlag_;
	
	public const int nSoulListFieldNumber = 5;
	
	/// <summary>
	/// Created once with the instance and kept across pooling; ResetAndRecycle empties it rather
	/// than replacing it.
	/// </summary>
	private pbc::PopsicleList<NineTripodSoulData> nSoulList_ = new pbc::PopsicleList<NineTripodSoulData>();
	#endregion
	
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
	
	public bool HasNBState
	{
		get { return hasNBState; }
	}
	public int NBState
	{
		get { return nBState_; }
		set { SetNBState(value); }
	}
	public void SetNBState(int value)
	{
		hasNBState = true;
		nBState_ = value;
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
	
	public bool HasNFlag
	{
		get { return hasNFlag; }
	}
	public int NFlag
	{
		get { return nFlag_; }
		set { SetNFlag(value); }
	}
	public void SetNFlag(int value)
	{
		hasNFlag = true;
		nFlag_ = value;
	}
	
	/// <summary>
	/// Returns the backing list itself rather than a copy.
	/// </summary>
	public scg::IList<NineTripodSoulData> nSoulListList
	{
		get { return nSoulList_; }
	}
	public int nSoulListCount
	{
		get { return nSoulList_.Count; }
	}

	public NineTripodSoulData GetNSoulList(int index)
	{
		return nSoulList_[index];
	}
	public void AddNSoulList(NineTripodSoulData value)
	{
		nSoulList_.Add(value);
	}

	#endregion
	
	public override int SerializedSize()
	{
	    int memoizedSerializedSize = this.memoizedSerializedSize;
		if (memoizedSerializedSize != -1) return memoizedSerializedSize;
		
		memoizedSerializedSize = 0;
		if (HasNOpType)
		{
			memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(1, NOpType);
		}
		if (HasNBState)
		{
			memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(2, NBState);
		}
		if (HasNId)
		{
			memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(3, NId);
		}
		if (HasNFlag)
		{
			memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(4, NFlag);
		}
		foreach (NineTripodSoulData element in nSoulListList)
		{
			int protoDataSize = element.SerializedSize();
			// Each entry costs its tag (one byte for field 5), a varint of the payload length, and
			// the payload; an entry with soul id 7 and flag value 1 has a 4-byte payload and adds
			// 1 + 1 + 4 = 6 bytes.
			memoizedSerializedSize += pb::CodedOutputStream.ComputeTagSize(5) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) protoDataSize) + protoDataSize;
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
		if (HasNBState)
		{
			output.WriteInt32(2, NBState);
		}
		if (HasNId)
		{
			output.WriteInt32(3, NId);
		}
		if (HasNFlag)
		{
			output.WriteInt32(4, NFlag);
		}
		foreach (NineTripodSoulData element in nSoulListList)
		{
			// The length prefix written here must equal the element's SerializedSize so the reader
			// knows where the nested message ends.
			output.WriteTag(5, pb::WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) element.SerializedSize());
			element.WriteTo(output);
		}
	}
	
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
	{
		GC_NineTripodZhuHun _this = (GC_NineTripodZhuHun) _base;
		while (true) {
			uint tag = input.ReadTag();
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
					_this.NBState = input.ReadInt32();
					break;
				}
				case 24:
				{
					_this.NId = input.ReadInt32();
					break;
				}
				case 32:
				{
					_this.NFlag = input.ReadInt32();
					break;
				}
				// Tag 42 is field 5 with wire type 2 (length-delimited); each occurrence builds a
				// new entry and appends it, so repeated entries accumulate in arrival order.
				case 42:
				{
					NineTripodSoulData _element = new NineTripodSoulData ();
					input.ReadMessage(_element);
					_this.AddNSoulList(_element);
					break;
				}
			}
		}
	}
	
	public override bool IsInitialized()
	{
		if (!hasNOpType) return false;
		if (!hasNBState) return false;
		if (!hasNId) return false;
		// State is required along with operation type and id, and every list entry must itself
		// have both of its fields; the flag is optional.
		foreach (NineTripodSoulData element in nSoulListList)
		{
			if (!element.IsInitialized()) return false;
		}
		return true;
	}

	public override void ResetAndRecycle()
	{
		hasNOpType = false;
		hasNBState = false;
		hasNId = false;
		hasNFlag = false;
		// Entries are reset before the list is cleared; null slots are skipped.
		for (int i = 0; i < nSoulList_.Count; ++i)
		{
			if (nSoulList_[i] != null) {
				nSoulList_[i].ResetAndRecycle();
			}
		}
        nSoulList_.Clear();
	    this.memoizedSerializedSize = -1;
        GameManager.GC_NineTripodZhuHunPool.Release(this);
	}

	
}

#endregion Designer generated code
