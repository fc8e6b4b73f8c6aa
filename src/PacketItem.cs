/*
 * Four small PacketDistributed messages, each made of optional uint32 fields with one presence
 * flag per field, encoded by hand in protobuf wire format. Setting a field through its property or
 * Set method marks it present, and SerializedSize, WriteTo and MergeFrom deal only with present
 * fields, in field-number order. SerializedSize caches its result until ResetAndRecycle runs.
 * IsInitialized requires field 1 in every message, and field 2 as well in
 * GC_QiHunRespEquipOperation. ResetAndRecycle clears the flags and the cache, then releases the
 * instance to its own pool on GameManager.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
/// <summary>
/// Message with four optional uint32 fields numbered 1 to 4.
/// </summary>
[global::System.Serializable]
    public class CG_QiHunReqEquipOperation : PacketDistributed
    {
        public const int nOpTypeFieldNumber = 1;
		/// <summary>
		/// Each value field has its own presence flag, and a value counts only while its flag is
		/// true, so setting 0 still writes the field.
		/// </summary>
		private bool hasNOpType;
		private uint nOpType_;
		public const int nItemIDFieldNumber = 2;
		private bool hasNItemID;
		private uint nItemID_;
		public const int nEquipIdxFieldNumber = 3;
		private bool hasNEquipIdx;
		private uint nEquipIdx_;
		public const int nPosIdxFieldNumber = 4;
		private bool hasNPosIdx;
		private uint nPosIdx_;


        /// <summary>
        /// Cached encoded size, -1 until computed; the setters do not clear it, and only
        /// ResetAndRecycle does.
        /// </summary>
        private int memoizedSerializedSize = -1;

		public  CG_QiHunReqEquipOperation()
			{}
        public bool HasNOpType {
			get { return hasNOpType; }

		}
		public uint NOpType {
            get { return nOpType_; }
            set { SetNOpType(value); }
		}
        
		public void SetNOpType(uint value) {
			hasNOpType = true;
			nOpType_ = value;
		}

        public bool HasNItemID {
			get { return hasNItemID; }

		}
		public uint NItemID {
            get { return nItemID_; }
            set { SetNItemID(value); }
		}
        
		public void SetNItemID(uint value) {
			hasNItemID = true;
			nItemID_ = value;
		}

        public bool HasNEquipIdx {
			get { return hasNEquipIdx; }

		}
		public uint NEquipIdx {
            get { return nEquipIdx_; }
            set { SetNEquipIdx(value); }
		}
        
		public void SetNEquipIdx(uint value) {
			hasNEquipIdx = true;
			nEquipIdx_ = value;
		}

        public bool HasNPosIdx {
			get { return hasNPosIdx; }

		}
		public uint NPosIdx {
            get { return nPosIdx_; }
            set { SetNPosIdx(value); }
		}
        
		public void SetNPosIdx(uint value) {
			hasNPosIdx = true;
			nPosIdx_ = value;
		}

		/// <summary>
		/// ComputeUInt32Size adds a one-byte tag plus the varint: NOpType = 1 adds 2 bytes, NItemID
		/// = 300 adds 1 + 2 = 3, and the largest uint32 adds 1 + 5 = 6.
		/// </summary>
		public override int SerializedSize()
		{
				int size = memoizedSerializedSize;
				if (size != -1) return size;

				size = 0;
				if (HasNOpType) {
					size += pb::CodedOutputStream.ComputeUInt32Size(1, NOpType);
				}
				if (HasNItemID) {
					size += pb::CodedOutputStream.ComputeUInt32Size(2, NItemID);
				}
				if (HasNEquipIdx) {
					size += pb::CodedOutputStream.ComputeUInt32Size(3, NEquipIdx);
				}
				if (HasNPosIdx) {
					size += pb::CodedOutputStream.ComputeUInt32Size(4, NPosIdx);
				}

				memoizedSerializedSize = size;
				return size;
        }

		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
			// Absent fields are skipped and the rest are written in field-number order, so the
			// byte count equals what SerializedSize returned for the same flags.
			if (HasNOpType) {
				output.WriteUInt32(1, NOpType);
			}
			if (HasNItemID) {
				output.WriteUInt32(2, NItemID);
			}
			if (HasNEquipIdx) {
				output.WriteUInt32(3, NEquipIdx);
			}
			if (HasNPosIdx) {
				output.WriteUInt32(4, NPosIdx);
			}
        }

		
		/// <summary>
		/// Tags 8, 16, 24 and 32 are fields 1 to 4 with varint wire type ((n &lt;&lt; 3) | 0). Each
		/// value read goes through its setter and so also marks its field present; a repeated tag
		/// leaves the last value read.
		/// </summary>
		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			CG_QiHunReqEquipOperation _o_ = (CG_QiHunReqEquipOperation) _base;
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					case 0: {
						return _o_;
					}
                    #region case block
					case 8: {
						_o_.NOpType = input.ReadUInt32();
						break;
					}
					case 16: {
						_o_.NItemID = input.ReadUInt32();
						break;
					}
					case 24: {
						_o_.NEquipIdx = input.ReadUInt32();
						break;
					}
					case 32: {
						_o_.NPosIdx = input.ReadUInt32();
						break;
					}
                    #endregion case block
                }
			}
			return _o_;
        }
	
		/// <summary>
		/// Only field 1 is required; fields 2 to 4 may be absent.
		/// </summary>
		public override bool IsInitialized() {
				if (!hasNOpType) return false;
				return true;
		}

        /// <summary>
        /// Only the presence flags are cleared; the stored values stay, but serialization and
        /// IsInitialized read only the flags, so those fields act as unset.
        /// </summary>
        public override void ResetAndRecycle()
        {
            hasNOpType = false;
            hasNItemID = false;
            hasNEquipIdx = false;
            hasNPosIdx = false;
            memoizedSerializedSize = -1;
            GameManager.CG_QiHunReqEquipOperationPool.Release(this);
        }
    }

/// <summary>
/// Message with two uint32 fields, both required by IsInitialized.
/// </summary>
[global::System.Serializable]
    public class GC_QiHunRespEquipOperation : PacketDistributed
    {
        public const int nOpTypeFieldNumber = 1;
		private bool hasNOpType;
		private uint nOpType_;
		public const int nOpResultFieldNumber = 2;
		private bool hasNOpResult;
		private uint nOpResult_;


        private int memoizedSerializedSize = -1;

		public  GC_QiHunRespEquipOperation()
			{}
        public bool HasNOpType {
			get { return hasNOpType; }

		}
		public uint NOpType {
            get { return nOpType_; }
            set { SetNOpType(value); }
		}
        
		public void SetNOpType(uint value) {
			hasNOpType = true;
			nOpType_ = value;
		}

        public bool HasNOpResult {
			get { return hasNOpResult; }

		}
		public uint NOpResult {
            get { return nOpResult_; }
            set { SetNOpResult(value); }
		}
        
		public void SetNOpResult(uint value) {
			hasNOpResult = true;
			nOpResult_ = value;
		}

		/// <summary>
		/// With NOpType = 2 and NOpResult = 0, the result is (1 + 1) + (1 + 1) = 4 bytes, because a
		/// present zero is still written.
		/// </summary>
		public override int SerializedSize()
		{
				int size = memoizedSerializedSize;
				if (size != -1) return size;

				size = 0;
				if (HasNOpType) {
					size += pb::CodedOutputStream.ComputeUInt32Size(1, NOpType);
				}
				if (HasNOpResult) {
					size += pb::CodedOutputStream.ComputeUInt32Size(2, NOpResult);
				}

				memoizedSerializedSize = size;
				return size;
        }

		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
			if (HasNOpType) {
				output.WriteUInt32(1, NOpType);
			}
			if (HasNOpResult) {
				output.WriteUInt32(2, NOpResult);
			}
        }

		
		/// <summary>
		/// Tag 8 fills field 1 and tag 16 fills field 2, both as varints, and each setter marks its
		/// field present.
		/// </summary>
		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			GC_QiHunRespEquipOperation _o_ = (GC_QiHunRespEquipOperation) _base;
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					case 0: {
						return _o_;
					}
                    #region case block
					case 8: {
						_o_.NOpType = input.ReadUInt32();
						break;
					}
					case 16: {
						_o_.NOpResult = input.ReadUInt32();
						break;
					}
                    #endregion case block
                }
			}
			return _o_;
        }
	
		/// <summary>
		/// Both fields must be present; an instance with only NOpType set returns false.
		/// </summary>
		public override bool IsInitialized() {
				if (!hasNOpType) return false;
				if (!hasNOpResult) return false;
				return true;
		}

        /// <summary>
        /// Flags and cache are reset before Release, so a reused instance starts with no fields
        /// present.
        /// </summary>
        public override void ResetAndRecycle()
        {
			hasNOpType = false;
			hasNOpResult = false;
            memoizedSerializedSize = -1;
            GameManager.GC_QiHunRespEquipOperationPool.Release(this);
        }
    }

/// <summary>
/// Message with uint32 fields 1 and 2; only field 1 is required.
/// </summary>
[global::System.Serializable]
    
    public class CG_WeeklyActiveBonusOperation : PacketDistributed
    {
        public const int nOpTypeFieldNumber = 1;
		private bool hasNOpType;
		private uint nOpType_;
		public const int nBonusIndexFieldNumber = 2;
		private bool hasNBonusIndex;
		private uint nBonusIndex_;


        private int memoizedSerializedSize = -1;

		public 
         CG_WeeklyActiveBonusOperation()
			{}
        public bool HasNOpType {
			get { return hasNOpType; }

		}
		public uint NOpType {
            get { return nOpType_; }
            set { SetNOpType(value); }
		}
        
		public void SetNOpType(uint value) {
			hasNOpType = true;
			nOpType_ = value;
		}

        public bool HasNBonusIndex {
			get { return hasNBonusIndex; }

		}
		public uint NBonusIndex {
            get { return nBonusIndex_; }
            set { SetNBonusIndex(value); }
		}
        
		public void SetNBonusIndex(uint value) {
			hasNBonusIndex = true;
			nBonusIndex_ = value;
		}

		/// <summary>
		/// NOpType = 1 with NBonusIndex = 130 gives 2 + (1 + 2) = 5 bytes, since 130 needs two
		/// varint bytes.
		/// </summary>
		public override int SerializedSize()
		{
				int size = memoizedSerializedSize;
				if (size != -1) return size;

				size = 0;
				if (HasNOpType) {
					size += pb::CodedOutputStream.ComputeUInt32Size(1, NOpType);
				}
				if (HasNBonusIndex) {
					size += pb::CodedOutputStream.ComputeUInt32Size(2, NBonusIndex);
				}

				memoizedSerializedSize = size;
				return size;
        }

		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
			if (HasNOpType) {
				output.WriteUInt32(1, NOpType);
			}
			if (HasNBonusIndex) {
				output.WriteUInt32(2, NBonusIndex);
			}
        }

		
		/// <summary>
		/// Tags 8 and 16 fill fields 1 and 2 through their setters, so each value read also marks
		/// its field present.
		/// </summary>
		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			CG_WeeklyActiveBonusOperation _o_ = (CG_WeeklyActiveBonusOperation) _base;
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					case 0: {
						return _o_;
					}
                    #region case block
					case 8: {
						_o_.NOpType = input.ReadUInt32();
						break;
					}
					case 16: {
						_o_.NBonusIndex = input.ReadUInt32();
						break;
					}
                    #endregion case block
                }
			}
			return _o_;
        }
	
		public override bool IsInitialized() {
				if (!hasNOpType) return false;
				return true;
		}

        /// <summary>
        /// Only the flags and the cache are reset; the old values stay but are ignored while their
        /// flags are false.
        /// </summary>
        public override void ResetAndRecycle()
        {
			hasNOpType = false;
			hasNBonusIndex = false;
            memoizedSerializedSize = -1;
            GameManager.CG_WeeklyActiveBonusOperationPool.Release(this);
        }
    }

/// <summary>
/// Same field layout as CG_WeeklyActiveBonusOperation, fields 1 and 2 with only field 1 required,
/// but released to its own pool.
/// </summary>
[global::System.Serializable]
    
    public class GC_WeeklyActiveBonusOperation_Rst : PacketDistributed
    {
        public const int nOpTypeFieldNumber = 1;
		private bool hasNOpType;
		private uint nOpType_;
		public const int nBonusIndexFieldNumber = 2;
		private bool hasNBonusIndex;
		private uint nBonusIndex_;


        private int memoizedSerializedSize = -1;

		public 
         GC_WeeklyActiveBonusOperation_Rst()
			{}
        public bool HasNOpType {
			get { return hasNOpType; }

		}
		public uint NOpType {
            get { return nOpType_; }
            set { SetNOpType(value); }
		}
        
		public void SetNOpType(uint value) {
			hasNOpType = true;
			nOpType_ = value;
		}

        public bool HasNBonusIndex {
			get { return hasNBonusIndex; }

		}
		public uint NBonusIndex {
            get { return nBonusIndex_; }
            set { SetNBonusIndex(value); }
		}
        
		public void SetNBonusIndex(uint value) {
			hasNBonusIndex = true;
			nBonusIndex_ = value;
		}

		/// <summary>
		/// Absent fields add nothing: with only NOpType = 5 set, the size is 1 + 1 = 2.
		/// </summary>
		public override int SerializedSize()
		{
				int size = memoizedSerializedSize;
				if (size != -1) return size;

				size = 0;
				if (HasNOpType) {
					size += pb::CodedOutputStream.ComputeUInt32Size(1, NOpType);
				}
				if (HasNBonusIndex) {
					size += pb::CodedOutputStream.ComputeUInt32Size(2, NBonusIndex);
				}

				memoizedSerializedSize = size;
				return size;
        }

		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
			if (HasNOpType) {
				output.WriteUInt32(1, NOpType);
			}
			if (HasNBonusIndex) {
				output.WriteUInt32(2, NBonusIndex);
			}
        }

		
		/// <summary>
		/// Tags 8 and 16 are fields 1 and 2 with varint wire type, and a repeated tag keeps the
		/// last value.
		/// </summary>
		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			GC_WeeklyActiveBonusOperation_Rst _o_ = (GC_WeeklyActiveBonusOperation_Rst) _base;
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					case 0: {
						return _o_;
					}
                    #region case block
					case 8: {
						_o_.NOpType = input.ReadUInt32();
						break;
					}
					case 16: {
						_o_.NBonusIndex = input.ReadUInt32();
						break;
					}
                    #endregion case block
                }
			}
			return _o_;
        }
	
		/// <summary>
		/// Field 2 may be absent; only the flag of field 1 decides the result.
		/// </summary>
		public override bool IsInitialized() {
				if (!hasNOpType) return false;
				return true;
		}

        /// <summary>
        /// Clears both flags and the cache before Release, so a reused instance serializes to zero
        /// bytes until fields are set again.
        /// </summary>
        public override void ResetAndRecycle()
        {
            hasNOpType = false;
            hasNBonusIndex = false;
            memoizedSerializedSize = -1;
            GameManager.GC_WeeklyActiveBonusOperation_RstPool.Release(this);
        }
    }
