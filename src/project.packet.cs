/*
 * Defines four packet classes that encode and decode their own fields in protocol buffer wire
 * format on top of the PacketDistributed base. Each scalar field pairs a backing value with a has
 * flag that only its setter raises. SerializedSize, WriteTo and IsInitialized all test those
 * flags, so an unset field is not counted, not written and not treated as present. MergeFrom reads
 * tags until the stream yields tag 0 and fills the instance passed as _base. ResetAndRecycle
 * lowers the flags and clears the size cache; three of the classes then hand themselves back to a
 * pool on GameManager. GC_TongLeagueRankList nests TongLeagueRankInfo entries as length-prefixed
 * submessages.
 */
using Google.ProtocolBuffers;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Sixteen fields numbered 1 to 16: fourteen uint32 values and two byte strings, at 5 and 7. Each
/// field number picks both the key that WriteTo emits and the case that MergeFrom matches.
/// </summary>
[System.Serializable]
public class GC_TongLeagueWar : PacketDistributed {

	#region Basic
	public GC_TongLeagueWar() {}
	#endregion
		// required uint32 nCurState = 1;
		public const int nCurStateFieldNumber = 1;
		/// <summary>
		/// Has flag for field 1. Only SetNCurState sets it and only ResetAndRecycle clears it. The
		/// flag, not the value, decides whether the field is sized, written and counted by
		/// IsInitialized.
		/// </summary>
		private bool hasNCurState;
		private uint nCurState_;
		public bool HasNCurState {
			get { return hasNCurState; }
		}
		public uint NCurState {
			get { return nCurState_; }
			set { SetNCurState(value); }
		}
		/// <summary>
		/// The NCurState setter routes here, so assigning any value, 0 included, marks the field
		/// present and it will be written. The cached serialized size is left as it is.
		/// </summary>
		public void SetNCurState(uint value) {
		hasNCurState = true;
		nCurState_ = value;
		}

		// required uint32 nRemainTime = 2;
		public const int nRemainTimeFieldNumber = 2;
		private bool hasNRemainTime;
		private uint nRemainTime_;
		public bool HasNRemainTime {
			get { return hasNRemainTime; }
		}
		public uint NRemainTime {
			get { return nRemainTime_; }
			set { SetNRemainTime(value); }
		}
		public void SetNRemainTime(uint value) {
		hasNRemainTime = true;
		nRemainTime_ = value;
		}

		// required uint32 nMySelfScore = 3;
		public const int nMySelfScoreFieldNumber = 3;
		private bool hasNMySelfScore;
		private uint nMySelfScore_;
		public bool HasNMySelfScore {
			get { return hasNMySelfScore; }
		}
		public uint NMySelfScore {
			get { return nMySelfScore_; }
			set { SetNMySelfScore(value); }
		}
		public void SetNMySelfScore(uint value) {
		hasNMySelfScore = true;
		nMySelfScore_ = value;
		}

		// required uint32 nMyTongScore = 4;
		public const int nMyTongScoreFieldNumber = 4;
		private bool hasNMyTongScore;
		private uint nMyTongScore_;
		public bool HasNMyTongScore {
			get { return hasNMyTongScore; }
		}
		public uint NMyTongScore {
			get { return nMyTongScore_; }
			set { SetNMyTongScore(value); }
		}
		public void SetNMyTongScore(uint value) {
		hasNMyTongScore = true;
		nMyTongScore_ = value;
		}

		// required bytes szMyTongName = 5;
		public const int szMyTongNameFieldNumber = 5;
		private bool hasSzMyTongName;
		/// <summary>
		/// Starts as ByteString.Empty rather than null, so the getter returns a usable object
		/// before any name arrives; HasSzMyTongName still reports the field unset.
		/// </summary>
		private ByteString szMyTongName_ = ByteString.Empty;
		public bool HasSzMyTongName {
			get { return hasSzMyTongName; }
		}
		public ByteString SzMyTongName {
			get { return szMyTongName_; }
			set { SetSzMyTongName(value); }
		}
		public void SetSzMyTongName(ByteString value) {
		hasSzMyTongName = true;
		szMyTongName_ = value;
		}

