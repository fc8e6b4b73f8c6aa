/*
 * Defines network packets, each a PacketDistributed subclass that hand-encodes its fields in the
 * protocol buffer wire format. Every optional scalar field pairs a stored value with a has-flag
 * that its setter raises, and only flagged fields are sized and written. SerializedSize caches its
 * total in memoizedSerializedSize, and WriteTo emits tags in ascending field-number order.
 * MergeFrom reads tags into the instance passed as _base until ReadTag returns 0. ResetAndRecycle
 * clears the flags and the cache and releases the object to a per-type pool on GameManager, and
 * the list packet first recycles its nested entries.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

    /// <summary>
    /// 单个成就信息
    /// </summary>
    [global::System.Serializable]
	public class GC_AchievementInfo : PacketDistributed {
         
         #region 成就协议 
         
        /// <summary>
        ///   field nID = 1
        /// </summary>
        public const int nIDFieldNumber = 1;
        /// <summary>
        /// Raised by SetNID, which the NID setter and MergeFrom both go through, and lowered only
        /// by ResetAndRecycle. The NID getter ignores it, so an unset field reads as 0.
        /// </summary>
        private bool hasNID;
        private int nID_ = default(int);

        /// <summary>
        ///   field finshTime = 2
        /// </summary>
        public const int finshTimeFieldNumber = 2;
        private bool hasFinshTime;
        private int finshTime_ = default(int);
        /// <summary>
        ///   field nCurrentschedule = 3
        /// </summary>
        public const int nCurrentscheduleFieldNumber = 3;
        private bool hasNCurrentschedule;
        /// <summary>
        /// Held as long and encoded with the int64 varint routines, so progress beyond int.MaxValue
        /// survives the round trip. A negative value still takes ten varint bytes.
        /// </summary>
        private long nCurrentschedule_ = default(long);
        #endregion  

        /// <summary>
        /// 成就ID
        /// </summary>
        public bool HasNID {
            get { return hasNID; }
        }
        public int NID {
            get { return nID_; }
            set { SetNID(value); }
        }
        /// <summary>
        /// Setters never touch memoizedSerializedSize, so every value should be final before
        /// SerializedSize or WriteTo first runs. Otherwise the cached size keeps describing the
        /// earlier content until ResetAndRecycle clears it.
        /// </summary>
        public void SetNID(int value) {
            hasNID = true;
            nID_ = value;
        }
        /// <summary>
        /// 成就完成时间
        /// </summary>
        public bool HasFinshTime {
            get { return hasFinshTime; }
        }
        public int FinshTime {
            get { return finshTime_; }
            set { SetFinshTime(value); }
        }
        public void SetFinshTime(int value) {
            hasFinshTime = true;
            finshTime_ = value;
        }
        /// <summary>
        /// 当前进度
        /// </summary>
        public bool HasNCurrentschedule {
            get { return hasNCurrentschedule; }
        }
        public long NCurrentschedule {
            get { return nCurrentschedule_; }
            set { SetNCurrentschedule(value); }
        }
        public void SetNCurrentschedule(long value) {
            hasNCurrentschedule = true;
            nCurrentschedule_ = value;
        }
        
		/// <summary>
		/// -1 means the size has not been computed yet. A real size is never negative, so a message
		/// with no fields set caches 0 and still skips recomputation on later calls.
		/// </summary>
		private int memoizedSerializedSize = -1;
		//virtual method override
 		public override int SerializedSize() {
            // A cached total returns at once. The only place that puts the cache back to -1 is
            // ResetAndRecycle.
            int size = memoizedSerializedSize;
            if (size != -1)
            	return size;
            	
            size = 0;

            if (HasNID) {
                // ComputeInt32Size counts one tag byte plus the varint of the value. NID 100 costs
                // 1+1 = 2 bytes and NID 300 costs 1+2 = 3. A negative int32 is sign-extended to a
                // ten-byte varint and costs 11.
                size += pb::CodedOutputStream.ComputeInt32Size(1, NID);
            }
            if (HasFinshTime) {
                size += pb::CodedOutputStream.ComputeInt32Size(2, FinshTime);
            }
            if (HasNCurrentschedule) {
                // Example: NCurrentschedule 3 costs 1 tag byte + 1 varint byte = 2. With NID 5 and
                // FinshTime 100 the whole message sizes to 2+2+2 = 6.
                size += pb::CodedOutputStream.ComputeInt64Size(3, NCurrentschedule);
            }

            memoizedSerializedSize = size;
            return size;
        }

		 public override void WriteTo(pb::CodedOutputStream output) {
            // Calling SerializedSize first fills the cache before any byte is written.
            int size = SerializedSize();
            // Each field goes out only when its flag is raised, in ascending field number. An
            // unset field is absent from the stream rather than written as 0.
            if (HasNID) {
                output.WriteInt32(1, NID);
            }
            if (HasFinshTime) {
                output.WriteInt32(2, FinshTime);
            }
            if (HasNCurrentschedule) {
                output.WriteInt64(3, NCurrentschedule);
            }
        }

 
        /// <summary>
        /// Decodes into _base, not into this, and returns that same object. _base must be a
        /// GC_AchievementInfo or the cast throws InvalidCastException. If a field appears twice,
        /// the later value wins.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        	GC_AchievementInfo result = (GC_AchievementInfo)_base;
            while (true) {
                // A tag is (field number << 3) | wire type. ReadTag yields 0 once the input is
                // exhausted, which is the loop's only return.
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                   		return result;
                    }
                    default: {	
                        break;
                    }
                    // 8 = field 1 << 3 with wire type 0 (varint).
                    case 8: {
                        result.NID = input.ReadInt32();
                        break;
                    }
                    // 16 = field 2 << 3, varint.
                    case 16: {
                        result.FinshTime = input.ReadInt32();
                        break;
                    }
                    // 24 = field 3 << 3, varint, read as 64-bit to match the long field.
                    case 24: {
                        result.NCurrentschedule = input.ReadInt64();
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// All three flags must be raised. A value of 0 counts as present once its flag is set, and
        /// a stream that lacked any one field leaves the packet reporting false.
        /// </summary>
        public override bool IsInitialized() {
            if (!hasNID) return false;
            if (!hasFinshTime) return false;
            if (!hasNCurrentschedule) return false;
            return true;
        }
 		
        /// <summary>
        /// Only the flags are cleared, not the stored values, so NID and the others still return
        /// the old numbers until overwritten. The Has properties are what mark them absent.
        /// Resetting the cache keeps a reused instance from reporting the previous size.
        /// </summary>
        public override void ResetAndRecycle()
        {
            hasNID = false;
            hasFinshTime = false;
            hasNCurrentschedule = false;
            memoizedSerializedSize = -1;
            // Release comes last, after every piece of state this method manages has been cleared
            // for the next user of the pooled instance.
            GameManager.GC_AchievementInfoPool.Release(this);
        }
        
	}
    
    #region 所有成就信息
    /// <summary>
    /// Carries a count plus a repeated list of GC_AchievementInfo entries, each encoded as a
    /// length-delimited nested message under field 2. Num is stored separately and is never
    /// compared with AchievementInfoCount in this class.
    /// </summary>
    [global::System.Serializable]
    public class GC_AskallAchievementInfo : PacketDistributed {
	#region 所有成就信息协议 
    /// <summary>
    ///   field num = 1
    /// </summary>
    public const int numFieldNumber = 1;
    private bool hasNum;
    private int num_ = default(int);
    /// <summary>
    ///   field AchievementInfo = 2
    /// </summary>
    public const int AchievementInfoFieldNumber = 2;
    /// <summary>
    /// Backs the repeated field. Entries are appended in stream order by MergeFrom, and this packet
    /// recycles each of them in ResetAndRecycle, so it acts as their owner.
    /// </summary>
    private pbc::PopsicleList<GC_AchievementInfo> AchievementInfo_ = new pbc::PopsicleList<GC_AchievementInfo>();
	#endregion        
	/// <summary>
    /// 共有多少个成就
    /// </summary>
    public bool HasNum {
       get { return hasNum; }
    }
    public int Num {
      get { return num_; }
      set { SetNum(value); }
    }
   public void SetNum(int value) {
      hasNum = true;
      num_ = value;
   }
   /// <summary>
   /// Returns the backing list itself, not a copy. Adding through it or through AddAchievementInfo
   /// changes what is serialized alike.
   /// </summary>
   public scg::IList<GC_AchievementInfo> AchievementInfoList {
      get { return AchievementInfo_; }
   }
   public int AchievementInfoCount {
      get { return AchievementInfo_.Count; }
   }
	/// <summary>
	/// The index must lie in 0..AchievementInfoCount-1. The list indexer handles anything outside
	/// that range.
	/// </summary>
	public GC_AchievementInfo GetAchievementInfo(int index) {
    	return AchievementInfo_[index];
   	}
    public void AddAchievementInfo(GC_AchievementInfo value) {
    	AchievementInfo_.Add(value);
    }
    	
		private int memoizedSerializedSize = -1;
 		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1)
                        return size;

            size = 0;
            if (HasNum) {
                size += pb::CodedOutputStream.ComputeInt32Size(1, Num);
            }
            // Each entry costs its tag (one byte for field 2), a varint holding its length, and
            // the length itself. Example: an entry sized 6 adds 1+1+6 = 8 bytes. An entry of 200
            // bytes adds 1+2+200 = 203.
            foreach (GC_AchievementInfo element in AchievementInfoList)
            {
                // The child memoizes its own size, so WriteTo later reuses the same number for the
                // length prefix.
                int lenFieldSize = element.SerializedSize();
                size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)lenFieldSize) + lenFieldSize;
            }
            
            memoizedSerializedSize = size;
            return size;
        }
		 public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasNum) {
                output.WriteInt32(1, Num);
            }
            foreach (GC_AchievementInfo element in AchievementInfoList) {
                // Tag 18 = field 2 << 3 | wire type 2. The length prefix written next must equal
                // the bytes the child then writes, which is why both come from the child's cached
                // SerializedSize.
                output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint)element.SerializedSize());
                element.WriteTo(output);
            }
        }

 
        /// <summary>
        /// Num is overwritten on each occurrence. Every tag 18 appends a new entry, so merging into
        /// an instance that already holds entries extends the list rather than replacing it.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        	GC_AskallAchievementInfo result = (GC_AskallAchievementInfo)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                   		return result;
                    }
                    default: {	
                        break;
                    }
                    case 8: {
                        result.Num = input.ReadInt32();
                        break;
                    }
                    // 18 = field 2 << 3 | wire type 2 (length-delimited nested message).
                    case 18: {
                       // The entry is obtained through PacketDistributed.CreatePacket with its
                       // message id rather than by new. input.ReadMessage then fills it from the
                       // stream before it is appended.
                       GC_AchievementInfo subBuilder = (GC_AchievementInfo)PacketDistributed.CreatePacket(MessageID.PACKET_GC_ACHIEVEMENTINFO);
                        input.ReadMessage(subBuilder);
                        result.AddAchievementInfo(subBuilder);
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Checks Num's flag, then every entry recursively. An empty list passes as long as Num is
        /// set, and one incomplete entry fails the whole packet.
        /// </summary>
        public override bool IsInitialized() {
            if (!hasNum) return false;
            foreach (GC_AchievementInfo element in AchievementInfoList) {
                if (!element.IsInitialized()) return false;
            }
            return true;
        }
 		
        /// <summary>
        /// Each non-null entry is reset and released to its own pool first. Clear then drops the
        /// references, so the reused packet starts with an empty list and the children are not
        /// released twice.
        /// </summary>
        public override void ResetAndRecycle()
        {
			hasNum = false;
			for (int i = 0; i < AchievementInfoList.Count; i++)
            {
                if (AchievementInfoList[i] != null)
                {
                    AchievementInfoList[i].ResetAndRecycle();
                }
            }
            AchievementInfoList.Clear();
            memoizedSerializedSize = -1;
            GameManager.GC_AskallAchievementInfoPool.Release(this);
        }
    }
    #endregion  
    
  	#region 生成采集物品广播
    

    /// <summary>
    /// 生成广播
    /// </summary>	
    [global::System.Serializable]
	public class GC_Create_CollectObj : PacketDistributed {
    #region 协议生成采集物品广播    

        /// <summary>
        ///   field nID = 1
        /// </summary>
        public const int nIDFieldNumber = 1;
        /// <summary>
        /// All five fields are plain ints encoded as int32 varints under field numbers 1 through 5,
        /// and IsInitialized requires every one of them.
        /// </summary>
        private bool hasNID;
        private int nID_ = default(int);

        /// <summary>
        ///   field nAttrID = 2
        /// </summary>
        public const int nAttrIDFieldNumber = 2;
        private bool hasNAttrID;
        private int nAttrID_ = default(int);

        /// <summary>
        ///   field fPosX = 3
        /// </summary>
        public const int fPosXFieldNumber = 3;
        private bool hasFPosX;
        /// <summary>
        /// Stored as int, so coordinates travel as whole numbers. A negative coordinate is
        /// sign-extended to a ten-byte varint.
        /// </summary>
        private int fPosX_ = default(int);

        /// <summary>
        ///   field fPosY = 4
        /// </summary>
        public const int fPosYFieldNumber = 4;
        private bool hasFPosY;
        private int fPosY_ = default(int);

        /// <summary>
        ///   field fDir = 5
        /// </summary>
        public const int fDirFieldNumber = 5;
        private bool hasFDir;
        private int fDir_ = default(int);
       
        /// <summary>
        /// 物品唯一ID
        /// </summary>
        public bool HasNID {
            get { return hasNID; }
        }
        public int NID {
            get { return nID_; }
            set { SetNID(value); }
        }
        public void SetNID(int value) {
            hasNID = true;
            nID_ = value;
        }
        /// <summary>
        /// 物品属性ID
        /// </summary>
        public bool HasNAttrID {
            get { return hasNAttrID; }
        }
        public int NAttrID {
            get { return nAttrID_; }
            set { SetNAttrID(value); }
        }
        public void SetNAttrID(int value) {
            hasNAttrID = true;
            nAttrID_ = value;
        }
        /// <summary>
        /// X坐标
        /// </summary>
        public bool HasFPosX {
            get { return hasFPosX; }
        }
        public int FPosX {
            get { return fPosX_; }
            set { SetFPosX(value); }
        }
        public void SetFPosX(int value) {
            hasFPosX = true;
            fPosX_ = value;
        }
        /// <summary>
        /// Y坐标
        /// </summary>
        public bool HasFPosY {
            get { return hasFPosY; }
        }
        public int FPosY {
            get { return fPosY_; }
            set { SetFPosY(value); }
        }
        public void SetFPosY(int value) {
            hasFPosY = true;
            fPosY_ = value;
        }
        /// <summary>
        /// 方向
        /// </summary>
        public bool HasFDir {
            get { return hasFDir; }
        }
        public int FDir {
            get { return fDir_; }
            set { SetFDir(value); }
        }
        public void SetFDir(int value) {
            hasFDir = true;
            fDir_ = value;
        }
        #endregion      
        
		/// <summary>
		/// Same caching rule as the other packets: -1 until computed, reset only by
		/// ResetAndRecycle, and not refreshed by the setters.
		/// </summary>
		private int memoizedSerializedSize = -1;
		//virtual method override
 		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1)
            	return size;

            size = 0;

            if (HasNID) {
                size += pb::CodedOutputStream.ComputeInt32Size(1, NID);
            }
            if (HasNAttrID) {
                size += pb::CodedOutputStream.ComputeInt32Size(2, NAttrID);
            }
            if (HasFPosX) {
                // Example: FPosX 150 costs 1 tag byte + 2 varint bytes = 3, and FPosX -1 costs 1 +
                // 10 = 11. WriteInt32 emits exactly those byte counts.
                size += pb::CodedOutputStream.ComputeInt32Size(3, FPosX);
            }
            if (HasFPosY) {
                size += pb::CodedOutputStream.ComputeInt32Size(4, FPosY);
            }
            if (HasFDir) {
                size += pb::CodedOutputStream.ComputeInt32Size(5, FDir);
            }
            memoizedSerializedSize = size;
            return size;
        }

		 public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasNID) {
                output.WriteInt32(1, NID);
            }
            if (HasNAttrID) {
                output.WriteInt32(2, NAttrID);
            }
            if (HasFPosX) {
                output.WriteInt32(3, FPosX);
            }
            if (HasFPosY) {
                output.WriteInt32(4, FPosY);
            }
            if (HasFDir) {
                output.WriteInt32(5, FDir);
            }
        }

 
        /// <summary>
        /// Tags 8, 16, 24, 32 and 40 are fields 1 to 5 with wire type 0. A repeated tag overwrites
        /// the earlier value and raises the same flag.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        	GC_Create_CollectObj result = (GC_Create_CollectObj)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                   		return result;
                    }
                    default: {	
                        break;
                    }
                    case 8: {
                        result.NID = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        result.NAttrID = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        result.FPosX = input.ReadInt32();
                        break;
                    }
                    // 32 = field 4 << 3, varint.
                    case 32: {
                        result.FPosY = input.ReadInt32();
                        break;
                    }
                    // 40 = field 5 << 3, varint.
                    case 40: {
                        result.FDir = input.ReadInt32();
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Every one of the five flags must be raised. A packet missing only FDir still reports
        /// false.
        /// </summary>
        public override bool IsInitialized() {
            if (!hasNID) return false;
            if (!hasNAttrID) return false;
            if (!hasFPosX) return false;
            if (!hasFPosY) return false;
            if (!hasFDir) return false;
            return true;
        }
 		
        /// <summary>
        /// The flags go down but the stored coordinates stay in their fields. Only the Has
        /// properties tell a recycled instance's stale values from fresh ones.
        /// </summary>
        public override void ResetAndRecycle()
        {
        	hasNID = false;
        	hasNAttrID = false;
        	hasFPosX = false;
        	hasFPosY = false;
        	hasFDir = false;
            memoizedSerializedSize = -1;
            GameManager.GC_Create_CollectObjPool.Release(this);
        }
    }
    #endregion
    #region 成就数量增加广播 

    /// <summary>
    /// A single int64 field. When the field is set the body is 2 to 11 bytes (one tag byte plus a
    /// one- to ten-byte varint), and when it is unset the body is 0 bytes.
    /// </summary>
    [global::System.Serializable]
    public class GC_issuedAchievementPoint : PacketDistributed {
    	
		#region 成就数量增加 
        /// <summary>
        ///   field nNum = 1
        /// </summary>
        public const int nNumFieldNumber = 1;
        /// <summary>
        /// Raised by SetNNum and lowered only by ResetAndRecycle. IsInitialized requires it.
        /// </summary>
        private bool hasNNum;
        private long nNum_ = default(long);
		#endregion    
	/// <summary>
    /// 协议定义体
    /// 成就数量
    /// </summary>
    public bool HasNNum {
       get { return hasNNum; }
    }
    public long NNum {
      get { return nNum_; }
      set { SetNNum(value); }
    }
   public void SetNNum(long value) {
      hasNNum = true;
      nNum_ = value;
   }	
   private int memoizedSerializedSize = -1;
 		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1)
                        return size;

            size = 0;
            if (HasNNum) {
                // Example: NNum 1000 needs a two-byte varint, so the message sizes to 1+2 = 3.
                // NNum 0 with its flag set still costs 2.
                size += pb::CodedOutputStream.ComputeInt64Size(1, NNum);
            }
            memoizedSerializedSize = size;
            return size;
        }
		 public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasNNum) {
                output.WriteInt64(1, NNum);
            }
        }

 
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        	GC_issuedAchievementPoint result = (GC_issuedAchievementPoint)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                   		return result;
                    }
                    default: {	
                        break;
                    }
                    case 8: {
                        // Tag 8 is field 1 varint, read as 64-bit to match the long field.
                        result.NNum = input.ReadInt64();
                        break;
                    }
                }
            }
        }
        
        public override bool IsInitialized() {
            if (!hasNNum) return false;
            return true;
        }
 		
        /// <summary>
        /// Clears the flag and the size cache, then releases the instance. nNum_ keeps its last
        /// value until the next SetNNum.
        /// </summary>
        public override void ResetAndRecycle()
        {
			hasNNum = false;
            memoizedSerializedSize = -1;
            GameManager.GC_issuedAchievementPointPool.Release(this);
        }
    }
    #endregion  
    
    #region 雇佣仇恨增加
    /// <summary>
    /// 雇佣仇恨增加
    /// </summary>	
    [global::System.Serializable]
	public class GC_ADD_HATRED : PacketDistributed {

    #region 雇佣仇恨增加
        /// <summary>
        ///   field wID = 1
        /// </summary>
        public const int wIDFieldNumber = 1;
        /// <summary>
        /// WID is an int32 and CharID an int64. IsInitialized requires both.
        /// </summary>
        private bool hasWID;
        private int wID_ = default(int);

        /// <summary>
        ///   field charID = 2
        /// </summary>
        public const int charIDFieldNumber = 2;
        private bool hasCharID;
        private long charID_ = default(long);
        #endregion
        
        /// <summary>
        /// 发送方怨恨动作WID
        /// </summary>
        public bool HasWID {
            get { return hasWID; }
        }
        public int WID {
            get { return wID_; }
            set { SetWID(value); }
        }
        public void SetWID(int value) {
            hasWID = true;
            wID_ = value;
        }
        /// <summary>
        /// 受到仇恨方
        /// </summary>
        public bool HasCharID {
            get { return hasCharID; }
        }
        public long CharID {
            get { return charID_; }
            set { SetCharID(value); }
        }
        public void SetCharID(long value) {
            hasCharID = true;
            charID_ = value;
        }
		private int memoizedSerializedSize = -1;
		//virtual method override
 		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1)
            	return size;

            size = 0;

            if (HasWID) {
                size += pb::CodedOutputStream.ComputeInt32Size(1, WID);
            }
            if (HasCharID) {
                // Example: CharID 2^40 needs 41 bits, which is six 7-bit varint groups, so it
                // costs 1 tag byte + 6 = 7 bytes.
                size += pb::CodedOutputStream.ComputeInt64Size(2, CharID);
            }

            memoizedSerializedSize = size;
            return size;
        }

		 public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasWID) {
                output.WriteInt32(1, WID);
            }
            if (HasCharID) {
                output.WriteInt64(2, CharID);
            }
        }

 
        /// <summary>
        /// Tag 8 fills WID and tag 16 fills CharID as an int64. Decoding writes into _base, which
        /// must be a GC_ADD_HATRED.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        	GC_ADD_HATRED result = (GC_ADD_HATRED)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                   		return result;
                    }
                    default: {	
                        break;
                    }
                    case 8: {
                        result.WID = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        result.CharID = input.ReadInt64();
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Both flags must be set. A zero WID or CharID counts as present once its setter has run.
        /// </summary>
        public override bool IsInitialized() {
            if (!hasWID) return false;
            if (!hasCharID) return false;
            return true;
        }
 		
        /// <summary>
        /// Clears both flags and the cache before release. The stored ids stay until overwritten.
        /// </summary>
        public override void ResetAndRecycle()
        {
            hasWID = false;
            hasCharID = false;
            memoizedSerializedSize = -1;
            GameManager.GC_ADD_HATREDPool.Release(this);
        }
        
	}
    #endregion
    
    #region 雇佣仇恨减少
    /// <summary>
    /// 雇佣仇恨减少
    /// </summary>	
    [global::System.Serializable]
	public class GC_REMOVE_HATRED : PacketDistributed {

    #region 雇佣仇恨减少
        /// <summary>
        ///   field wID = 1
        /// </summary>
        public const int wIDFieldNumber = 1;
        /// <summary>
        /// Same layout as GC_ADD_HATRED (field 1 int32 WID, field 2 int64 CharID), so the encoded
        /// bodies of the two packets cannot be told apart by their bytes alone.
        /// </summary>
        private bool hasWID;
        private int wID_ = default(int);

        /// <summary>
        ///   field charID = 2
        /// </summary>
        public const int charIDFieldNumber = 2;
        private bool hasCharID;
        private long charID_ = default(long);
        #endregion
        
        /// <summary>
        /// 发送方怨恨动作WID
        /// </summary>
        public bool HasWID {
            get { return hasWID; }
        }
        public int WID {
            get { return wID_; }
            set { SetWID(value); }
        }
        public void SetWID(int value) {
            hasWID = true;
            wID_ = value;
        }
        /// <summary>
        /// 受到仇恨方
        /// </summary>
        public bool HasCharID {
            get { return hasCharID; }
        }
        public long CharID {
            get { return charID_; }
            set { SetCharID(value); }
        }
        public void SetCharID(long value) {
            hasCharID = true;
            charID_ = value;
        }
		private int memoizedSerializedSize = -1;
		//virtual method override
 		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1)
            	return size;

            size = 0;

            if (HasWID) {
                size += pb::CodedOutputStream.ComputeInt32Size(1, WID);
            }
            if (HasCharID) {
                // Sized with the int64 routine to match WriteInt64 in WriteTo. Mixing 32- and
                // 64-bit calls would make the cached size disagree with the bytes written.
                size += pb::CodedOutputStream.ComputeInt64Size(2, CharID);
            }

            memoizedSerializedSize = size;
            return size;
        }

		 public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasWID) {
                output.WriteInt32(1, WID);
            }
            if (HasCharID) {
                output.WriteInt64(2, CharID);
            }
        }

 
        /// <summary>
        /// Tag 8 fills WID and tag 16 fills CharID. The loop returns _base, cast to
        /// GC_REMOVE_HATRED, once ReadTag yields 0.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        	GC_REMOVE_HATRED result = (GC_REMOVE_HATRED)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                   		return result;
                    }
                    default: {	
                        break;
                    }
                    case 8: {
                        result.WID = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        result.CharID = input.ReadInt64();
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Both flags must be set, exactly as in GC_ADD_HATRED.
        /// </summary>
        public override bool IsInitialized() {
            if (!hasWID) return false;
            if (!hasCharID) return false;
            return true;
        }
 		
        /// <summary>
        /// Releases to its own pool, GC_REMOVE_HATREDPool, so instances of the two hatred packets
        /// are never mixed.
        /// </summary>
        public override void ResetAndRecycle()
        {
            hasWID = false;
            hasCharID = false;
            memoizedSerializedSize = -1;
            GameManager.GC_REMOVE_HATREDPool.Release(this);
        }
        
	}
    #endregion
   #region 请求称号栏的所有称号信息
   /// <summary>
   /// Has no fields. SerializedSize always caches 0, WriteTo writes nothing, and the packet's whole
   /// content is its type.
   /// </summary>
   [global::System.Serializable]
   public class CG_AskAllHeadTitle : PacketDistributed {
    	
		private int memoizedSerializedSize = -1;
 		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1)
                        return size;

            size = 0;
            memoizedSerializedSize = size;
            return size;
        }
		 public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
        }

 
        /// <summary>
        /// Reads tags until the end-of-input 0. No case assigns anything, so the returned object is
        /// unchanged.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        	CG_AskAllHeadTitle result = (CG_AskAllHeadTitle)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                   		return result;
                    }
                    default: {	
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Nothing is required, so this is always true.
        /// </summary>
        public override bool IsInitialized() {
            return true;
        }
 		
        /// <summary>
        /// Only the size cache exists to reset before the instance goes back to its pool.
        /// </summary>
        public override void ResetAndRecycle()
        {
			memoizedSerializedSize = -1;
            GameManager.CG_AskAllHeadTitlePool.Release(this);
      }
   }
    #endregion 
  #region 称号栏的单个称号信息
   /// <summary>
   /// One title entry: a raw byte string, a 64-bit unique id and an int32 title id. IsInitialized
   /// requires all three.
   /// </summary>
   [global::System.Serializable]
	public class GC_HeadTitle_Str : PacketDistributed {
              #region 称号栏的单个称号信息 
        /// <summary>
        ///   field StrText = 1
        /// </summary>
        public const int StrTextFieldNumber = 1;
        private bool hasStrText;
        /// <summary>
        /// Starts as ByteString.Empty, so an untouched instance already has a non-null value.
        /// ResetAndRecycle leaves the last bytes here and only lowers the flag.
        /// </summary>
        private pb::ByteString StrText_ = pb::ByteString.Empty;

        /// <summary>
        ///   field nID = 2
        /// </summary>
        public const int nIDFieldNumber = 2;
        private bool hasNID;
        private long nID_ = default(long);
        /// <summary>
        ///   field titleID = 3
        /// </summary>
        public const int titleIDFieldNumber = 3;
        private bool hasTitleID;
        private int titleID_ = default(int);
		#endregion
        /// <summary>
        /// 单个称号名称
        /// </summary>
        public bool HasStrText {
            get { return hasStrText; }
        }
        /// <summary>
        /// The bytes are kept raw. Any text decoding happens outside this class.
        /// </summary>
        public pb::ByteString StrText {
            get { return StrText_; }
            set { SetStrText(value); }
        }
        public void SetStrText(pb::ByteString value) {
            hasStrText = true;
            StrText_ = value;
        }
        /// <summary>
        /// 称号唯一ID
        /// </summary>
        public bool HasNID {
            get { return hasNID; }
        }
        public long NID {
            get { return nID_; }
            set { SetNID(value); }
        }
        public void SetNID(long value) {
            hasNID = true;
            nID_ = value;
        }
        /// <summary>
        /// 称号ID
        /// </summary>
        public bool HasTitleID {
            get { return hasTitleID; }
        }
        public int TitleID {
            get { return titleID_; }
            set { SetTitleID(value); }
        }
        public void SetTitleID(int value) {
            hasTitleID = true;
            titleID_ = value;
        }
        
		private int memoizedSerializedSize = -1;
		//virtual method override
 		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1)
            	return size;

            size = 0;

            if (HasStrText) {
                // ComputeBytesSize counts the tag, a varint length and the bytes. Example: a
                // 6-byte value costs 1+1+6 = 8, and a 200-byte value costs 1+2+200 = 203.
                size += pb::CodedOutputStream.ComputeBytesSize(1, StrText);
            }
            if (HasNID) {
                size += pb::CodedOutputStream.ComputeInt64Size(2, NID);
            }
            if (HasTitleID) {
                size += pb::CodedOutputStream.ComputeInt32Size(3, TitleID);
            }

            memoizedSerializedSize = size;
            return size;
        }

		 public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasStrText) {
                // WriteBytes emits the same tag, length prefix and payload that ComputeBytesSize
                // counted, so the two stay consistent.
                output.WriteBytes(1, StrText);
            }
            if (HasNID) {
                output.WriteInt64(2, NID);
            }
            if (HasTitleID) {
                output.WriteInt32(3, TitleID);
            }
        }

 
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        	GC_HeadTitle_Str result = (GC_HeadTitle_Str)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                   		return result;
                    }
                    default: {	
                        break;
                    }
                    // 10 = field 1 << 3 | wire type 2 (length-delimited).
                    case 10: {
                        result.StrText = input.ReadBytes();
                        break;
                    }
                    // 16 = field 2 varint, read as int64.
                    case 16: {
                        result.NID = input.ReadInt64();
                        break;
                    }
                    // 24 = field 3 varint, read as int32.
                    case 24: {
                        result.TitleID = input.ReadInt32();
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// All three flags must be raised. An empty ByteString counts as present once SetStrText
        /// has run.
        /// </summary>
        public override bool IsInitialized() {
            if (!hasStrText) return false;
            if (!hasNID) return false;
            if (!hasTitleID) return false;
            return true;
        }
 		
        /// <summary>
        /// The flags go down, but StrText_, nID_ and titleID_ keep their old contents until the
        /// next setter call.
        /// </summary>
        public override void ResetAndRecycle()
        {
            hasStrText = false;
            hasNID = false;
            hasTitleID = false;
            memoizedSerializedSize = -1;
            GameManager.GC_HeadTitle_StrPool.Release(this);
        }
        
	}
    #endregion
    #region 复活请求
       /// <summary>
       /// Another fieldless packet: its body is zero bytes, and MergeFrom only drains tags until
       /// ReadTag yields 0.
       /// </summary>
       [global::System.Serializable]
    public class CG_Revival : PacketDistributed {
    	
		private int memoizedSerializedSize = -1;
 		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1)
                        return size;

            size = 0;
            memoizedSerializedSize = size;
            return size;
        }
		 public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
        }

 
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        	CG_Revival result = (CG_Revival)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                   		return result;
                    }
                    default: {	
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Nothing is required, so this is always true.
        /// </summary>
        public override bool IsInitialized() {
            return true;
        }
 		
        /// <summary>
        /// Resets the cache and releases to CG_RevivalPool. There is no other state.
        /// </summary>
        public override void ResetAndRecycle()
        {
			memoizedSerializedSize = -1;
            GameManager.CG_RevivalPool.Release(this);
        }
        
	}
    #endregion
    #region 更换装备
         /// <summary>
    /// 武器变化结构体
    /// </summary>	
    [global::System.Serializable]
	public class GC_Change_Equip : PacketDistributed {
	    
	    #region 更换装备
        /// <summary>
        ///   field nID = 1
        /// </summary>
        public const int nIDFieldNumber = 1;
        /// <summary>
        /// NID is the only field IsInitialized requires. The visual ids and both colors are
        /// optional.
        /// </summary>
        private bool hasNID;
        private int nID_ = default(int);

        /// <summary>
        ///   field nVisualID = 2
        /// </summary>
        public const int nVisualIDFieldNumber = 2;
        /// <summary>
        ///   field nHairColor = 3
        /// </summary>
        public const int nHairColorFieldNumber = 3;
        /// <summary>
        /// Both colors are uint32 and use the UInt32 varint routines, so there is no sign
        /// extension. The largest value takes five bytes plus one tag byte.
        /// </summary>
        private bool hasNHairColor;
        private uint nHairColor_ = default(uint);

        /// <summary>
        ///   field nEquipColor = 4
        /// </summary>
        public const int nEquipColorFieldNumber = 4;
        private bool hasNEquipColor;
        private uint nEquipColor_ = default(uint);
        /// <summary>
        /// Backs repeated field 2, which has no has-flag; presence simply means a non-empty list.
        /// It is declared after the color fields but is still encoded as field 2, between NID and
        /// the colors.
        /// </summary>
        private pbc::PopsicleList<int> nVisualID_ = new pbc::PopsicleList<int>();
        #endregion
        
        /// <summary>
        /// ID
        /// </summary>
        public bool HasNID {
            get { return hasNID; }
        }
        public int NID {
            get { return nID_; }
            set { SetNID(value); }
        }
        public void SetNID(int value) {
            hasNID = true;
            nID_ = value;
        }
        /// <summary>
        /// 索引
        /// </summary>
        public scg::IList<int> nVisualIDList {
            // Returns the backing list itself, so edits through it are serialized directly.
            get { return nVisualID_; }
        }
        public int nVisualIDCount {
            get { return nVisualID_.Count; }
        }
        public int GetNVisualID(int index) {
            return nVisualID_[index];
        }
        public void AddNVisualID(int value) {
            nVisualID_.Add(value);
        }
        /// <summary>
        /// 发色
        /// </summary>
        public bool HasNHairColor {
            get { return hasNHairColor; }
        }
        public uint NHairColor {
            get { return nHairColor_; }
            set { SetNHairColor(value); }
        }
        public void SetNHairColor(uint value) {
            hasNHairColor = true;
            nHairColor_ = value;
        }
        /// <summary>
        /// 装备色
        /// </summary>
        public bool HasNEquipColor {
            get { return hasNEquipColor; }
        }
        public uint NEquipColor {
            get { return nEquipColor_; }
            set { SetNEquipColor(value); }
        }
        public void SetNEquipColor(uint value) {
            hasNEquipColor = true;
            nEquipColor_ = value;
        }
        
		private int memoizedSerializedSize = -1;
		//virtual method override
 		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1)
            	return size;

            size = 0;
            if (HasNID) {
                size += pb::CodedOutputStream.ComputeInt32Size(1, NID);
            }
            {
                // Each element is written unpacked with its own tag. The size is the sum of the
                // varint payloads plus one tag byte per element. Example: values 5, 300 and 7 give
                // 1+2+1 = 4 data bytes plus 3 tag bytes = 7.
                int dataSize = 0;
                foreach (int element in nVisualIDList) {
                    dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
                }
                size += dataSize;
                // The 1 is the byte length of the tag for field 2. A tag stays one byte only for
                // field numbers 1 through 15.
                size += 1 * nVisualID_.Count;
            }
            if (HasNHairColor) {
                size += pb::CodedOutputStream.ComputeUInt32Size(3, NHairColor);
            }
            if (HasNEquipColor) {
                size += pb::CodedOutputStream.ComputeUInt32Size(4, NEquipColor);
            }

            memoizedSerializedSize = size;
            return size;
        }

		 public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasNID) {
                output.WriteInt32(1, NID);
            }
            // An empty list writes nothing for field 2. Otherwise each element gets its own tag
            // 16, in list order.
            if (nVisualID_.Count > 0) {
                for (int i = 0; i < nVisualID_.Count; i++) {
                    output.WriteInt32(2, nVisualID_[i]);
                }
            }
            if (HasNHairColor) {
                output.WriteUInt32(3, NHairColor);
            }
            if (HasNEquipColor) {
                output.WriteUInt32(4, NEquipColor);
            }
        }

 
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        	GC_Change_Equip result = (GC_Change_Equip)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                   		return result;
                    }
                    default: {	
                        break;
                    }
                    case 8: {
                        result.NID = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        // Each tag 16 appends one element, so list order follows stream order and
                        // merging adds to any entries already present.
                        result.AddNVisualID(input.ReadInt32());
                        break;
                    }
                    case 24: {
                        // 24 = field 3 varint, read as uint32.
                        result.NHairColor = input.ReadUInt32();
                        break;
                    }
                    case 32: {
                        result.NEquipColor = input.ReadUInt32();
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Only NID is checked. A packet with no visual ids and no colors still reports true.
        /// </summary>
        public override bool IsInitialized() {
            if (!hasNID) return false;
            return true;
        }
 		
        public override void ResetAndRecycle()
        {
			hasNID = false;
			// Clears the list in place, so the same backing list is reused when the instance comes
			// back from the pool.
			nVisualIDList.Clear();
			hasNHairColor = false;
			hasNEquipColor = false;
            memoizedSerializedSize = -1;
            GameManager.GC_Change_EquipPool.Release(this);
        }
    }
    #endregion
    #region 通知玩家进入/退出战斗
        /// <summary>
    /// 通知玩家进入/退出战斗
    /// </summary>	
    [global::System.Serializable]
	public class GC_IN_OUT_BATTLE_STATUS : PacketDistributed
	{
	    /// <summary>
        ///   field wID = 1
        /// </summary>
        public const int wIDFieldNumber = 1;
        /// <summary>
        /// WID and Status are both int32 varints under fields 1 and 2. IsInitialized requires both.
        /// </summary>
        private bool hasWID;
        private int wID_ = default(int);

        /// <summary>
        ///   field status = 2
        /// </summary>
        public const int statusFieldNumber = 2;
        private bool hasStatus;
        private int status_ = default(int);
        /// <summary>
        /// 玩家 WID 
        /// </summary>
        public bool HasWID {
            get { return hasWID; }
        }
        public int WID {
            get { return wID_; }
            set { SetWID(value); }
        }
        public void SetWID(int value) {
            hasWID = true;
            wID_ = value;
        }
        /// <summary>
        /// 状态 GameDefine_Globe. CHAR_IN_OUT_BATTLE_STATUS
        /// </summary>
        public bool HasStatus {
            get { return hasStatus; }
        }
        /// <summary>
        /// Nothing in this class range-checks Status, so any int value is sent and accepted as is.
        /// </summary>
        public int Status {
            get { return status_; }
            set { SetStatus(value); }
        }
        public void SetStatus(int value) {
            hasStatus = true;
            status_ = value;
        }

		private int memoizedSerializedSize = -1;
		//virtual method override
 		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1)
            	return size;

            size = 0;

            if (HasWID) {
                size += pb::CodedOutputStream.ComputeInt32Size(1, WID);
            }
            if (HasStatus) {
                // Example: Status 1 costs 1 tag byte + 1 varint byte = 2. A negative status would
                // cost 11.
                size += pb::CodedOutputStream.ComputeInt32Size(2, Status);
            }

            memoizedSerializedSize = size;
            return size;
        }

		 public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasWID) {
                output.WriteInt32(1, WID);
            }
            if (HasStatus) {
                output.WriteInt32(2, Status);
            }
        }

 
        /// <summary>
        /// Tag 8 fills WID and tag 16 fills Status. The loop returns _base, cast to
        /// GC_IN_OUT_BATTLE_STATUS, when ReadTag yields 0.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        	GC_IN_OUT_BATTLE_STATUS result = (GC_IN_OUT_BATTLE_STATUS)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                   		return result;
                    }
                    default: {	
                        break;
                    }
                    case 8: {
                        result.WID = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        result.Status = input.ReadInt32();
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Both flags must be raised. A status of 0 counts once SetStatus has run.
        /// </summary>
        public override bool IsInitialized() {
            if (!hasWID) return false;
            if (!hasStatus) return false;
            return true;
        }
 		
        /// <summary>
        /// Lowers both flags and resets the cache before release. wID_ and status_ keep their last
        /// values until overwritten.
        /// </summary>
        public override void ResetAndRecycle()
        {
            hasWID = false;
            hasStatus = false;
            memoizedSerializedSize = -1;
            GameManager.GC_IN_OUT_BATTLE_STATUSPool.Release(this);
        }
        
	}
    #endregion
