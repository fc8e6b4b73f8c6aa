/*
 * Encodes and decodes a request message with two unsigned fields: field 1 (ReqType), which
 * IsInitialized requires, and field 2 (NParam), which is optional. Each setter raises a presence
 * flag. SerializedSize, WriteTo and IsInitialized check those flags. SerializedSize caches its
 * total, WriteTo emits only flagged fields, and MergeFrom fills the instance it is handed.
 * ResetAndRecycle clears the flags and cache, then returns the object to its pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = Google.ProtocolBuffers;
using pbc = Google.ProtocolBuffers.Collections;
using pbd = Google.ProtocolBuffers.Descriptors;

[Serializable()]
public class CG_TongLeagueWar : PacketDistributed
{
	public enum eTongLeagueWar
	{
		ReqBaseInfo = 1,
		ReqRankList = 2
	}
	public CG_TongLeagueWar(){}

	public const int reqTypeFieldNumber = 1;
	private bool hasReqType;
	private uint reqType_;
	public bool HasReqType {
		get { return hasReqType; }
	}
	public uint ReqType {
		get { return reqType_; }
		set { SetReqType(value); }
	}

	public const int nParamFieldNumber = 2;
	private bool hasNParam;
	private uint nParam_;
	public bool HasNParam {
		get { return hasNParam; }
	}
	public uint NParam {
		get { return nParam_; }
		set { SetNParam(value); }
	}

	/// <summary>
	/// Holds -1 until the first SerializedSize call, and only ResetAndRecycle sets it back, so set
	/// all fields before sizing. Example: ReqType 2 and NParam 300 give (1+1)+(1+2) = 5 bytes.
	/// </summary>
	private int memoizedSerializedSize = -1;
	public override int SerializedSize() {
		int size = memoizedSerializedSize;
		if (size != -1) return size;
		
		size = 0;
		if (HasReqType) {
			size += pb::CodedOutputStream.ComputeUInt32Size(1, ReqType);
		}
		if (HasNParam) {
			size += pb::CodedOutputStream.ComputeUInt32Size(2, NParam);
		}
		memoizedSerializedSize = size;
		return size;
	}
	
	public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();
		if (HasReqType) {
			output.WriteUInt32(1, ReqType);
		}
		if (HasNParam) {
			output.WriteUInt32(2, NParam);
		}
	}
	
	public void SetReqType(uint value) {
		hasReqType = true;
		reqType_ = value;
	}
	public void SetNParam(uint value) {
		hasNParam = true;
		nParam_ = value;
	}
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
	{
		CG_TongLeagueWar local_this = (CG_TongLeagueWar)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0: {
					return local_this;
				}
				// Tag 8 is field 1 as a varint (1<<3|0) and tag 16 is field 2 (2<<3|0); tag 0
				// means end of input.
				case 8: {
					local_this.ReqType = input.ReadUInt32();
					break;
				}
				case 16: {
					local_this.NParam = input.ReadUInt32();
					break;
				}
			}
		}
	}
	public override bool IsInitialized() {
		if (!hasReqType) return false;
		return true;
	}
	
	/// <summary>
	/// Old values stay in the fields, but with the flags cleared, sizing and writing skip them
	/// until they are set again.
	/// </summary>
	public override void ResetAndRecycle()
	{
		hasReqType = false;
		hasNParam = false;
		memoizedSerializedSize = -1;
		GameManager.CG_TongLeagueWarPool.Release(this);
	}
}