		// required uint32 nEnemyTongScore = 6;
		public const int nEnemyTongScoreFieldNumber = 6;
		private bool hasNEnemyTongScore;
		private uint nEnemyTongScore_;
		public bool HasNEnemyTongScore {
			get { return hasNEnemyTongScore; }
		}
		public uint NEnemyTongScore {
			get { return nEnemyTongScore_; }
			set { SetNEnemyTongScore(value); }
		}
		public void SetNEnemyTongScore(uint value) {
		hasNEnemyTongScore = true;
		nEnemyTongScore_ = value;
		}

		// required bytes szEnemyTongName = 7;
		public const int szEnemyTongNameFieldNumber = 7;
		private bool hasSzEnemyTongName;
		private ByteString szEnemyTongName_ = ByteString.Empty;
		public bool HasSzEnemyTongName {
			get { return hasSzEnemyTongName; }
		}
		public ByteString SzEnemyTongName {
			get { return szEnemyTongName_; }
			set { SetSzEnemyTongName(value); }
		}
		public void SetSzEnemyTongName(ByteString value) {
		hasSzEnemyTongName = true;
		szEnemyTongName_ = value;
		}

		// required uint32 nTongKillPlayerScore = 8;
		public const int nTongKillPlayerScoreFieldNumber = 8;
		private bool hasNTongKillPlayerScore;
		private uint nTongKillPlayerScore_;
		public bool HasNTongKillPlayerScore {
			get { return hasNTongKillPlayerScore; }
		}
		public uint NTongKillPlayerScore {
			get { return nTongKillPlayerScore_; }
			set { SetNTongKillPlayerScore(value); }
		}
		public void SetNTongKillPlayerScore(uint value) {
		hasNTongKillPlayerScore = true;
		nTongKillPlayerScore_ = value;
		}

		// required uint32 nMyKillPlayerScore = 9;
		public const int nMyKillPlayerScoreFieldNumber = 9;
		private bool hasNMyKillPlayerScore;
		private uint nMyKillPlayerScore_;
		public bool HasNMyKillPlayerScore {
			get { return hasNMyKillPlayerScore; }
		}
		public uint NMyKillPlayerScore {
			get { return nMyKillPlayerScore_; }
			set { SetNMyKillPlayerScore(value); }
		}
		public void SetNMyKillPlayerScore(uint value) {
		hasNMyKillPlayerScore = true;
		nMyKillPlayerScore_ = value;
		}

		// required uint32 nTongKillTowerScore = 10;
		public const int nTongKillTowerScoreFieldNumber = 10;
		private bool hasNTongKillTowerScore;
		private uint nTongKillTowerScore_;
		public bool HasNTongKillTowerScore {
			get { return hasNTongKillTowerScore; }
		}
		public uint NTongKillTowerScore {
			get { return nTongKillTowerScore_; }
			set { SetNTongKillTowerScore(value); }
		}
		public void SetNTongKillTowerScore(uint value) {
		hasNTongKillTowerScore = true;
		nTongKillTowerScore_ = value;
		}

		// required uint32 nMyKillTowerScore = 11;
		public const int nMyKillTowerScoreFieldNumber = 11;
		private bool hasNMyKillTowerScore;
		private uint nMyKillTowerScore_;
		public bool HasNMyKillTowerScore {
			get { return hasNMyKillTowerScore; }
		}
		public uint NMyKillTowerScore {
			get { return nMyKillTowerScore_; }
			set { SetNMyKillTowerScore(value); }
		}
		public void SetNMyKillTowerScore(uint value) {
		hasNMyKillTowerScore = true;
		nMyKillTowerScore_ = value;
		}

		// required uint32 nTongCollectScore = 12;
		public const int nTongCollectScoreFieldNumber = 12;
		private bool hasNTongCollectScore;
		private uint nTongCollectScore_;
		public bool HasNTongCollectScore {
			get { return hasNTongCollectScore; }
		}
		public uint NTongCollectScore {
			get { return nTongCollectScore_; }
			set { SetNTongCollectScore(value); }
		}
		public void SetNTongCollectScore(uint value) {
		hasNTongCollectScore = true;
		nTongCollectScore_ = value;
		}

