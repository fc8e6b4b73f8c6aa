/*
 * Represents one group of score records as a nested message whose only content is a repeated field
 * 1 of score entries. SerializedSize adds tag, varint length and body for each entry and caches
 * the sum. WriteTo emits the entries in list order with those length prefixes. MergeFrom appends a
 * new entry for each field-1 tag. ResetAndRecycle resets each entry and empties the list but,
 * unlike the reply packets, hands nothing to a pool.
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
public class TongLeagueListData : PacketDistributed
{
	public TongLeagueListData(){}

	public const int LeagueScoreDataListFieldNumber = 1;
	private PopsicleList<global::TongLeagueScoreData> LeagueScoreDataList_ = new PopsicleList<global::TongLeagueScoreData>();
	public IList<global::TongLeagueScoreData> LeagueScoreDataListList {
		get { return LeagueScoreDataList_; }
	}
	public int LeagueScoreDataListCount {
		get { return LeagueScoreDataList_.Count; }
	}
	public global::TongLeagueScoreData GetLeagueScoreDataList(int index) {
		return LeagueScoreDataList_[index];
	}
	
	private int memoizedSerializedSize = -1;
	public override int SerializedSize() {
		int size = memoizedSerializedSize;
		if (size != -1) return size;
		
		size = 0;
		for (int i = 0; i < LeagueScoreDataListList.Count; i++) {
			int subsize = LeagueScoreDataListList[i].SerializedSize();
			// A 12-byte entry adds 1 + 1 + 12 = 14 bytes; an empty list gives a size of 0.
			size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)subsize) + subsize;
		}
		memoizedSerializedSize = size;
		return size;
	}
	
	public override void WriteTo(pb::CodedOutputStream output) {
		int size = SerializedSize();
		for (int i = 0; i < LeagueScoreDataListList.Count; i++) {
			output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint)LeagueScoreDataListList[i].SerializedSize());
			LeagueScoreDataListList[i].WriteTo(output);
		}
	}
	public void AddLeagueScoreDataList(global::TongLeagueScoreData value) {
		LeagueScoreDataList_.Add(value);
	}
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
	{
		TongLeagueListData local_this = (TongLeagueListData)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0: {
					return local_this;
				}
				// Tag 10 is (1<<3)|2, field 1 length-delimited; 0 signals end of input. Entries
				// accumulate across calls unless the object was reset first.
				case 10: {
					global::TongLeagueScoreData subBuilder = new global::TongLeagueScoreData();
					input.ReadMessage(subBuilder);
					local_this.AddLeagueScoreDataList(subBuilder);
					break;
				}
			}
		}
	}
	/// <summary>
	/// True for an empty list; otherwise every score entry must have all three of its fields set.
	/// </summary>
	public override bool IsInitialized() {
		for (int i = 0; i < LeagueScoreDataListList.Count; i++) {
			if (!LeagueScoreDataListList[i].IsInitialized()) return false;
		}
		return true;
	}
	
	public override void ResetAndRecycle()
	{
		for (int i = 0; i < LeagueScoreDataListList.Count; i++) {
			if (LeagueScoreDataListList[i] != null)
				LeagueScoreDataListList[i].ResetAndRecycle();
		}
		(LeagueScoreDataListList).Clear();
		memoizedSerializedSize = -1;
	}
}
