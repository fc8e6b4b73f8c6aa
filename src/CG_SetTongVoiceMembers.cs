/*
 * Sends a type code plus a list of 64-bit character IDs, with the list written as one unpacked
 * field 2 entry per ID. IDs accumulate through AddNCharIDs or through MergeFrom, which appends
 * rather than replaces, and ResetAndRecycle empties the list before pooling the object.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers.Collections;
using pb = Google.ProtocolBuffers;
using pbc = Google.ProtocolBuffers.Collections;
using pbd = Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

[global::System.Serializable]
public class CG_SetTongVoiceMembers : PacketDistributed {

	public const int nTypeFieldNumber = 1;
	private bool hasNType;
	private uint nType_;
	public const int nCharIDsFieldNumber = 2;
	private pbc::PopsicleList<ulong> nCharIDs_ = new pbc::PopsicleList<ulong>();

	private int memoizedSerializedSize = -1;

	public CG_SetTongVoiceMembers() {
	}
	
	public bool HasNType {
		get { return hasNType; }
	}
	public uint NType {
		get { return nType_; }
		set { SetNType(value); }
	}
	public void SetNType(uint value) {
		hasNType = true;
		nType_ = value;
	}
	public scg::IList<ulong> nCharIDsList {
		get { return nCharIDs_; }
	}
	public int nCharIDsCount {
		get { return nCharIDs_.Count; }
	}
	public ulong GetNCharIDs(int index) {
		return nCharIDs_[index];
	}
	public void AddNCharIDs(ulong value) {
		nCharIDs_.Add(value);
	}

	public override int SerializedSize() {
		int size = memoizedSerializedSize;
		if (size != -1) return size;

		size = 0;
		if (HasNType) {
			size += pb::CodedOutputStream.ComputeUInt32Size(1, NType);
		}
		{
			int dataSize = 0;
			// Each ID costs its varint length plus a one-byte tag; for IDs 5 and 300 that is (1 +
			// 2) data bytes plus 2 tag bytes, 5 in all.
			foreach (ulong element in nCharIDsList)
			{
				dataSize += pb::CodedOutputStream.ComputeUInt64SizeNoTag(element);
			}
			size += dataSize;
			size += 1 * nCharIDs_.Count;
		}
		memoizedSerializedSize = size;
		
		return size;
	}
	public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();
		if (HasNType) {
			output.WriteUInt32(1, NType);
		}
		if (nCharIDs_.Count > 0) {
			foreach (ulong element in nCharIDs_) {
				output.WriteUInt64(2, element);
			}
		}
	}

	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
	{
        CG_SetTongVoiceMembers _self = (CG_SetTongVoiceMembers)_base;
		
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
			case 0:
				return _self;
			case 8: {
				_self.NType = input.ReadUInt32();
				break;
			}
			case 16: {
				// A repeated field arrives as one tag per element, so each occurrence appends
				// another ID in the order received.
				_self.AddNCharIDs(input.ReadUInt64());
				break;
			}
			}
		}
	}

	/// <summary>
	/// An empty ID list still passes; only the type is required.
	/// </summary>
	public override bool IsInitialized() {
		if (!hasNType) return false;
		return true;
	}

    public override void ResetAndRecycle()
    {
        hasNType = false;

        // The list is emptied in place, so the pooled instance keeps the same list object for its
        // next use.
        nCharIDsList.Clear();
        memoizedSerializedSize = -1;
        GameManager.CG_SetTongVoiceMembersPool.Release(this);
    }
}