		// required uint32 nMyCollectScore = 13;
		public const int nMyCollectScoreFieldNumber = 13;
		private bool hasNMyCollectScore;
		private uint nMyCollectScore_;
		public bool HasNMyCollectScore {
			get { return hasNMyCollectScore; }
		}
		public uint NMyCollectScore {
			get { return nMyCollectScore_; }
			set { SetNMyCollectScore(value); }
		}
		public void SetNMyCollectScore(uint value) {
		hasNMyCollectScore = true;
		nMyCollectScore_ = value;
		}

		// required uint32 nTongGetFlagScore = 14;
		public const int nTongGetFlagScoreFieldNumber = 14;
		private bool hasNTongGetFlagScore;
		private uint nTongGetFlagScore_;
		public bool HasNTongGetFlagScore {
			get { return hasNTongGetFlagScore; }
		}
		public uint NTongGetFlagScore {
			get { return nTongGetFlagScore_; }
			set { SetNTongGetFlagScore(value); }
		}
		public void SetNTongGetFlagScore(uint value) {
		hasNTongGetFlagScore = true;
		nTongGetFlagScore_ = value;
		}

		// required uint32 nMyGetFlagScore = 15;
		public const int nMyGetFlagScoreFieldNumber = 15;
		private bool hasNMyGetFlagScore;
		private uint nMyGetFlagScore_;
		public bool HasNMyGetFlagScore {
			get { return hasNMyGetFlagScore; }
		}
		public uint NMyGetFlagScore {
			get { return nMyGetFlagScore_; }
			set { SetNMyGetFlagScore(value); }
		}
		public void SetNMyGetFlagScore(uint value) {
		hasNMyGetFlagScore = true;
		nMyGetFlagScore_ = value;
		}

		// required uint32 nMyCamp = 16;
		public const int nMyCampFieldNumber = 16;
		private bool hasNMyCamp;
		private uint nMyCamp_;
		public bool HasNMyCamp {
			get { return hasNMyCamp; }
		}
		public uint NMyCamp {
			get { return nMyCamp_; }
			set { SetNMyCamp(value); }
		}
		public void SetNMyCamp(uint value) {
		hasNMyCamp = true;
		nMyCamp_ = value;
		}

