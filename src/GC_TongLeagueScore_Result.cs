/*
 * Encodes and decodes a score reply made of two parts. The first is a repeated list of nested
 * group entries (field 1). The second is three unsigned values, SelfTongGroup, SelfTongRank and
 * SelfTongScore (fields 2 to 4), each with a presence flag raised by its setter. SerializedSize
 * sizes entries as length-delimited sub-messages plus the flagged values and caches the sum.
 * WriteTo emits them in field order. MergeFrom appends entries and sets values on the instance
 * passed in. ResetAndRecycle recycles the entries, clears the flags and cache, and releases this
 * object to its pool.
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
public class GC_TongLeagueScore_Result : PacketDistributed
{
	public GC_TongLeagueScore_Result(){}

	/// <summary>
	/// Each entry holds its own list of score records, so sizing, writing and decoding recurse two
	/// levels down.
	/// </summary>
	public const int LeagueScoreGroupDataListFieldNumber = 1;
	private PopsicleList<global::TongLeagueListData> LeagueScoreGroupDataList_ = new PopsicleList<global::TongLeagueListData>();
	public IList<global::TongLeagueListData> LeagueScoreGroupDataListList {
		get { return LeagueScoreGroupDataList_; }
	}
	public int LeagueScoreGroupDataListCount {
		get { return LeagueScoreGroupDataList_.Count; }
	}
	public global::TongLeagueListData GetLeagueScoreGroupDataList(int index) {
		return LeagueScoreGroupDataList_[index];
	}

	public const int selfTongGroupFieldNumber = 2;
	private bool hasSelfTongGroup;
	private uint selfTongGroup_;
	public bool HasSelfTongGroup {
		get { return hasSelfTongGroup; }
	}
	public uint SelfTongGroup {
		get { return selfTongGroup_; }
		set { SetSelfTongGroup(value); }
	}

	public const int selfTongRankFieldNumber = 3;
	private bool hasSelfTongRank;
	private uint selfTongRank_;
	public bool HasSelfTongRank {
		get { return hasSelfTongRank; }
	}
	public uint SelfTongRank {
		get { return selfTongRank_; }
		set { SetSelfTongRank(value); }
	}

	public const int selfTongScoreFieldNumber = 4;
	private bool hasSelfTongScore;
	private uint selfTongScore_;
	public bool HasSelfTongScore {
		get { return hasSelfTongScore; }
	}
	public uint SelfTongScore {
		get { return selfTongScore_; }
		set { SetSelfTongScore(value); }
	}

	/// <summary>
	/// Cached after the first call and cleared only by ResetAndRecycle, so add entries and set
	/// values before sizing or writing.
	/// </summary>
	private int memoizedSerializedSize = -1;
	public override int SerializedSize() {
		int size = memoizedSerializedSize;
		if (size != -1) return size;
		
		size = 0;
		for (int i = 0; i < LeagueScoreGroupDataListList.Count; i++) {
			int subsize = LeagueScoreGroupDataListList[i].SerializedSize();
			// Each entry costs tag + varint length + body. With two 30-byte entries and group 3,
			// rank 12, score 5000, the total is 2×(1+1+30) + 2 + 2 + (1+2) = 71.
			size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)subsize) + subsize;
		}
		if (HasSelfTongGroup) {
			size += pb::CodedOutputStream.ComputeUInt32Size(2, SelfTongGroup);
		}
		if (HasSelfTongRank) {
			size += pb::CodedOutputStream.ComputeUInt32Size(3, SelfTongRank);
		}
		if (HasSelfTongScore) {
			size += pb::CodedOutputStream.ComputeUInt32Size(4, SelfTongScore);
		}
		memoizedSerializedSize = size;
		return size;
	}
	
	public override void WriteTo(pb::CodedOutputStream output) {
		// The result is unused, but the call fills every nested size cache that the length
		// prefixes below depend on.
		int size = SerializedSize();
		for (int i = 0; i < LeagueScoreGroupDataListList.Count; i++) {
			output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint)LeagueScoreGroupDataListList[i].SerializedSize());
			LeagueScoreGroupDataListList[i].WriteTo(output);
		}
		if (HasSelfTongGroup) {
			output.WriteUInt32(2, SelfTongGroup);
		}
		if (HasSelfTongRank) {
			output.WriteUInt32(3, SelfTongRank);
		}
		if (HasSelfTongScore) {
			output.WriteUInt32(4, SelfTongScore);
		}
	}
	public void AddLeagueScoreGroupDataList(global::TongLeagueListData value) {
		LeagueScoreGroupDataList_.Add(value);
	}
	
	public void SetSelfTongGroup(uint value) {
		hasSelfTongGroup = true;
		selfTongGroup_ = value;
	}
	public void SetSelfTongRank(uint value) {
		hasSelfTongRank = true;
		selfTongRank_ = value;
	}
	public void SetSelfTongScore(uint value) {
		hasSelfTongScore = true;
		selfTongScore_ = value;
	}
	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
	{
		GC_TongLeagueScore_Result local_this = (GC_TongLeagueScore_Result)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0: {
					return local_this;
				}
				// Tag 10 is field 1 length-delimited (1<<3|2). Tags 16, 24 and 32 are fields 2, 3
				// and 4 as varints (n<<3|0). Tag 0 ends the loop.
				case 10: {
					global::TongLeagueListData subBuilder = new global::TongLeagueListData();
					input.ReadMessage(subBuilder);
					local_this.AddLeagueScoreGroupDataList(subBuilder);
					break;
				}
				case 16: {
					local_this.SelfTongGroup = input.ReadUInt32();
					break;
				}
				case 24: {
					local_this.SelfTongRank = input.ReadUInt32();
					break;
				}
				case 32: {
					local_this.SelfTongScore = input.ReadUInt32();
					break;
				}
			}
		}
	}
	/// <summary>
	/// Fails if any entry fails, or if group, rank or score was never set; an empty entry list
	/// alone is acceptable.
	/// </summary>
	public override bool IsInitialized() {
		for (int i = 0; i < LeagueScoreGroupDataListList.Count; i++) {
			if (!LeagueScoreGroupDataListList[i].IsInitialized()) return false;
		}
		if (!hasSelfTongGroup) return false;
		if (!hasSelfTongRank) return false;
		if (!hasSelfTongScore) return false;
		return true;
	}
	
	public override void ResetAndRecycle()
	{
		// Children are reset before Clear so that their nested lists are emptied too; null slots
		// are skipped.
		for (int i = 0; i < LeagueScoreGroupDataListList.Count; i++) {
			if (LeagueScoreGroupDataListList[i] != null)
				LeagueScoreGroupDataListList[i].ResetAndRecycle();
		}
		(LeagueScoreGroupDataListList).Clear();
		hasSelfTongGroup = false;
		hasSelfTongRank = false;
		hasSelfTongScore = false;
		memoizedSerializedSize = -1;
		GameManager.GC_TongLeagueScore_ResultPool.Release(this);
	}
}
