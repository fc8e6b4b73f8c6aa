/*
 * Defines four message classes that encode themselves in the protocol buffers wire format, and all
 * four follow the same pattern. Each setter stores a value and raises that field's has-flag.
 * SerializedSize adds up the encoded length of only the flagged fields and caches it. WriteTo
 * writes those same fields in ascending field-number order. MergeFrom reads tags until the stream
 * yields 0 and assigns each recognised field through its setter, so reading also flags the field.
 * IsInitialized reports whether the class's required fields are flagged, and ResetAndRecycle
 * clears the flags, any list and the cached size, then returns the instance to its pool on
 * GameManager.
 */
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers.DescriptorProtos;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers;
using System;
using pb = global::Google.ProtocolBuffers;
namespace HotfixCore{
    #region Messages
    
    /// <summary>
    /// Carries two int32 fields, NType as field 1 and Value as field 2, and IsInitialized requires
    /// both.
    /// </summary>
    [System.Serializable]
    public class CG_SRS_Test : PacketDistributed {
        #region Fields	
        /// <summary>
        /// A field number fixes the wire tag, which is (field number &lt;&lt; 3) | wire type. Field
        /// 1 sent as a varint (wire type 0) therefore has tag 8, the value MergeFrom switches on.
        /// </summary>
        public const int nTypeFieldNumber = 1;
        /// <summary>
        /// The has-flag separates an unset field from one set to 0. Only flagged fields are sized
        /// and written, so a field explicitly set to 0 still goes on the wire.
        /// </summary>
        private bool hasNType;
        private int nType_;
        public const int ValueFieldNumber = 2;
        private bool hasValue;
        private int Value_;
        /// <summary>
        /// Cached encoded length, where -1 means not yet computed. The setters leave it unchanged
        /// and only ResetAndRecycle sets it back to -1. A setter called after SerializedSize has
        /// run therefore does not change the length it returns.
        /// </summary>
        private int memoizedSerializedSize = -1;
        
        #endregion
        
        public CG_SRS_Test(){}
        
        #region Properties	
        public bool HasNType {
            get { return hasNType; }
        }
        public int NType {
            get { return nType_; }
            set { SetNType(value); }
        }
        
		
        /// <summary>
        /// Every assignment to NType goes through this method, including the property setter used
        /// by MergeFrom, so the flag is raised whenever a value arrives.
        /// </summary>
        public void SetNType(int value) {
            hasNType = true;
            nType_ = value;
        }
        public bool HasValue {
            get { return hasValue; }
        }
        public int Value {
            get { return Value_; }
            set { SetValue(value); }
        }
        
		
        public void SetValue(int value) {
            hasValue = true;
            Value_ = value;
        }
        
        #endregion
        