	/// <summary>
	/// Cache for SerializedSize, where -1 means not yet computed. Only ResetAndRecycle sets it back
	/// to -1, so set every field before the first SerializedSize or WriteTo call on an instance.
	/// </summary>
	private int memoizedSerializedSize = -1;
	public override int SerializedSize()
	{
	  int size = memoizedSerializedSize;
	  if (size != -1) return size;

	  size = 0;
		if (HasNCurState) {
			// A uint32 field costs a one byte key, for field numbers up to 15, plus its varint
			// value. For example, NCurState = 300 gives 1 + 2 = 3 bytes.
			size += CodedOutputStream.ComputeUInt32Size(1, NCurState);
		}
		if (HasNRemainTime) {
			size += CodedOutputStream.ComputeUInt32Size(2, NRemainTime);
		}
		if (HasNMySelfScore) {
			size += CodedOutputStream.ComputeUInt32Size(3, NMySelfScore);
		}
		if (HasNMyTongScore) {
			size += CodedOutputStream.ComputeUInt32Size(4, NMyTongScore);
		}
		if (HasSzMyTongName) {
			// A bytes field adds its key, a varint length and the raw bytes, so a 6 byte name
			// costs 1 + 1 + 6 = 8 bytes.
			size += CodedOutputStream.ComputeBytesSize(5, SzMyTongName);
		}
		if (HasNEnemyTongScore) {
			size += CodedOutputStream.ComputeUInt32Size(6, NEnemyTongScore);
		}
		if (HasSzEnemyTongName) {
			size += CodedOutputStream.ComputeBytesSize(7, SzEnemyTongName);
		}
		if (HasNTongKillPlayerScore) {
			size += CodedOutputStream.ComputeUInt32Size(8, NTongKillPlayerScore);
		}
		if (HasNMyKillPlayerScore) {
			size += CodedOutputStream.ComputeUInt32Size(9, NMyKillPlayerScore);
		}
		if (HasNTongKillTowerScore) {
			// From field 10 on, the named constants are used instead of literals. They carry the
			// same numbers, so the literals above and the tag cases in MergeFrom must be kept in
			// step with the constants by hand.
			size += CodedOutputStream.ComputeUInt32Size(nTongKillTowerScoreFieldNumber, NTongKillTowerScore);
		}
		if (HasNMyKillTowerScore) {
			size += CodedOutputStream.ComputeUInt32Size(nMyKillTowerScoreFieldNumber, NMyKillTowerScore);
		}
		if (HasNTongCollectScore) {
			size += CodedOutputStream.ComputeUInt32Size(nTongCollectScoreFieldNumber, NTongCollectScore);
		}
		if (HasNMyCollectScore) {
			size += CodedOutputStream.ComputeUInt32Size(nMyCollectScoreFieldNumber, NMyCollectScore);
		}
		if (HasNTongGetFlagScore) {
			size += CodedOutputStream.ComputeUInt32Size(nTongGetFlagScoreFieldNumber, NTongGetFlagScore);
		}
		if (HasNMyGetFlagScore) {
			size += CodedOutputStream.ComputeUInt32Size(nMyGetFlagScoreFieldNumber, NMyGetFlagScore);
		}
		if (HasNMyCamp) {
			// Field 16 needs a two byte key because its tag, 16 << 3 = 128, no longer fits in
			// seven bits. NMyCamp = 2 therefore costs 2 + 1 = 3 bytes.
			size += CodedOutputStream.ComputeUInt32Size(nMyCampFieldNumber, NMyCamp);
		}
	  memoizedSerializedSize = size;
	  return size;
	}

	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
	// Calling SerializedSize here fills the size cache before anything is written. Fields go out
	// in ascending field number, the same order in which their sizes were summed.
	var size = SerializedSize();
		if (HasNCurState) {
			// The has flags tested in WriteTo must match those tested in SerializedSize, so that
			// the cached size equals the number of bytes actually written.
			output.WriteUInt32(1, NCurState);
		}
		if (HasNRemainTime) {
			output.WriteUInt32(2, NRemainTime);
		}
		if (HasNMySelfScore) {
			output.WriteUInt32(3, NMySelfScore);
		}
		if (HasNMyTongScore) {
			output.WriteUInt32(4, NMyTongScore);
		}
		if (HasSzMyTongName) {
			output.WriteBytes(5, SzMyTongName);
		}
		if (HasNEnemyTongScore) {
			output.WriteUInt32(6, NEnemyTongScore);
		}
		if (HasSzEnemyTongName) {
			output.WriteBytes(7, SzEnemyTongName);
		}
		if (HasNTongKillPlayerScore) {
			output.WriteUInt32(8, NTongKillPlayerScore);
		}
		if (HasNMyKillPlayerScore) {
			output.WriteUInt32(9, NMyKillPlayerScore);
		}
		if (HasNTongKillTowerScore) {
			output.WriteUInt32(nTongKillTowerScoreFieldNumber, NTongKillTowerScore);
		}
		if (HasNMyKillTowerScore) {
			output.WriteUInt32(nMyKillTowerScoreFieldNumber, NMyKillTowerScore);
		}
		if (HasNTongCollectScore) {
			output.WriteUInt32(nTongCollectScoreFieldNumber, NTongCollectScore);
		}
		if (HasNMyCollectScore) {
			output.WriteUInt32(nMyCollectScoreFieldNumber, NMyCollectScore);
		}
		if (HasNTongGetFlagScore) {
			output.WriteUInt32(nTongGetFlagScoreFieldNumber, NTongGetFlagScore);
		}
		if (HasNMyGetFlagScore) {
			output.WriteUInt32(nMyGetFlagScoreFieldNumber, NMyGetFlagScore);
		}
		if (HasNMyCamp) {
			output.WriteUInt32(nMyCampFieldNumber, NMyCamp);
		}
	}

	public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base){
	// Fields are read into _base, not into this, and that same object is returned; a _base of
	// another packet type throws InvalidCastException here. Flags are not lowered first, so fields
	// absent from the stream keep their earlier values, and a field seen twice keeps the last
	// value.
	var thiz = (GC_TongLeagueWar)_base;
		while (true) {
			// ReadTag returns the key as field number << 3 | wire type, and 0 once input is
			// exhausted, which ends the loop at case 0.
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return thiz;
				// 8 = 1 << 3 | 0, which is field 1 with the varint wire type; the following cases
				// step by 8 per field number.
				case 8: {
					thiz.NCurState = input.ReadUInt32();
					break;
				}
				case 16: {
					thiz.NRemainTime = input.ReadUInt32();
					break;
				}
				case 24: {
					thiz.NMySelfScore = input.ReadUInt32();
					break;
				}
				case 32: {
					thiz.NMyTongScore = input.ReadUInt32();
					break;
				}
				// 42 = 5 << 3 | 2, which is field 5 as a length-delimited block, read whole into a
				// ByteString.
				case 42: {
					thiz.SzMyTongName = input.ReadBytes();
					break;
				}
				case 48: {
					thiz.NEnemyTongScore = input.ReadUInt32();
					break;
				}
				case 58: {
					thiz.SzEnemyTongName = input.ReadBytes();
					break;
				}
				case 64: {
					thiz.NTongKillPlayerScore = input.ReadUInt32();
					break;
				}
				case 72: {
					thiz.NMyKillPlayerScore = input.ReadUInt32();
					break;
				}
				case 80: {
					thiz.NTongKillTowerScore = input.ReadUInt32();
					break;
				}
				case 88: {
					thiz.NMyKillTowerScore = input.ReadUInt32();
					break;
				}
				case 96: {
					thiz.NTongCollectScore = input.ReadUInt32();
					break;
				}
				case 104: {
					thiz.NMyCollectScore = input.ReadUInt32();
					break;
				}
				case 112: {
					thiz.NTongGetFlagScore = input.ReadUInt32();
					break;
				}
				case 120: {
					thiz.NMyGetFlagScore = input.ReadUInt32();
					break;
				}
				// 128 = 16 << 3 | 0 is the first key that spans two bytes on the wire; ReadTag has
				// already combined those bytes into one value.
				case 128: {
					thiz.NMyCamp = input.ReadUInt32();
					break;
				}
			}
		}
	}

		/// <summary>
		/// Returns false at the first missing flag, in field order. For example, a stream that
		/// lacks field 1 fails however complete the rest is. Only flags are checked, never values.
		/// </summary>
		public override bool IsInitialized() {
			if (!hasNCurState) return false;
			if (!hasNRemainTime) return false;
			if (!hasNMySelfScore) return false;
			if (!hasNMyTongScore) return false;
			if (!hasNEnemyTongScore) return false;
			if (!hasNTongKillPlayerScore) return false;
			if (!hasNMyKillPlayerScore) return false;
			if (!hasNTongKillTowerScore) return false;
			if (!hasNMyKillTowerScore) return false;
			if (!hasNTongCollectScore) return false;
			if (!hasNMyCollectScore) return false;
			if (!hasNTongGetFlagScore) return false;
			if (!hasNMyGetFlagScore) return false;
			if (!hasNMyCamp) return false;
			return true;
		}

	/// <summary>
	/// Lowers each has flag and clears the size cache, then releases the instance to
	/// GameManager.GC_TongLeagueWarPool. Backing values are not zeroed, so getters still return the
	/// old numbers and callers must consult the Has properties. The caller gives up the instance
	/// with this call.
	/// </summary>
	public override void ResetAndRecycle(){ 
		hasNCurState= false;
		hasNRemainTime= false;
		hasNMySelfScore= false;
		hasNMyTongScore= false;
		hasSzMyTongName= false;
		hasNEnemyTongScore= false;
		hasSzEnemyTongName= false;
		hasNTongKillPlayerScore= false;
		hasNMyKillPlayerScore= false;
		hasNTongKillTowerScore= false;
		hasNMyKillTowerScore= false;
		hasNTongCollectScore= false;
		hasNMyCollectScore= false;
		hasNTongGetFlagScore= false;
		hasNMyGetFlagScore= false;
		hasNMyCamp= false;
  		// Resetting the cache is what lets a reused instance compute a fresh size, since no setter
  		// touches it.
  		memoizedSerializedSize = -1;
		GameManager.GC_TongLeagueWarPool.Release(this);
	}
}

