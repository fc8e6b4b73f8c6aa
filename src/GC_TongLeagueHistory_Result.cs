/*
 * Carries a repeated list of nested history records as field 1, each written as a length-delimited
 * sub-message. SerializedSize adds up every element's tag, length prefix and body, then caches the
 * total. WriteTo writes the same three parts per element in list order, and MergeFrom appends one
 * new element for each field-1 tag. IsInitialized passes only when every element does.
 * ResetAndRecycle recycles each element, empties the list and returns this object to its pool.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = Google.ProtocolBuffers;
using pbc = Google.ProtocolBuffers.Collections;
using pbd = Google.ProtocolBuffers.Descriptors;

[Serializable()]
public class GC_TongLeagueHistory_Result : PacketDistributed
{
	public GC_TongLeagueHistory_Result(){}

	public const int tongLeagueHistoryListFieldNumber = 1;
	private PopsicleList<global::TongLeagueHistoryData> tongLeagueHistoryList_ = new PopsicleList<global::TongLeagueHistoryData>();
	public IList<global::TongLeagueHistoryData> tongLeagueHistoryListList {
		get { return tongLeagueHistoryList_; }
	}
	public int tongLeagueHistoryListCount {
		get { return tongLeagueHistoryList_.Count; }
	}
	public global::TongLeagueHistoryData GetTongLeagueHistoryList(int index) {
		return tongLeagueHistoryList_[index];
	}
	
	private int memoizedSerializedSize = -1;
	public override int SerializedSize() {
		int size = memoizedSerializedSize;
		if (size != -1) return size;
		
		size = 0;
		for (int i = 0; i < tongLeagueHistoryListList.Count; i++) {
			int subsize = tongLeagueHistoryListList[i].SerializedSize();
			// Per element the cost is 1 tag byte, the varint length and the body: a 20-byte
			// element adds 1+1+20 = 22, and a 200-byte one adds 1+2+200 = 203.
			size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)subsize) + subsize;
		}
		memoizedSerializedSize = size;
		return size;
	}
	
	public override void WriteTo(pb::CodedOutputStream output) {
		// The result is unused here, but the call fills the size caches that the length prefixes
		// below read back.
		int size = SerializedSize();
		for (int i = 0; i < tongLeagueHistoryListList.Count; i++) {
			output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint)tongLeagueHistoryListList[i].SerializedSize());
			tongLeagueHistoryListList[i].WriteTo(output);
		}
	}
	public void AddTongLeagueHistoryList(global::TongLeagueHistoryData value) {
		tongLeagueHistoryList_.Add(value);
	}
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
	{
		GC_TongLeagueHistory_Result local_this = (GC_TongLeagueHistory_Result)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0: {
					return local_this;
				}
				// Tag 10 is field 1 with length-delimited wire type (1<<3|2). Elements are
				// appended, so an instance that was not reset keeps its earlier entries.
				case 10: {
					global::TongLeagueHistoryData subBuilder = new global::TongLeagueHistoryData();
					input.ReadMessage(subBuilder);
					local_this.AddTongLeagueHistoryList(subBuilder);
					break;
				}
			}
		}
	}
	public override bool IsInitialized() {
		for (int i = 0; i < tongLeagueHistoryListList.Count; i++) {
			if (!tongLeagueHistoryListList[i].IsInitialized()) return false;
		}
		return true;
	}
	
	public override void ResetAndRecycle()
	{
		for (int i = 0; i < tongLeagueHistoryListList.Count; i++) {
			if (tongLeagueHistoryListList[i] != null)
				tongLeagueHistoryListList[i].ResetAndRecycle();
		}
		(tongLeagueHistoryListList).Clear();
		memoizedSerializedSize = -1;
		GameManager.GC_TongLeagueHistory_ResultPool.Release(this);
	}
}
