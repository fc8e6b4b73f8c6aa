/*
 * Serializes one 64-bit character ID as protobuf field 1 and parses it back, following the same
 * size, write, merge and recycle cycle as the other PacketDistributed classes here. SerializedSize
 * caches its result after the first call, and ResetAndRecycle clears that cache along with the
 * presence flag before pooling the object.
 */
using System;
using Google.ProtocolBuffers.Collections;
using pb = Google.ProtocolBuffers;
using pbc = Google.ProtocolBuffers.Collections;
using pbd = Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

[global::System.Serializable]
public class CG_KickTongVoiceMember : PacketDistributed {

	public const int nCharIDFieldNumber = 1;
	private bool hasNCharID;
	private ulong nCharID_;

	/// <summary>
	/// Minus one marks the size as not yet computed; any other value is returned as is by
	/// SerializedSize.
	/// </summary>
	private int memoizedSerializedSize = -1;

	public CG_KickTongVoiceMember() {
	}
	
	public bool HasNCharID {
		get { return hasNCharID; }
	}
	public ulong NCharID {
		get { return nCharID_; }
		set { SetNCharID(value); }
	}
	public void SetNCharID(ulong value) {
		hasNCharID = true;
		nCharID_ = value;
	}

	public override int SerializedSize() {
		int size = memoizedSerializedSize;
		if (size != -1) return size;

		size = 0;
		if (HasNCharID) {
			size += pb::CodedOutputStream.ComputeUInt64Size(1, NCharID);
		}
		memoizedSerializedSize = size;
		
		return size;
	}
	public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();
		if (HasNCharID) {
			output.WriteUInt64(1, NCharID);
		}
	}

	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
	{
        CG_KickTongVoiceMember _self = (CG_KickTongVoiceMember)_base;

		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
			case 0:
				return _self;
			// Tag 8 is field 1 with the varint wire type (1 << 3 | 0).
			case 8: {
				_self.NCharID = input.ReadUInt64();
				break;
			}
			}
		}
	}

	public override bool IsInitialized() {
		if (!hasNCharID) return false;
		return true;
	}

    public override void ResetAndRecycle()
    {
        hasNCharID = false;
        memoizedSerializedSize = -1;
        GameManager.CG_KickTongVoiceMemberPool.Release(this);
    }
}