/// <summary>
/// Two-field entry, a uint32 score and a byte string name. It is the element type of both lists in
/// GC_TongLeagueRankList, which writes each entry as a nested length-prefixed message.
/// </summary>
[System.Serializable]
public class TongLeagueRankInfo : PacketDistributed {

	#region Basic
	public TongLeagueRankInfo() {}
	#endregion
		// required uint32 nScore = 1;
		public const int nScoreFieldNumber = 1;
		private bool hasNScore;
		private uint nScore_;
		public bool HasNScore {
			get { return hasNScore; }
		}
		public uint NScore {
			get { return nScore_; }
			set { SetNScore(value); }
		}
		public void SetNScore(uint value) {
		hasNScore = true;
		nScore_ = value;
		}

		// required bytes szName = 2;
		public const int szNameFieldNumber = 2;
		private bool hasSzName;
		private ByteString szName_ = ByteString.Empty;
		public bool HasSzName {
			get { return hasSzName; }
		}
		public ByteString SzName {
			get { return szName_; }
			set { SetSzName(value); }
		}
		public void SetSzName(ByteString value) {
		hasSzName = true;
		szName_ = value;
		}

	private int memoizedSerializedSize = -1;
	public override int SerializedSize()
	{
	  int size = memoizedSerializedSize;
	  if (size != -1) return size;

	  size = 0;
		if (HasNScore) {
			size += CodedOutputStream.ComputeUInt32Size(1, NScore);
		}
		if (HasSzName) {
			// With NScore = 5 and a 3 byte name, the total is (1 + 1) + (1 + 1 + 3) = 7 bytes,
			// which is the msgSize the enclosing list uses.
			size += CodedOutputStream.ComputeBytesSize(2, SzName);
		}
	  memoizedSerializedSize = size;
	  return size;
	}

	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
	var size = SerializedSize();
		if (HasNScore) {
			output.WriteUInt32(1, NScore);
		}
		if (HasSzName) {
			output.WriteBytes(2, SzName);
		}
	}

	public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base){
	var thiz = (TongLeagueRankInfo)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return thiz;
				case 8: {
					thiz.NScore = input.ReadUInt32();
					break;
				}
				// 18 = 2 << 3 | 2, which is field 2, the name, as a length-delimited block.
				case 18: {
					thiz.SzName = input.ReadBytes();
					break;
				}
			}
		}
	}

		/// <summary>
		/// Both fields are required, so an entry missing either one makes the enclosing
		/// GC_TongLeagueRankList report itself uninitialized.
		/// </summary>
		public override bool IsInitialized() {
			if (!hasNScore) return false;
			if (!hasSzName) return false;
			return true;
		}

	/// <summary>
	/// This class releases itself to no pool; it only lowers its two flags and the size cache.
	/// GC_TongLeagueRankList calls it on each entry before clearing its lists.
	/// </summary>
	public override void ResetAndRecycle(){ 
		hasNScore= false;
		hasSzName= false;
  		memoizedSerializedSize = -1;
	}
}

