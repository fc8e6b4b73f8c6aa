/*
 * Two hand-written protobuf messages, both deriving from PacketDistributed, that share one cycle:
 * SerializedSize works out and caches the encoded byte count, WriteTo emits present fields in
 * field-number order, MergeFrom reads tags from a CodedInputStream into a given instance,
 * IsInitialized checks the nested sDuelData messages, and ResetAndRecycle clears state before
 * releasing the object to its pool on GameManager. CG_GroupVs carries a repeated embedded
 * sDuelData and an optional int64 in field 2. GC_GroupVsServerDuel carries one optional embedded
 * sDuelData and ten repeated fields: byte strings in field 2 and int32 values in fields 3 to 11.
 * SerializedSize and WriteTo rely on the same cached size, so all fields should be set before the
 * first size call on an instance.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using System.Collections.Generic;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
/// <summary>
/// Message with field 1, a repeated embedded sDuelData whose elements keep their insertion order on
/// the wire, and field 2, an optional int64.
/// </summary>
[global::System.Serializable]
    public class CG_GroupVs : PacketDistributed
    {
        public const int DuelDataFieldNumber = 1;
		/// <summary>
		/// Backing list for field 1; DuelDataList returns this list itself rather than a copy, so
		/// entries added through it are counted and written just like those added through
		/// AddDuelData.
		/// </summary>
		private Google.ProtocolBuffers.Collections.PopsicleList<global::sDuelData> DuelData_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::sDuelData>();
		public scg::IList<global::sDuelData> DuelDataList {
			get { return DuelData_; }
		}
		public int DuelDataCount {
			get { return DuelData_.Count; }
		}
		/// <summary>
		/// The index must lie in 0..DuelDataCount-1.
		/// </summary>
		public global::sDuelData GetDuelData(int index) {
			return DuelData_[index];
		}
		public void AddDuelData(global::sDuelData value) {
			DuelData_.Add(value);
		}
        public const int opponentCharIDFieldNumber = 2;
		/// <summary>
		/// Presence flag for field 2, set only through SetOpponentCharID (and so by the property
		/// setter and MergeFrom) and cleared by ResetAndRecycle; while it is false, opponentCharID_
		/// is neither counted nor written, whatever it holds.
		/// </summary>
		private bool hasOpponentCharID;
		private long opponentCharID_;


        /// <summary>
        /// Cached encoded length, where -1 means not computed yet; only ResetAndRecycle sets it
        /// back to -1, so elements added or field 2 set after the first SerializedSize call do not
        /// change the cached value.
        /// </summary>
        private int memoizedSerializedSize = -1;

		public  CG_GroupVs()
			{}
        public bool HasOpponentCharID {
			get { return hasOpponentCharID; }

		}
		public long OpponentCharID {
            get { return opponentCharID_; }
            set { SetOpponentCharID(value); }
		}
        
		/// <summary>
		/// Marks field 2 present before storing the value, so even 0 is counted and written.
		/// </summary>
		public void SetOpponentCharID(long value) {
			hasOpponentCharID = true;
			opponentCharID_ = value;
		}

		/// <summary>
		/// Each element costs a one-byte tag for field 1, a varint of its length and its own bytes:
		/// an element of 20 bytes adds 1 + 1 + 20 = 22. Field 2 adds a one-byte tag plus the int64
		/// varint, so OpponentCharID = 300 adds 1 + 2 = 3, and any negative id takes 10 varint
		/// bytes.
		/// </summary>
		public override int SerializedSize()
		{
				int size = memoizedSerializedSize;
				if (size != -1) return size;

				size = 0;
                foreach (global::sDuelData element in DuelDataList)
                {
                    // The length prefix tells a reader where each embedded element ends, so it
                    // must equal the number of bytes that element.WriteTo later emits.
                    size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) element.SerializedSize()) + element.SerializedSize();
                }
				if (HasOpponentCharID) {
					size += pb::CodedOutputStream.ComputeInt64Size(2, OpponentCharID);
				}

				memoizedSerializedSize = size;
				return size;
        }

		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
            // Each element goes out as tag 1 with length-delimited wire type, then the length from
            // element.SerializedSize(), then its body; the element must not change between these
            // calls, or the prefix and the body disagree.
            foreach (global::sDuelData element in DuelDataList) 
            {
                output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint) element.SerializedSize());
                element.WriteTo(output);
            }
			if (HasOpponentCharID) {
				output.WriteInt64(2, OpponentCharID);
			}
        }

		
		/// <summary>
		/// Reads tags until ReadTag returns 0 at the end of input and fills the instance passed as
		/// _base, which must be a CG_GroupVs or the cast throws InvalidCastException; that same
		/// instance is returned. Tag 10 is field 1 as length-delimited ((1 &lt;&lt; 3) | 2) and tag
		/// 16 is field 2 as varint ((2 &lt;&lt; 3) | 0). Existing content is kept: new elements are
		/// appended after those already in the list, and a repeated field 2 leaves the last value
		/// read.
		/// </summary>
		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			CG_GroupVs _o_ = (CG_GroupVs) _base;
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					case 0: {
						return _o_;
					}
                    #region case block
					case 10: {                       
                         // A new sDuelData is created for each occurrence of tag 10 and filled by
                         // ReadMessage from its length-delimited bytes, so N occurrences yield N
                         // appended elements.
                         global::sDuelData element_ = new global::sDuelData();
						input.ReadMessage(element_);
						_o_.AddDuelData(element_);
						break;
					}
					case 16: {
						_o_.OpponentCharID = input.ReadInt64();
						break;
					}
                    #endregion case block
                }
			}
			return _o_;
        }
	
		/// <summary>
		/// Only the nested elements are checked; field 2 is optional, and an empty list returns
		/// true.
		/// </summary>
		public override bool IsInitialized() {
# region check enumerable
                foreach(global::sDuelData element in this.DuelDataList) {
                    if(!element.IsInitialized()) return false;
                }
# endregion
				return true;
		}

        /// <summary>
        /// Each non-null element is recycled before Clear, because afterwards the list no longer
        /// refers to them. opponentCharID_ keeps its old value, but with the flag false it is
        /// neither counted nor written. The flag and cache are reset before Release, so a reused
        /// instance recomputes its size and starts with field 2 absent.
        /// </summary>
        public override void ResetAndRecycle()
        {
            foreach (var data in DuelDataList)
            {
                if (data != null) data.ResetAndRecycle();
            }
            DuelData_.Clear();
            hasOpponentCharID = false;
            memoizedSerializedSize = -1;
            GameManager.CG_GroupVsPool.Release(this);
        }
    }

/// <summary>
/// Message with an optional embedded sDuelData in field 1 and ten repeated fields numbered 2 to 11;
/// the lists are independent, and nothing here keeps their counts equal.
/// </summary>
[global::System.Serializable]
    public class GC_GroupVsServerDuel : PacketDistributed
    {
        public const int DuelDataFieldNumber = 1;
		/// <summary>
		/// Presence flag for field 1; only while it is true is DuelData counted, written and
		/// checked by IsInitialized.
		/// </summary>
		private bool hasDuelData;
		private global::sDuelData DuelData_;

        public const int opponentNameFieldNumber = 2;
        public const int opponentLevelFieldNumber = 3;
        public const int opponentPowerFieldNumber = 4;
        public const int opponentIconFieldNumber = 5;
        public const int opponentZanFieldNumber = 6;
        public const int opponentDamageFieldNumber = 7;
        public const int opponentHurtedFieldNumber = 8;
        public const int opponentRankFieldNumber = 9;
        public const int opponentKillsFieldNumber = 10;
        public const int opponentNumberFieldNumber = 11;
        /// <summary>
        /// Each repeated field has its own list, exposed through a List property that returns the
        /// list itself, a Count, an indexed getter and an Add method.
        /// </summary>
        Google.ProtocolBuffers.Collections.PopsicleList<global::Google.ProtocolBuffers.ByteString> opponentName_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::Google.ProtocolBuffers.ByteString>();

        Google.ProtocolBuffers.Collections.PopsicleList<int> opponentLevel_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();

        Google.ProtocolBuffers.Collections.PopsicleList<int> opponentPower_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();

        Google.ProtocolBuffers.Collections.PopsicleList<int> opponentIcon_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();

        Google.ProtocolBuffers.Collections.PopsicleList<int> opponentZan_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();

        Google.ProtocolBuffers.Collections.PopsicleList<int> opponentDamage_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();

        Google.ProtocolBuffers.Collections.PopsicleList<int> opponentHurted_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();

        Google.ProtocolBuffers.Collections.PopsicleList<int> opponentRank_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();

        Google.ProtocolBuffers.Collections.PopsicleList<int> opponentKills_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();

        Google.ProtocolBuffers.Collections.PopsicleList<int> opponentNumber_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();


        private int memoizedSerializedSize = -1;

		public  GC_GroupVsServerDuel()
			{}
        public bool HasDuelData {
			get { return hasDuelData; }

		}
		public global::sDuelData DuelData {
            get { return DuelData_; }
            set { SetDuelData(value); }
		}
        
		/// <summary>
		/// Replaces any earlier DuelData without recycling it; ResetAndRecycle recycles only the
		/// instance held at that time.
		/// </summary>
		public void SetDuelData(global::sDuelData value) {
			hasDuelData = true;
			DuelData_ = value;
		}

        public scg::IList<global::Google.ProtocolBuffers.ByteString> opponentNameList
        {
            get { return opponentName_; }
        }
        public int opponentNameCount
        {
            get { return opponentName_.Count; }
        }
        public global::Google.ProtocolBuffers.ByteString GetOpponentName(int index)
        {
            return opponentName_[index];
        }
        /// <summary>
        /// ByteString holds raw bytes with no text encoding attached, so any conversion to or from
        /// a string is left to callers.
        /// </summary>
        public void AddOpponentName(global::Google.ProtocolBuffers.ByteString value)
        {
            opponentName_.Add(value);
        }
        public scg::IList<int> opponentLevelList
        {
            get { return opponentLevel_; }
        }
        public int opponentLevelCount
        {
            get { return opponentLevel_.Count; }
        }
        public int GetOpponentLevel(int index)
        {
            return opponentLevel_[index];
        }
        public void AddOpponentLevel(int value)
        {
            opponentLevel_.Add(value);
        }
        public scg::IList<int> opponentPowerList
        {
            get { return opponentPower_; }
        }
        public int opponentPowerCount
        {
            get { return opponentPower_.Count; }
        }
        public int GetOpponentPower(int index)
        {
            return opponentPower_[index];
        }
        public void AddOpponentPower(int value)
        {
            opponentPower_.Add(value);
        }
        public scg::IList<int> opponentIconList
        {
            get { return opponentIcon_; }
        }
        public int opponentIconCount
        {
            get { return opponentIcon_.Count; }
        }
        public int GetOpponentIcon(int index)
        {
            return opponentIcon_[index];
        }
        public void AddOpponentIcon(int value)
        {
            opponentIcon_.Add(value);
        }
        public scg::IList<int> opponentZanList
        {
            get { return opponentZan_; }
        }
        public int opponentZanCount
        {
            get { return opponentZan_.Count; }
        }
        public int GetOpponentZan(int index)
        {
            return opponentZan_[index];
        }
        public void AddOpponentZan(int value)
        {
            opponentZan_.Add(value);
        }
        public scg::IList<int> opponentDamageList
        {
            get { return opponentDamage_; }
        }
        public int opponentDamageCount
        {
            get { return opponentDamage_.Count; }
        }
        public int GetOpponentDamage(int index)
        {
            return opponentDamage_[index];
        }
        public void AddOpponentDamage(int value)
        {
            opponentDamage_.Add(value);
        }
        public scg::IList<int> opponentHurtedList
        {
            get { return opponentHurted_; }
        }
        public int opponentHurtedCount
        {
            get { return opponentHurted_.Count; }
        }
        public int GetOpponentHurted(int index)
        {
            return opponentHurted_[index];
        }
        public void AddOpponentHurted(int value)
        {
            opponentHurted_.Add(value);
        }
        public scg::IList<int> opponentRankList
        {
            get { return opponentRank_; }
        }
        public int opponentRankCount
        {
            get { return opponentRank_.Count; }
        }
        public int GetOpponentRank(int index)
        {
            return opponentRank_[index];
        }
        public void AddOpponentRank(int value)
        {
            opponentRank_.Add(value);
        }
        public scg::IList<int> opponentKillsList
        {
            get { return opponentKills_; }
        }
        public int opponentKillsCount
        {
            get { return opponentKills_.Count; }
        }
        public int GetOpponentKills(int index)
        {
            return opponentKills_[index];
        }
        public void AddOpponentKills(int value)
        {
            opponentKills_.Add(value);
        }
        public scg::IList<int> opponentNumberList
        {
            get { return opponentNumber_; }
        }
        public int opponentNumberCount
        {
            get { return opponentNumber_.Count; }
        }
        public int GetOpponentNumber(int index)
        {
            return opponentNumber_[index];
        }
        public void AddOpponentNumber(int value)
        {
            opponentNumber_.Add(value);
        }

		/// <summary>
		/// The DuelData part is counted only when HasDuelData is set. Each repeated list adds one
		/// tag byte per entry on top of its value bytes. Example: levels {5, 300} give (1 + 2) + 2
		/// tag bytes = 5.
		/// </summary>
		public override int SerializedSize()
		{
				int size = memoizedSerializedSize;
				if (size != -1) return size;

				// Field 1 uses the same layout as each element in CG_GroupVs: tag, length varint,
				// then the body.
				size = 0;
                if (HasDuelData) {
                    size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) DuelData.SerializedSize()) + DuelData.SerializedSize();
                }
                {
                    int dataSize = 0;
                    for (int i = 0; i < opponentNameList.Count; i++)
                    {
                        // ComputeBytesSizeNoTag counts the length varint plus the bytes
                        // themselves, so a 5-byte name adds 1 + 5 = 6 before its tag byte.
                        dataSize += pb::CodedOutputStream.ComputeBytesSizeNoTag(opponentNameList[i]);
                    }
                    size += dataSize;
                    // Field numbers 2 to 11 all produce tags below 128 (11 << 3 = 88), so one tag
                    // byte per entry is exact; a field number of 16 or more would need two.
                    size += 1 * opponentName_.Count;
                }
                {
                    int dataSize = 0;
                    for (int i = 0; i < opponentLevelList.Count; i++)
                    {
                        // ComputeInt32SizeNoTag gives 1 to 5 bytes for a non-negative value and 10
                        // for a negative one, since a negative int32 is sign-extended to 64 bits
                        // on the wire.
                        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(opponentLevelList[i]);
                    }
                    size += dataSize;
                    size += 1 * opponentLevel_.Count;
                }
                {
                    int dataSize = 0;
                    for (int i = 0; i < opponentPowerList.Count; i++)
                    {
                        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(opponentPowerList[i]);
                    }
                    size += dataSize;
                    size += 1 * opponentPower_.Count;
                }
                {
                    int dataSize = 0;
                    for (int i = 0; i < opponentIconList.Count; i++)
                    {
                        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(opponentIconList[i]);
                    }
                    size += dataSize;
                    size += 1 * opponentIcon_.Count;
                }
                {
                    int dataSize = 0;
                    for (int i = 0; i < opponentZanList.Count; i++)
                    {
                        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(opponentZanList[i]);
                    }
                    size += dataSize;
                    size += 1 * opponentZan_.Count;
                }
                {
                    int dataSize = 0;
                    for (int i = 0; i < opponentDamageList.Count; i++)
                    {
                        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(opponentDamageList[i]);
                    }
                    size += dataSize;
                    size += 1 * opponentDamage_.Count;
                }
                {
                    int dataSize = 0;
                    for (int i = 0; i < opponentHurtedList.Count; i++)
                    {
                        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(opponentHurtedList[i]);
                    }
                    size += dataSize;
                    size += 1 * opponentHurted_.Count;
                }
                {
                    int dataSize = 0;
                    for (int i = 0; i < opponentRankList.Count; i++)
                    {
                        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(opponentRankList[i]);
                    }
                    size += dataSize;
                    size += 1 * opponentRank_.Count;
                }
                {
                    int dataSize = 0;
                    for (int i = 0; i < opponentKillsList.Count; i++)
                    {
                        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(opponentKillsList[i]);
                    }
                    size += dataSize;
                    size += 1 * opponentKills_.Count;
                }
                {
                    int dataSize = 0;
                    for (int i = 0; i < opponentNumberList.Count; i++)
                    {
                        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(opponentNumberList[i]);
                    }
                    size += dataSize;
                    size += 1 * opponentNumber_.Count;
                }
				memoizedSerializedSize = size;
				return size;
        }

		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
            // DuelData, when present, is written first, with tag 10. The order must match the size
            // counted above.
            if (HasDuelData) {
                output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint) DuelData.SerializedSize());
                DuelData.WriteTo(output);
            }
			// Every repeated field is written unpacked, one tag per value, which matches the one
			// tag byte per entry counted in SerializedSize and the one-value-per-tag cases in
			// MergeFrom; an empty list writes nothing.
			if (opponentName_.Count > 0)
            {
                for (int i = 0; i < opponentName_.Count; i++)
                {
                    output.WriteBytes(2, opponentName_[i]);
                }
            }
            if (opponentLevel_.Count > 0)
            {
                for (int i = 0; i < opponentLevel_.Count; i++)
                {
                    output.WriteInt32(3, opponentLevel_[i]);
                }
            }
            if (opponentPower_.Count > 0)
            {
                for (int i = 0; i < opponentPower_.Count; i++)
                {
                    output.WriteInt32(4, opponentPower_[i]);
                }
            }
            if (opponentIcon_.Count > 0)
            {
                for (int i = 0; i < opponentIcon_.Count; i++)
                {
                    output.WriteInt32(5, opponentIcon_[i]);
                }
            }
            if (opponentZan_.Count > 0)
            {
                for (int i = 0; i < opponentZan_.Count; i++)
                {
                    output.WriteInt32(6, opponentZan_[i]);
                }
            }
            if (opponentDamage_.Count > 0)
            {
                for (int i = 0; i < opponentDamage_.Count; i++)
                {
                    output.WriteInt32(7, opponentDamage_[i]);
                }
            }
            if (opponentHurted_.Count > 0)
            {
                for (int i = 0; i < opponentHurted_.Count; i++)
                {
                    output.WriteInt32(8, opponentHurted_[i]);
                }
            }
            if (opponentRank_.Count > 0)
            {
                for (int i = 0; i < opponentRank_.Count; i++)
                {
                    output.WriteInt32(9, opponentRank_[i]);
                }
            }
            if (opponentKills_.Count > 0)
            {
                for (int i = 0; i < opponentKills_.Count; i++)
                {
                    output.WriteInt32(10, opponentKills_[i]);
                }
            }
            if (opponentNumber_.Count > 0)
            {
                for (int i = 0; i < opponentNumber_.Count; i++)
                {
                    output.WriteInt32(11, opponentNumber_[i]);
                }
            }
        }

		
		/// <summary>
		/// Tags are (field &lt;&lt; 3) | wire type: 10 and 18 are fields 1 and 2 as
		/// length-delimited, and 24 through 88 are fields 3 to 11 as varints. Each repeated value
		/// is appended after what _base already holds, while a second occurrence of field 1
		/// replaces DuelData with a new message and does not recycle the old one.
		/// </summary>
		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			GC_GroupVsServerDuel _o_ = (GC_GroupVsServerDuel) _base;
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					case 0: {
						return _o_;
					}
                    #region case block
					case 10: {
						global::sDuelData element_ = new global::sDuelData();
						input.ReadMessage(element_);
						_o_.DuelData = element_;
						break;
					}
					case 18: {
						_o_.AddOpponentName(input.ReadBytes());
						break;
					}
                    case 24: {
                        _o_.AddOpponentLevel(input.ReadInt32());
                        break;
                    }
                    case 32: {
                        _o_.AddOpponentPower(input.ReadInt32());
                        break;
                    }
                    case 40: {
                        _o_.AddOpponentIcon(input.ReadInt32());
                        break;
                    }
                    case 48: {
                        _o_.AddOpponentZan(input.ReadInt32());
                        break;
                    }
                    case 56: {
                        _o_.AddOpponentDamage(input.ReadInt32());
                        break;
                    }
                    case 64: {
                        _o_.AddOpponentHurted(input.ReadInt32());
                        break;
                    }
                    case 72: {
                        _o_.AddOpponentRank(input.ReadInt32());
                        break;
                    }
                    case 80:
                    {
                        _o_.AddOpponentKills(input.ReadInt32());
                        break;
                    }
                    case 88: {
                        _o_.AddOpponentNumber(input.ReadInt32());
                        break;
                    }
                    #endregion case block
                }
			}
			return _o_;
        }
	
		/// <summary>
		/// Only field 1 is checked, and only when present; the repeated lists have no requirement,
		/// so an instance with nothing set returns true.
		/// </summary>
		public override bool IsInitialized() {
				if (HasDuelData && !DuelData.IsInitialized()) return false;
				return true;
		}

        /// <summary>
        /// DuelData_ is recycled and then dropped, so the nested message is no longer reachable
        /// from this instance once it goes back to the pool; the ten lists are cleared in place and
        /// kept for reuse.
        /// </summary>
        public override void ResetAndRecycle()
        {
            if (DuelData_ != null)
            {
                DuelData_.ResetAndRecycle();
            }
            DuelData_ = null;
            hasDuelData = false;
            opponentName_.Clear();
            opponentLevel_.Clear();
            opponentPower_.Clear();
            opponentIcon_.Clear();
            opponentZan_.Clear();
            opponentDamage_.Clear();
            opponentHurted_.Clear();
            opponentRank_.Clear();
            opponentKills_.Clear();
            opponentNumber_.Clear();
            memoizedSerializedSize = -1;

            GameManager.GC_GroupVsServerDuelPool.Release(this);
        }
    }