        /// <summary>
        /// Returns the cached length if there is one. Otherwise it adds, for each flagged field,
        /// one tag byte plus the varint size of the value. Example: NType = 1 and Value = 300 give
        /// (1 + 1) + (1 + 2) = 5 bytes, because 300 needs two 7-bit groups. A negative int32 is
        /// sign-extended and takes 10 value bytes.
        /// </summary>
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasNType) {
                size += pb::CodedOutputStream.ComputeInt32Size(1, NType);
            }
            if (HasValue) {
                size += pb::CodedOutputStream.ComputeInt32Size(2, Value);
            }
            memoizedSerializedSize = size;
            return size;
        }

		
        /// <summary>
        /// Writes the same flagged fields that SerializedSize counts, in ascending field number, so
        /// the bytes written match the computed length.
        /// </summary>
        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasNType) {
                output.WriteInt32(1, NType);
            }
            if (HasValue) {
                output.WriteInt32(2, Value);
            }
        }
        /// <summary>
        /// Fills _base, cast to this class; the cast throws InvalidCastException if _base is a
        /// different PacketDistributed type. A tag of 0 ends the loop and returns that same
        /// instance. A field that appears twice keeps the value read last, because each read simply
        /// calls the setter again.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            global::HotfixCore.CG_SRS_Test _this = (global::HotfixCore.CG_SRS_Test)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: { 
                        return _this;
                    }
                    // Tag 8 is field 1 as a varint: 1 << 3 | 0.
                    case 8: {
                        _this.NType = input.ReadInt32();
                        break;
                    }
                    // Tag 16 is field 2 as a varint: 2 << 3 | 0.
                    case 16: {
                        _this.Value = input.ReadInt32();
                        break;
                    }
                }
            }
        }
        
        
        /// <summary>
        /// Both fields are required, so this returns false as soon as either flag is clear. A
        /// message with NType set but no Value therefore fails.
        /// </summary>
        public override bool IsInitialized() {
            if (!hasNType) return false;
            if (!hasValue) return false;
            return true;
        }
        
        /// <summary>
        /// Clears the flags and the cached size but leaves the stored ints in place. Every size and
        /// write step checks the flags, so the old values are no longer emitted, although the
        /// getters still return them until they are set again. The clearing runs before the release
        /// so the pooled instance starts with no field set.
        /// </summary>
        public override void ResetAndRecycle()
        {
            hasNType = false;
            hasValue = false;
            memoizedSerializedSize = -1;
            //Recycle Message
            GameManager.CG_SRS_TestPool.Release(this);
        }
    }
    /// <summary>
    /// 使用指定的技能
    /// </summary> 
    [System.Serializable]
    public class CG_Use_Skill : PacketDistributed {
        #region Fields	
        /// <summary>
        /// Three uint32 fields. The skill index (field 1) and direction (field 2) are required by
        /// IsInitialized; the target ID (field 3) is optional.
        /// </summary>
        public const int nSkillIndexFieldNumber = 1;
        private bool hasNSkillIndex;
        /// <summary>
        /// Unsigned values encode as plain varints of 1 to 5 bytes, so the 10-byte case of a
        /// negative int32 does not arise here.
        /// </summary>
        private uint nSkillIndex_;
        public const int nSkillDirectionFieldNumber = 2;
        private bool hasNSkillDirection;
        private uint nSkillDirection_;
        public const int wSkillTargetIDFieldNumber = 3;
        private bool hasWSkillTargetID;
        private uint wSkillTargetID_;
        private int memoizedSerializedSize = -1;
        
        #endregion
        
        public CG_Use_Skill(){}
        
        #region Properties	
        public bool HasNSkillIndex {
            get { return hasNSkillIndex; }
        }
        public uint NSkillIndex {
            get { return nSkillIndex_; }
            set { SetNSkillIndex(value); }
        }
        
		
        /// <summary>
        /// Setting the index also raises its flag, and that flag is what IsInitialized checks.
        /// </summary>
        public void SetNSkillIndex(uint value) {
            hasNSkillIndex = true;
            nSkillIndex_ = value;
        }
        public bool HasNSkillDirection {
            get { return hasNSkillDirection; }
        }
        public uint NSkillDirection {
            get { return nSkillDirection_; }
            set { SetNSkillDirection(value); }
        }
        
		
        public void SetNSkillDirection(uint value) {
            hasNSkillDirection = true;
            nSkillDirection_ = value;
        }
        public bool HasWSkillTargetID {
            get { return hasWSkillTargetID; }
        }
        public uint WSkillTargetID {
            get { return wSkillTargetID_; }
            set { SetWSkillTargetID(value); }
        }
        
		
        public void SetWSkillTargetID(uint value) {
            hasWSkillTargetID = true;
            wSkillTargetID_ = value;
        }
        
        #endregion
        
        /// <summary>
        /// Same cached-sum scheme as CG_SRS_Test. Example: NSkillIndex = 2, NSkillDirection = 180
        /// and no target give (1 + 1) + (1 + 2) = 5 bytes, and the target adds nothing while its
        /// flag is clear.
        /// </summary>
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasNSkillIndex) {
                size += pb::CodedOutputStream.ComputeUInt32Size(1, NSkillIndex);
            }
            if (HasNSkillDirection) {
                size += pb::CodedOutputStream.ComputeUInt32Size(2, NSkillDirection);
            }
            if (HasWSkillTargetID) {
                size += pb::CodedOutputStream.ComputeUInt32Size(3, WSkillTargetID);
            }
            memoizedSerializedSize = size;
            return size;
        }

		
        /// <summary>
        /// A target ID is written only when its flag is set, so a receiver parsing this message can
        /// tell that no target was sent.
        /// </summary>
        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasNSkillIndex) {
                output.WriteUInt32(1, NSkillIndex);
            }
            if (HasNSkillDirection) {
                output.WriteUInt32(2, NSkillDirection);
            }
            if (HasWSkillTargetID) {
                output.WriteUInt32(3, WSkillTargetID);
            }
        }
        /// <summary>
        /// Same read loop as the other classes; only tags 8, 16 and 24 are mapped to fields.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            global::HotfixCore.CG_Use_Skill _this = (global::HotfixCore.CG_Use_Skill)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: { 
                        return _this;
                    }
                    case 8: {
                        _this.NSkillIndex = input.ReadUInt32();
                        break;
                    }
                    case 16: {
                        _this.NSkillDirection = input.ReadUInt32();
                        break;
                    }
                    // Tag 24 is field 3 as a varint: 3 << 3 | 0.
                    case 24: {
                        _this.WSkillTargetID = input.ReadUInt32();
                        break;
                    }
                }
            }
        }
        
        
        /// <summary>
        /// The target ID is not checked, so a message without a target still counts as initialized.
        /// </summary>
        public override bool IsInitialized() {
            if (!hasNSkillIndex) return false;
            if (!hasNSkillDirection) return false;
            return true;
        }
        
        /// <summary>
        /// All three flags are cleared, including the optional target's, so a recycled message does
        /// not send a stale target when it is next used.
        /// </summary>
        public override void ResetAndRecycle()
        {
            hasNSkillIndex = false;
            hasNSkillDirection = false;
            hasWSkillTargetID = false;
            memoizedSerializedSize = -1;
            //Recycle Message
            GameManager.CG_Use_SkillPool.Release(this);
        }
    }
    /// <summary>
    /// 技能消息回复 
    /// </summary> 
    [System.Serializable]
    public class GC_Use_Skill : PacketDistributed {
        #region Fields	
        /// <summary>
        /// Five uint32 fields numbered 1 to 5, read from tags 8, 16, 24, 32 and 40. Only WID and
        /// NMethodGroupID are required.
        /// </summary>
        public const int wIDFieldNumber = 1;
        private bool hasWID;
        private uint wID_;
        public const int nMethodGroupIDFieldNumber = 2;
        private bool hasNMethodGroupID;
        private uint nMethodGroupID_;
        public const int nMethodMainIndexFieldNumber = 3;
        private bool hasNMethodMainIndex;
        private uint nMethodMainIndex_;
        public const int nSkillDirectionFieldNumber = 4;
        private bool hasNSkillDirection;
        private uint nSkillDirection_;
        public const int wSkillTargetIDFieldNumber = 5;
        private bool hasWSkillTargetID;
        private uint wSkillTargetID_;
        private int memoizedSerializedSize = -1;
        
        #endregion
        
        public GC_Use_Skill(){}
        
        #region Properties	
        public bool HasWID {
            get { return hasWID; }
        }
        public uint WID {
            get { return wID_; }
            set { SetWID(value); }
        }
        
		
        public void SetWID(uint value) {
            hasWID = true;
            wID_ = value;
        }
        public bool HasNMethodGroupID {
            get { return hasNMethodGroupID; }
        }
        public uint NMethodGroupID {
            get { return nMethodGroupID_; }
            set { SetNMethodGroupID(value); }
        }
        
		
        public void SetNMethodGroupID(uint value) {
            hasNMethodGroupID = true;
            nMethodGroupID_ = value;
        }
        public bool HasNMethodMainIndex {
            get { return hasNMethodMainIndex; }
        }
        public uint NMethodMainIndex {
            get { return nMethodMainIndex_; }
            set { SetNMethodMainIndex(value); }
        }
        
		
        public void SetNMethodMainIndex(uint value) {
            hasNMethodMainIndex = true;
            nMethodMainIndex_ = value;
        }
        public bool HasNSkillDirection {
            get { return hasNSkillDirection; }
        }
        public uint NSkillDirection {
            get { return nSkillDirection_; }
            set { SetNSkillDirection(value); }
        }
        
		
        public void SetNSkillDirection(uint value) {
            hasNSkillDirection = true;
            nSkillDirection_ = value;
        }
        public bool HasWSkillTargetID {
            get { return hasWSkillTargetID; }
        }
        public uint WSkillTargetID {
            get { return wSkillTargetID_; }
            set { SetWSkillTargetID(value); }
        }
        
		
        public void SetWSkillTargetID(uint value) {
            hasWSkillTargetID = true;
            wSkillTargetID_ = value;
        }
        
        #endregion
        
        /// <summary>
        /// Each of the five fields adds one tag byte plus its varint length, and only when flagged.
        /// For example, a message with just WID = 1 and NMethodGroupID = 1 sizes to (1 + 1) + (1 +
        /// 1) = 4 bytes.
        /// </summary>
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasWID) {
                size += pb::CodedOutputStream.ComputeUInt32Size(1, WID);
            }
            if (HasNMethodGroupID) {
                size += pb::CodedOutputStream.ComputeUInt32Size(2, NMethodGroupID);
            }
            if (HasNMethodMainIndex) {
                size += pb::CodedOutputStream.ComputeUInt32Size(3, NMethodMainIndex);
            }
            if (HasNSkillDirection) {
                size += pb::CodedOutputStream.ComputeUInt32Size(4, NSkillDirection);
            }
            if (HasWSkillTargetID) {
                size += pb::CodedOutputStream.ComputeUInt32Size(5, WSkillTargetID);
            }
            memoizedSerializedSize = size;
            return size;
        }

		
        /// <summary>
        /// The write order 1 to 5 matches the order in which SerializedSize counts the fields.
        /// </summary>
        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasWID) {
                output.WriteUInt32(1, WID);
            }
            if (HasNMethodGroupID) {
                output.WriteUInt32(2, NMethodGroupID);
            }
            if (HasNMethodMainIndex) {
                output.WriteUInt32(3, NMethodMainIndex);
            }
            if (HasNSkillDirection) {
                output.WriteUInt32(4, NSkillDirection);
            }
            if (HasWSkillTargetID) {
                output.WriteUInt32(5, WSkillTargetID);
            }
        }
        /// <summary>
        /// Tags 32 and 40 are fields 4 and 5 as varints (4 &lt;&lt; 3 and 5 &lt;&lt; 3). The other
        /// cases match the request message's layout except that field 1 here is WID.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            global::HotfixCore.GC_Use_Skill _this = (global::HotfixCore.GC_Use_Skill)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: { 
                        return _this;
                    }
                    case 8: {
                        _this.WID = input.ReadUInt32();
                        break;
                    }
                    case 16: {
                        _this.NMethodGroupID = input.ReadUInt32();
                        break;
                    }
                    case 24: {
                        _this.NMethodMainIndex = input.ReadUInt32();
                        break;
                    }
                    case 32: {
                        _this.NSkillDirection = input.ReadUInt32();
                        break;
                    }
                    case 40: {
                        _this.WSkillTargetID = input.ReadUInt32();
                        break;
                    }
                }
            }
        }
        
        
        /// <summary>
        /// The method indices, direction and target are optional here; only the first two fields
        /// decide the result.
        /// </summary>
        public override bool IsInitialized() {
            if (!hasWID) return false;
            if (!hasNMethodGroupID) return false;
            return true;
        }
        
        /// <summary>
        /// All five flags are reset before release, so none of the previous reply's optional fields
        /// reappear on reuse.
        /// </summary>
        public override void ResetAndRecycle()
        {
            hasWID = false;
            hasNMethodGroupID = false;
            hasNMethodMainIndex = false;
            hasNSkillDirection = false;
            hasWSkillTargetID = false;
            memoizedSerializedSize = -1;
            //Recycle Message
            GameManager.GC_Use_SkillPool.Release(this);
        }
    }
    /// <summary>
    /// 帮派主界面消息
    /// </summary> 
    [System.Serializable]
    public class CG_TongMain_OperateMsg : PacketDistributed {
		/// <summary>
		/// NMsg_op_Type is stored as a plain int, so this enum only gives a name to the value 1.
		/// MergeFrom accepts any int32.
		/// </summary>
		public enum Msg_Operate_type {
			TongMian_Msg_CreateTong = 1,
		}
        #region Fields	
        public const int nMsg_op_TypeFieldNumber = 1;
        private bool hasNMsg_op_Type;
        private int nMsg_op_Type_;
        public const int nSrcCharIDFieldNumber = 2;
        private bool hasNSrcCharID;
        private long nSrcCharID_;
        public const int nCharIDFieldNumber = 3;
        /// <summary>
        /// Repeated field 3 has no has-flag; it is present on the wire only when the list is
        /// non-empty. The list is created once per instance and emptied by ResetAndRecycle rather
        /// than replaced.
        /// </summary>
        private PopsicleList<long> nCharID_ = new PopsicleList<long>();
        public const int szNameFieldNumber = 4;
        private bool hasSzName;
        /// <summary>
        /// Text-like fields hold raw bytes and default to ByteString.Empty. The has-flag, not
        /// emptiness, decides whether the field is written, so an explicitly set empty value is
        /// still sent.
        /// </summary>
        private ByteString szName_ = ByteString.Empty;
        public const int szNoteFieldNumber = 5;
        private bool hasSzNote;
        private ByteString szNote_ = ByteString.Empty;
        public const int nIconFieldNumber = 6;
        private bool hasNIcon;
        private int nIcon_;
        public const int szDeclarationFieldNumber = 7;
        private bool hasSzDeclaration;
        private ByteString szDeclaration_ = ByteString.Empty;
        public const int nVersionFlagFieldNumber = 8;
        private bool hasNVersionFlag;
        private uint nVersionFlag_;
        private int memoizedSerializedSize = -1;
        
        #endregion
        
        public CG_TongMain_OperateMsg(){}
        
        #region Properties	
        public bool HasNMsg_op_Type {
            get { return hasNMsg_op_Type; }
        }
        public int NMsg_op_Type {
            get { return nMsg_op_Type_; }
            set { SetNMsg_op_Type(value); }
        }
        
		
        public void SetNMsg_op_Type(int value) {
            hasNMsg_op_Type = true;
            nMsg_op_Type_ = value;
        }
        public bool HasNSrcCharID {
            get { return hasNSrcCharID; }
        }
        public long NSrcCharID {
            get { return nSrcCharID_; }
            set { SetNSrcCharID(value); }
        }
        
		
        public void SetNSrcCharID(long value) {
            hasNSrcCharID = true;
            nSrcCharID_ = value;
        }
         
        /// <summary>
        /// Returns the instance's own list object, so callers see later additions and
        /// ResetAndRecycle's clearing.
        /// </summary>
        public IList<long> nCharIDList {
            get { return nCharID_; }
        }
        public int nCharIDCount {
            get { return nCharID_.Count; }
        }
        public long GetNCharID(int index) {
            return nCharID_[index];
        }
        

        
		
        /// <summary>
        /// MergeFrom appends through this method too, so IDs read from the stream are added after
        /// any already present.
        /// </summary>
        public void AddNCharID(long value) {
            nCharID_.Add(value);
        }
        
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
        public bool HasSzNote {
            get { return hasSzNote; }
        }
        public ByteString SzNote {
            get { return szNote_; }
            set { SetSzNote(value); }
        }
        
		
        public void SetSzNote(ByteString value) {
            hasSzNote = true;
            szNote_ = value;
        }
        public bool HasNIcon {
            get { return hasNIcon; }
        }
        public int NIcon {
            get { return nIcon_; }
            set { SetNIcon(value); }
        }
        
		
        public void SetNIcon(int value) {
            hasNIcon = true;
            nIcon_ = value;
        }
        public bool HasSzDeclaration {
            get { return hasSzDeclaration; }
        }
        public ByteString SzDeclaration {
            get { return szDeclaration_; }
            set { SetSzDeclaration(value); }
        }
        
		
        public void SetSzDeclaration(ByteString value) {
            hasSzDeclaration = true;
            szDeclaration_ = value;
        }
        public bool HasNVersionFlag {
            get { return hasNVersionFlag; }
        }
        public uint NVersionFlag {
            get { return nVersionFlag_; }
            set { SetNVersionFlag(value); }
        }
        
		
        public void SetNVersionFlag(uint value) {
            hasNVersionFlag = true;
            nVersionFlag_ = value;
        }
        
        #endregion
        
        /// <summary>
        /// Example: an operation type of 1 and a source ID of 42 give (1 + 1) + (1 + 1) = 4 bytes.
        /// A negative source ID would take 10 value bytes instead of 1.
        /// </summary>
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasNMsg_op_Type) {
                size += pb::CodedOutputStream.ComputeInt32Size(1, NMsg_op_Type);
            }
            if (HasNSrcCharID) {
                size += pb::CodedOutputStream.ComputeInt64Size(2, NSrcCharID);
            }
            {
                // Element values are sized first without tags. Then one tag byte is added per
                // element, because field 3 as a varint has tag 24, which fits in a single byte.
                // Two IDs, 5 and 1000, give 1 + 2 value bytes plus 2 tag bytes = 5. An empty list
                // adds 0.
                int dataSize = 0;
                foreach (long element in nCharIDList) {
                    dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
                }
                size += dataSize;
                size += 1 * nCharID_.Count;
            }
            if (HasSzName) {
                size += pb::CodedOutputStream.ComputeBytesSize(4, SzName);
            }
            if (HasSzNote) {
                size += pb::CodedOutputStream.ComputeBytesSize(5, SzNote);
            }
            if (HasNIcon) {
                size += pb::CodedOutputStream.ComputeInt32Size(6, NIcon);
            }
            if (HasSzDeclaration) {
                size += pb::CodedOutputStream.ComputeBytesSize(7, SzDeclaration);
            }
            if (HasNVersionFlag) {
                size += pb::CodedOutputStream.ComputeUInt32Size(8, NVersionFlag);
            }
            memoizedSerializedSize = size;
            return size;
        }

		
        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasNMsg_op_Type) {
                output.WriteInt32(1, NMsg_op_Type);
            }
            if (HasNSrcCharID) {
                output.WriteInt64(2, NSrcCharID);
            }
            // Each ID is written with its own tag, one after another rather than as a packed
            // block. This matches the one-tag-byte-per-element count in SerializedSize and the
            // per-element case 24 in MergeFrom.
            if (nCharID_.Count > 0) {
                foreach (long i in nCharIDList) {
                    output.WriteInt64(3, i);
                }
            }
            if (HasSzName) {
                output.WriteBytes(4, SzName);
            }
            if (HasSzNote) {
                output.WriteBytes(5, SzNote);
            }
            if (HasNIcon) {
                output.WriteInt32(6, NIcon);
            }
            if (HasSzDeclaration) {
                output.WriteBytes(7, SzDeclaration);
            }
            if (HasNVersionFlag) {
                output.WriteUInt32(8, NVersionFlag);
            }
        }
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            global::HotfixCore.CG_TongMain_OperateMsg _this = (global::HotfixCore.CG_TongMain_OperateMsg)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: { 
                        return _this;
                    }
                    case 8: {
                        _this.NMsg_op_Type = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        _this.NSrcCharID = input.ReadInt64();
                        break;
                    }
                    // Each tag-24 entry appends one ID, so IDs arrive in stream order and
                    // duplicates are kept.
                    case 24: {
                        _this.AddNCharID(input.ReadInt64());
                        break;
                    }
                    // Tag 34 is field 4 with wire type 2 (length-delimited): 4 << 3 | 2. Tags 42
                    // and 58 likewise carry fields 5 and 7 as bytes, and ReadBytes consumes the
                    // length prefix.
                    case 34: {
                        _this.SzName = input.ReadBytes();
                        break;
                    }
                    case 42: {
                        _this.SzNote = input.ReadBytes();
                        break;
                    }
                    case 48: {
                        _this.NIcon = input.ReadInt32();
                        break;
                    }
                    case 58: {
                        _this.SzDeclaration = input.ReadBytes();
                        break;
                    }
                    case 64: {
                        _this.NVersionFlag = input.ReadUInt32();
                        break;
                    }
                }
            }
        }
        
        
        /// <summary>
        /// Only the operation type is required; every other field, including the ID list, may be
        /// absent.
        /// </summary>
        public override bool IsInitialized() {
            if (!hasNMsg_op_Type) return false;
            return true;
        }
        
        /// <summary>
        /// The ID list is emptied here. The ByteString and numeric fields keep their last contents,
        /// but they are no longer written once their flags are clear.
        /// </summary>
        public override void ResetAndRecycle()
        {
            hasNMsg_op_Type = false;
            hasNSrcCharID = false;
            nCharID_.Clear();
            hasSzName = false;
            hasSzNote = false;
            hasNIcon = false;
            hasSzDeclaration = false;
            hasNVersionFlag = false;
            memoizedSerializedSize = -1;
            //Recycle Message
            GameManager.CG_TongMain_OperateMsgPool.Release(this);
        }
    }

    #endregion
}