/// <summary>
/// Holds two repeated lists of entries under field numbers 1 and 2, plus a flagged uint32 result
/// under field 3.
/// </summary>
[System.Serializable]
public class GC_TongLeagueRankList : PacketDistributed {

	#region Basic
	public GC_TongLeagueRankList() {}
	#endregion
		// repeated .msg.TongLeagueRankInfo ScoreRankListRed = 1;
		public const int ScoreRankListRedFieldNumber = 1;
		/// <summary>
		/// Entries stay in insertion order. WriteTo emits them and MergeFrom appends them in that
		/// order, so a list keeps its wire order across a round trip.
		/// </summary>
		private Google.ProtocolBuffers.Collections.PopsicleList<TongLeagueRankInfo> ScoreRankListRed_ = new Google.ProtocolBuffers.Collections.PopsicleList<TongLeagueRankInfo>();
		public IList<TongLeagueRankInfo> ScoreRankListRedList {
			get { return ScoreRankListRed_; }
		}
		public int ScoreRankListRedCount {
			get { return ScoreRankListRed_.Count; }
		}
		public TongLeagueRankInfo GetScoreRankListRed(int index) {
			return ScoreRankListRed_[index];
		}
		/// <summary>
		/// An add is not reflected in a size that is already cached, so add all entries before the
		/// first SerializedSize or WriteTo call.
		/// </summary>
		public void AddScoreRankListRed(TongLeagueRankInfo value) {
			ScoreRankListRed_.Add(value);
		}

		// repeated .msg.TongLeagueRankInfo ScoreRankListBlue = 2;
		public const int ScoreRankListBlueFieldNumber = 2;
		private Google.ProtocolBuffers.Collections.PopsicleList<TongLeagueRankInfo> ScoreRankListBlue_ = new Google.ProtocolBuffers.Collections.PopsicleList<TongLeagueRankInfo>();
		public IList<TongLeagueRankInfo> ScoreRankListBlueList {
			get { return ScoreRankListBlue_; }
		}
		public int ScoreRankListBlueCount {
			get { return ScoreRankListBlue_.Count; }
		}
		public TongLeagueRankInfo GetScoreRankListBlue(int index) {
			return ScoreRankListBlue_[index];
		}
		public void AddScoreRankListBlue(TongLeagueRankInfo value) {
			ScoreRankListBlue_.Add(value);
		}

		// required uint32 nResultType = 3;
		public const int nResultTypeFieldNumber = 3;
		private bool hasNResultType;
		private uint nResultType_;
		public bool HasNResultType {
			get { return hasNResultType; }
		}
		public uint NResultType {
			get { return nResultType_; }
			set { SetNResultType(value); }
		}
		public void SetNResultType(uint value) {
		hasNResultType = true;
		nResultType_ = value;
		}

	private int memoizedSerializedSize = -1;
	public override int SerializedSize()
	{
	  int size = memoizedSerializedSize;
	  if (size != -1) return size;

	  size = 0;
		// Each entry costs its tag, a varint of its own length and its body, so a 7 byte entry
		// adds 1 + 1 + 7 = 9. Calling element.SerializedSize also fills that entry's own cache,
		// which WriteTo reads back.
		foreach (TongLeagueRankInfo element in ScoreRankListRedList) {
			int msgSize = element.SerializedSize();
			size += CodedOutputStream.ComputeTagSize(1) + CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
		}
		foreach (TongLeagueRankInfo element in ScoreRankListBlueList) {
			int msgSize = element.SerializedSize();
			size += CodedOutputStream.ComputeTagSize(2) + CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
		}
		if (HasNResultType) {
			size += CodedOutputStream.ComputeUInt32Size(3, NResultType);
		}
	  memoizedSerializedSize = size;
	  return size;
	}

	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
	var size = SerializedSize();
		foreach (TongLeagueRankInfo element in ScoreRankListRedList) {
			// Length-delimited framing: the tag for field 1, then the entry's size as a varint,
			// then the entry's fields. These match the three terms summed in SerializedSize.
			output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint)element.SerializedSize());
			element.WriteTo(output);
		}
		foreach (TongLeagueRankInfo element in ScoreRankListBlueList) {
			output.WriteTag(2, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint)element.SerializedSize());
			element.WriteTo(output);
		}
		if (HasNResultType) {
			output.WriteUInt32(3, NResultType);
		}
	}

	public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base){
	var thiz = (GC_TongLeagueRankList)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return thiz;
				// 10 = 1 << 3 | 2 marks a red entry and 18 below marks a blue one. Each creates a
				// new TongLeagueRankInfo rather than taking one from a pool, fills it from the
				// nested message and appends it, so repeated tags grow the list instead of
				// replacing it.
				case 10: {
					TongLeagueRankInfo subBuilder = new TongLeagueRankInfo();
					input.ReadMessage(subBuilder);
					thiz.AddScoreRankListRed(subBuilder);
					break;
				}
				case 18: {
					TongLeagueRankInfo subBuilder = new TongLeagueRankInfo();
					input.ReadMessage(subBuilder);
					thiz.AddScoreRankListBlue(subBuilder);
					break;
				}
				case 24: {
					thiz.NResultType = input.ReadUInt32();
					break;
				}
			}
		}
	}

		/// <summary>
		/// Checks only the nested entries, each of which must carry both a score and a name; empty
		/// lists pass.
		/// </summary>
		public override bool IsInitialized() {
			foreach (TongLeagueRankInfo i in ScoreRankListRedList)
				if (!i.IsInitialized()) return false;
			foreach (TongLeagueRankInfo i in ScoreRankListBlueList)
				if (!i.IsInitialized()) return false;
			return true;
		}

	public override void ResetAndRecycle(){ 
		// Each entry is reset before its list is cleared, and null entries are skipped rather than
		// dereferenced.
		foreach (TongLeagueRankInfo i in ScoreRankListRedList) {
			if(i != null){
				i.ResetAndRecycle();
			}
		}
		ScoreRankListRedList.Clear();
		foreach (TongLeagueRankInfo i in ScoreRankListBlueList) {
			if(i != null){
				i.ResetAndRecycle();
			}
		}
		ScoreRankListBlueList.Clear();
		hasNResultType= false;
  		memoizedSerializedSize = -1;
		// Released to GameManager.GC_TongLeagueRankListPool only after both lists are empty, so a
		// reused instance starts with no entries.
		GameManager.GC_TongLeagueRankListPool.Release(this);
	}
}

/// <summary>
/// Three uint32 fields. IsInitialized requires ReqType and ItemwID, while NParam is sized and
/// written only once it has been set.
/// </summary>
[System.Serializable]
public class CG_LongHunChange : PacketDistributed {

	/// <summary>
	/// ReqType is declared as uint, so the type system does not tie it to this enum; a cast is
	/// needed to compare or assign between them.
	/// </summary>
	public enum eLongHunChange {
		ReqLevelUp = 1,
		ReqUnKnown = 2,
	}


	#region Basic
	public CG_LongHunChange() {}
	#endregion
		// required uint32 reqType = 1;	// 请求类型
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
		public void SetReqType(uint value) {
		hasReqType = true;
		reqType_ = value;
		}

		// required uint32 ItemwID = 2;	// 灵魂石wID
		public const int ItemwIDFieldNumber = 2;
		private bool hasItemwID;
		private uint ItemwID_;
		public bool HasItemwID {
			get { return hasItemwID; }
		}
		public uint ItemwID {
			get { return ItemwID_; }
			set { SetItemwID(value); }
		}
		public void SetItemwID(uint value) {
		hasItemwID = true;
		ItemwID_ = value;
		}

		// optional uint32 nParam = 3;	// 备用参数
		public const int nParamFieldNumber = 3;
		private bool hasNParam;
		private uint nParam_;
		public bool HasNParam {
			get { return hasNParam; }
		}
		public uint NParam {
			get { return nParam_; }
			set { SetNParam(value); }
		}
		public void SetNParam(uint value) {
		hasNParam = true;
		nParam_ = value;
		}

	private int memoizedSerializedSize = -1;
	public override int SerializedSize()
	{
	  int size = memoizedSerializedSize;
	  if (size != -1) return size;

	  size = 0;
		if (HasReqType) {
			size += CodedOutputStream.ComputeUInt32Size(1, ReqType);
		}
		if (HasItemwID) {
			size += CodedOutputStream.ComputeUInt32Size(2, ItemwID);
		}
		if (HasNParam) {
			size += CodedOutputStream.ComputeUInt32Size(3, NParam);
		}
	  memoizedSerializedSize = size;
	  return size;
	}

	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
	var size = SerializedSize();
		if (HasReqType) {
			output.WriteUInt32(1, ReqType);
		}
		if (HasItemwID) {
			output.WriteUInt32(2, ItemwID);
		}
		if (HasNParam) {
			output.WriteUInt32(3, NParam);
		}
	}

	public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base){
	// Uses the same decoding loop as the other packets: 8, 16 and 24 are fields 1 to 3 with the
	// varint wire type.
	var thiz = (CG_LongHunChange)_base;
		while (true) {
			uint tag = input.ReadTag();
			switch (tag) {
				case 0:
					return thiz;
				case 8: {
					thiz.ReqType = input.ReadUInt32();
					break;
				}
				case 16: {
					thiz.ItemwID = input.ReadUInt32();
					break;
				}
				case 24: {
					thiz.NParam = input.ReadUInt32();
					break;
				}
			}
		}
	}

		/// <summary>
		/// NParam is not checked, so a request with only fields 1 and 2 set counts as initialized.
		/// </summary>
		public override bool IsInitialized() {
			if (!hasReqType) return false;
			if (!hasItemwID) return false;
			return true;
		}

	/// <summary>
	/// Lowers all three flags, clears the size cache and releases the instance to
	/// GameManager.CG_LongHunChangePool. The old values stay in the backing fields.
	/// </summary>
	public override void ResetAndRecycle(){ 
		hasReqType= false;
		hasItemwID= false;
		hasNParam= false;
  		memoizedSerializedSize = -1;
		GameManager.CG_LongHunChangePool.Release(this);
	}
}
