/*
 * Defines four message classes derived from PacketDistributed that encode and decode themselves in
 * protocol buffer wire format using Google.ProtocolBuffers streams. Each setter stores a value and
 * raises a presence flag. SerializedSize sums the encoded sizes of flagged fields and caches the
 * total. WriteTo emits those fields in field-number order, and MergeFrom reads tags until the
 * input ends. ResetAndRecycle lowers the flags, drops the cached size and releases the instance to
 * a GameManager pool. GC_Tong_ALLApply nests GC_Tong_ApplyInfo entries as length-delimited
 * sub-messages and recycles them along with itself.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;


/// <summary>
/// Every field pairs a has-flag with a backing value, and only flagged fields reach SerializedSize
/// and WriteTo, so values left behind after ResetAndRecycle are never encoded.
/// </summary>
[Serializable]
public class GC_Tong_ApplyInfo : PacketDistributed {
    #region Fields
    /// <summary>
    /// The field numbers here match the numbers passed to the Compute and Write calls, and they
    /// appear in the MergeFrom tags as the field number shifted left three bits plus the wire type.
    /// </summary>
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private long nCharID_;
    
    public const int nTypeFieldNumber = 2;
    private bool hasNType;
    private int nType_;
    
    public const int szNameFieldNumber = 3;
    private bool hasSzName;
    /// <summary>
    /// Starts as the empty byte string, so SzName returns a non-null value even before anything is
    /// set.
    /// </summary>
    private Google.ProtocolBuffers.ByteString szName_ = Google.ProtocolBuffers.ByteString.Empty;
    
    public const int nLevelFieldNumber = 4;
    private bool hasNLevel;
    private int nLevel_;
    
    public const int nVIPFieldNumber = 5;
    private bool hasNVIP;
    private int nVIP_;
    
    public const int nFightsFieldNumber = 6;
    private bool hasNFights;
    private int nFights_;
    
    public const int nProfessionFieldNumber = 7;
    private bool hasNProfession;
    private int nProfession_; 
    /// <summary>
    /// A value of -1 marks the cached size as not yet computed; SerializedSize fills it, and only
    /// ResetAndRecycle sets it back, because the setters leave it untouched.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion


    public GC_Tong_ApplyInfo() {
    }
    
    public bool HasNCharID {
      get { return hasNCharID; }
    }

    public long NCharID {
      get { return nCharID_; }
      set { SetNCharID(value); }
    }
    
    /// <summary>
    /// Setting a value also marks the field present, so even a zero is then written, because
    /// presence rather than the value decides what is encoded.
    /// </summary>
    public void SetNCharID(long value) {
      hasNCharID = true;
      nCharID_ = value;
    }
    
    public bool HasNType {
      get { return hasNType; }
    }

    public int NType {
      get { return nType_; }
      set { SetNType(value); }
    }
    
    public void SetNType(int value) {
      hasNType = true;
      nType_ = value;
    }
    
    public bool HasSzName {
      get { return hasSzName; }
    }

    public Google.ProtocolBuffers.ByteString SzName {
      get { return szName_; }
      set { SetSzName(value); }
    }
    
    public void SetSzName(Google.ProtocolBuffers.ByteString value) {
      hasSzName = true;
      szName_ = value;
    }
    
    public bool HasNLevel {
      get { return hasNLevel; }
    }

    public int NLevel {
      get { return nLevel_; }
      set { SetNLevel(value); }
    }
    
    public void SetNLevel(int value) {
      hasNLevel = true;
      nLevel_ = value;
    }
    
    public bool HasNVIP {
      get { return hasNVIP; }
    }

    public int NVIP {
      get { return nVIP_; }
      set { SetNVIP(value); }
    }
    
    public void SetNVIP(int value) {
      hasNVIP = true;
      nVIP_ = value;
    }
    
    public bool HasNFights {
      get { return hasNFights; }
    }
    
    public int NFights {
      get { return nFights_; }
      set { SetNFights(value); }
    }
    
    public void SetNFights(int value) {
      hasNFights = true;
      nFights_ = value;
    }
    
    public bool HasNProfession {
      get { return hasNProfession; }
    }

    public int NProfession {
      get { return nProfession_; }
      set { SetNProfession(value); }
    }
    
    public void SetNProfession(int value) {
      hasNProfession = true;
      nProfession_ = value;
    }
    
    
    /// <summary>
    /// Returns the cached byte count when there is one, otherwise adds up the tag-plus-value size
    /// of each present field and caches the total. Example: with only NCharID = 100 and NType = 2
    /// set, each takes one tag byte and one varint byte, giving 4.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasNCharID) {
          // int64 is written as a varint, so large or negative IDs can take up to 10 value bytes
          // plus the tag.
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, NCharID);
        }
        if (HasNType) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, NType);
        }
        if (HasSzName) {
          // A bytes field costs its tag, a varint length prefix and the raw bytes, so a 5-byte
          // name takes 1 + 1 + 5 = 7.
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(3, SzName);
        }
        if (HasNLevel) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, NLevel);
        }
        if (HasNVIP) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, NVIP);
        }
        if (HasNFights) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, NFights);
        }
        if (HasNProfession) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(7, NProfession);
        }
        memoizedSerializedSize = size;
        return size;
    }
    
    /// <summary>
    /// Writes the present fields in ascending field-number order, the same set SerializedSize
    /// measured.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = this.SerializedSize();
      if (HasNCharID) {
        output.WriteInt64(1, NCharID);
      }
      if (HasNType) {
        output.WriteInt32(2, NType);
      }
      if (HasSzName) {
        output.WriteBytes(3, SzName);
      }
      if (HasNLevel) {
        output.WriteInt32(4, NLevel);
      }
      if (HasNVIP) {
        output.WriteInt32(5, NVIP);
      }
      if (HasNFights) {
        output.WriteInt32(6, NFights);
      }
      if (HasNProfession) {
        output.WriteInt32(7, NProfession);
      }
    }
    
    /// <summary>
    /// Reads tags until ReadTag yields 0 at the end of input, storing each known field through its
    /// property so the presence flag is set too; a field seen twice keeps its last value. The
    /// target is the _base argument cast to this type, not necessarily the instance the method is
    /// called on.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GC_Tong_ApplyInfo _this = (GC_Tong_ApplyInfo)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            break;
          }
          // Tag 8 is field 1 with wire type 0 (varint): 1 << 3 | 0.
          case 8: {
            _this.NCharID = input.ReadInt64();
            break;
          }
          case 16: {
            _this.NType = input.ReadInt32();
            break;
          }
          // Tag 26 is field 3 with wire type 2 (length-delimited): 3 << 3 | 2.
          case 26: {
            _this.SzName = input.ReadBytes();
            break;
          }
          case 32: {
            _this.NLevel = input.ReadInt32();
            break;
          }
          case 40: {
            _this.NVIP = input.ReadInt32();
            break;
          }
          case 48: {
            _this.NFights = input.ReadInt32();
            break;
          }
          case 56: {
            _this.NProfession = input.ReadInt32();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Only NCharID is required; the other six fields may be absent.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasNCharID) return false;
        return true;
    }
    
    /// <summary>
    /// Clears the presence flags and the cached size but not the stored values, so getters still
    /// return the old data while the Has properties report false; then it hands the instance to the
    /// pool.
    /// </summary>
    public override void ResetAndRecycle() {
      hasNCharID = false;
      hasNType = false;
      hasSzName = false;
      hasNLevel = false;
      hasNVIP = false;
      hasNFights = false;
      hasNProfession = false;
      memoizedSerializedSize = -1;

      GameManager.GC_Tong_ApplyInfoPool.Release(this); 
    }
}
[Serializable]
public class GC_Tong_ALLApply : PacketDistributed {
    #region Fields
    public const int nTongIDFieldNumber = 1;
    private bool hasNTongID;
    private int nTongID_;
    
    public const int nApplyInfoFieldNumber = 2;
    /// <summary>
    /// A repeated sub-message list. Entries arrive through AddNApplyInfo or MergeFrom, and
    /// ResetAndRecycle recycles them together with this message.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<global::GC_Tong_ApplyInfo> nApplyInfo_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::GC_Tong_ApplyInfo>();
    
    public const int nListApply_VersionFlagFieldNumber = 3;
    private bool hasNListApply_VersionFlag;
    private uint nListApply_VersionFlag_;    
    private int memoizedSerializedSize = -1;
    #endregion 

    public GC_Tong_ALLApply() {
    }
    
    public bool HasNTongID {
      get { return hasNTongID; }
    }

    public int NTongID {
      get { return nTongID_; }
      set { SetNTongID(value); }
    }
    
    public void SetNTongID(int value) {
      hasNTongID = true;
      nTongID_ = value;
    }
    
      /// <summary>
      /// Returns the backing list itself, so callers who add or clear through it change this
      /// message directly.
      /// </summary>
      public System.Collections.Generic.IList<global::GC_Tong_ApplyInfo> nApplyInfoList {
      get { return nApplyInfo_; }
    }
    public int nApplyInfoCount {
      get { return nApplyInfo_.Count; }
    }
    public global::GC_Tong_ApplyInfo GetNApplyInfo(int index) {
        return nApplyInfo_[index];
    }  
    /// <summary>
    /// Appends with no null check, and whatever is added here is later recycled by this message's
    /// ResetAndRecycle.
    /// </summary>
    public void AddNApplyInfo(global::GC_Tong_ApplyInfo value) {
      nApplyInfo_.Add(value);
    }
    
    public bool HasNListApply_VersionFlag {
      get { return hasNListApply_VersionFlag; }
    }

    public uint NListApply_VersionFlag {
      get { return nListApply_VersionFlag_; }
      set { SetNListApply_VersionFlag(value); }
    }
    
    public void SetNListApply_VersionFlag(uint value) {
      hasNListApply_VersionFlag = true;
      nListApply_VersionFlag_ = value;
    }
    
    /// <summary>
    /// Each ApplyInfo entry costs one tag byte for field 2, a varint holding the entry's size and
    /// the entry's bytes. Example: an entry with only NCharID = 100 measures 2 bytes, so it adds 1
    /// + 1 + 2 = 4. This also fills each entry's own cached size.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasNTongID) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, NTongID);
        }
        foreach (global::GC_Tong_ApplyInfo element in nApplyInfoList) {
          int elementSize = element.SerializedSize();
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2)
                  + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) elementSize) + elementSize;
        }
        if (HasNListApply_VersionFlag) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, NListApply_VersionFlag);
        }
        memoizedSerializedSize = size;
        return size;
    }
    
    /// <summary>
    /// Each entry is written as tag, length prefix and body; the prefix comes from the entry's
    /// SerializedSize, which has to equal what element.WriteTo then emits for a reader to find the
    /// next field.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = this.SerializedSize();
      if (HasNTongID) {
        output.WriteInt32(1, NTongID);
      }
      foreach (global::GC_Tong_ApplyInfo element in nApplyInfoList) {
        output.WriteTag(2, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasNListApply_VersionFlag) {
        output.WriteUInt32(3, NListApply_VersionFlag);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GC_Tong_ALLApply _this = (GC_Tong_ALLApply)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
           break;
          }
          case 8: {
            _this.NTongID = input.ReadInt32();
            break;
          }
          case 18: {
            // Tag 18 (field 2, wire type 2) takes a fresh ApplyInfo from CreatePacket, fills it
            // from the embedded length-delimited bytes and appends it, so repeated merges add
            // entries rather than replacing them.
            global::GC_Tong_ApplyInfo subBuilder = (global::GC_Tong_ApplyInfo)CreatePacket(MessageID.PACKET_GC_TONG_APPLYINFO);
            input.ReadMessage(subBuilder);
            _this.AddNApplyInfo(subBuilder);
            break;
          }
          // Tag 24 is field 3 as a varint, read as an unsigned 32-bit value.
          case 24: {
            _this.NListApply_VersionFlag = input.ReadUInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Requires NTongID and also every nested entry to report itself initialized, so one entry
    /// missing NCharID fails the whole message.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasNTongID) return false;
        foreach (global::GC_Tong_ApplyInfo element in nApplyInfoList) {
          if (!element.IsInitialized()) return false;
        }
        return true;
    }
    
    /// <summary>
    /// Recycles each nested entry before the list is cleared, since the list holds this message's
    /// references to them; null slots are skipped.
    /// </summary>
    public override void ResetAndRecycle() {
      hasNTongID = false;
      foreach (global::GC_Tong_ApplyInfo element in nApplyInfoList) {
          if (element != null)
          {
              element.ResetAndRecycle();
          }
      }
      // Clearing after the loop keeps the enumeration valid, because clearing inside the foreach
      // would modify the list while it is being enumerated.
      nApplyInfoList.Clear();
      hasNListApply_VersionFlag = false;
      memoizedSerializedSize = -1;
      GameManager.GC_Tong_ALLApplyPool.Release(this);
    }
}
[Serializable]
public class CG_Teleport_Trigger : PacketDistributed {
    #region Fields
    public const int teleportIDFieldNumber = 1;
    private bool hasTeleportID;
    private int teleportID_;    
    private int memoizedSerializedSize = -1;
    #endregion
    
    public CG_Teleport_Trigger() {
    }
    
    public bool HasTeleportID {
      get { return hasTeleportID; }
    }

    public int TeleportID {
      get { return teleportID_; }
      set { SetTeleportID(value); }
    }
    
    public void SetTeleportID(int value) {
      hasTeleportID = true;
      teleportID_ = value;
    }
    
    /// <summary>
    /// TeleportID is the only field, so the size is 0 when it is unset, otherwise one tag byte plus
    /// its varint; for example, TeleportID = 50 gives 2 bytes.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasTeleportID) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, TeleportID);
        }
        memoizedSerializedSize = size;
        return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = this.SerializedSize();
      if (HasTeleportID) {
        output.WriteInt32(1, TeleportID);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CG_Teleport_Trigger _this = (CG_Teleport_Trigger)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
           break;
          }
          case 8: {
            _this.TeleportID = input.ReadInt32();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// TeleportID is required, so an instance without it reports itself uninitialized.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasTeleportID) return false;
        return true;
    }
    
    /// <summary>
    /// Follows the same order as the other messages: the flag and the cached size are cleared
    /// before the pool receives the instance.
    /// </summary>
    public override void ResetAndRecycle() {
      hasTeleportID = false;
      memoizedSerializedSize = -1;
      GameManager.CG_Teleport_TriggerPool.Release(this);
    }
}
[Serializable]
public class GC_SceneNotify : PacketDistributed {

    #region Enums
    /// <summary>
    /// NotifyType is stored as a plain int, so comparing it with these values needs a cast.
    /// </summary>
    public enum TYPE {
      LINE_INFO = 0,
      LINE_FULL = 1,
      ACTIVITY = 2,
      Scene_PlayCameraAnim = 3,
    }
    
    /// <summary>
    /// Numeric values for the int ActivityType field; as with TYPE, a cast is needed to compare.
    /// </summary>
    public enum SCENE_ACTIVITY_TYPE {
      NONE_ACTIVITY = 0,
      TONGWAR_ACTIVITY = 1,
      TONGWAR_Begin = 2,
      TONGWAR_End = 3,
    }
    #endregion
    #region Fields
    public const int NotifyTypeFieldNumber = 1;
    private bool hasNotifyType;
    private int NotifyType_;
    
    public const int lineIndexFieldNumber = 2;
    /// <summary>
    /// Repeated int fields are written unpacked, with each element carrying its own tag instead of
    /// sharing one packed block.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<int> lineIndex_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();
    
    public const int lineUniqIDFieldNumber = 3;
    private Google.ProtocolBuffers.Collections.PopsicleList<int> lineUniqID_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();
    
    public const int IsTongDenoFieldNumber = 4;
    private bool hasIsTongDeno;
    private int IsTongDeno_;
    
    public const int activityTypeFieldNumber = 5;
    private bool hasActivityType;
    private int activityType_;
    
    public const int nData1FieldNumber = 6;
    private bool hasNData1;
    private int nData1_;

    public const int nData2FieldNumber = 7;
    private bool hasNData2;
    private int nData2_;    
    private int memoizedSerializedSize = -1;
    #endregion 
    public GC_SceneNotify() {
    }
    
    public bool HasNotifyType {
      get { return hasNotifyType; }
    }

    public int NotifyType {
      get { return NotifyType_; }
      set { SetNotifyType(value); }
    }
    
    public void SetNotifyType(int value) {
      hasNotifyType = true;
      NotifyType_ = value;
    }
    
    public System.Collections.Generic.IList<int> lineIndexList {
      get { return lineIndex_; }
    }
    public int lineIndexCount {
      get { return lineIndex_.Count; }
    }
    public int GetLineIndex(int index) {
        return lineIndex_[index];
    }  
    public void AddLineIndex(int value) {
      lineIndex_.Add(value);
    }
    
    public System.Collections.Generic.IList<int> lineUniqIDList {
      get { return lineUniqID_; }
    }
    public int lineUniqIDCount {
      get { return lineUniqID_.Count; }
    }
    public int GetLineUniqID(int index) {
        return lineUniqID_[index];
    }  
    public void AddLineUniqID(int value) {
      lineUniqID_.Add(value);
    }
    
    public bool HasIsTongDeno {
      get { return hasIsTongDeno; }
    }

    public int IsTongDeno {
      get { return IsTongDeno_; }
      set { SetIsTongDeno(value); }
    }
    
    public void SetIsTongDeno(int value) {
      hasIsTongDeno = true;
      IsTongDeno_ = value;
    }
    
    public bool HasActivityType {
      get { return hasActivityType; }
    }

    public int ActivityType {
      get { return activityType_; }
      set { SetActivityType(value); }
    }
    
    public void SetActivityType(int value) {
      hasActivityType = true;
      activityType_ = value;
    }

    public bool HasNData1 {
      get { return hasNData1; }
    }
    
    public int NData1 {
      get { return nData1_; }
      set { SetNData1(value); }
    }
    
    public void SetNData1(int value) {
      hasNData1 = true;
      nData1_ = value;
    }
    
    public bool HasNData2 {
      get { return hasNData2; }
    }
    
    public int NData2 {
      get { return nData2_; }
      set { SetNData2(value); }
    }
    
    public void SetNData2(int value) {
      hasNData2 = true;
      nData2_ = value;
    }
    /// <summary>
    /// Scalar fields count only when flagged, but the two repeated lists always count, adding
    /// nothing when they are empty.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (HasNotifyType) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, NotifyType);
        }
        {
          // The element sizes exclude tags, and fields 2 and 3 each need a one-byte tag per
          // element, which is why Count is added. Example: lineIndex {5, 300} costs 1 + 2 data
          // bytes plus 2 tag bytes = 5. A negative element takes 10 data bytes.
          int sumLineIndex = 0;
          foreach (int element in lineIndexList) {
            sumLineIndex += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(element);
          }
          size += sumLineIndex;
          size += lineIndex_.Count;
        }
        {
          int sumLineUniqID = 0;
          foreach (int element in lineUniqIDList) {
            sumLineUniqID += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(element);
          }
          size += sumLineUniqID;
          size += lineUniqID_.Count;
        }
        if (HasIsTongDeno) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, IsTongDeno);
        }
        if (HasActivityType) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, ActivityType);
        }
        if (HasNData1) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, NData1);
        }
        if (HasNData2) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(7, NData2);
        }
        memoizedSerializedSize = size;
        return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = this.SerializedSize();
      if (HasNotifyType) {
        output.WriteInt32(1, NotifyType);
      }
      // The Count check only skips an empty loop, and an empty list writes nothing, matching its
      // zero contribution to the size.
      if (lineIndex_.Count > 0) {
        for (int i = 0; i < lineIndex_.Count; i++) {
          output.WriteInt32(2, lineIndex_[i]);
        }
      }
      if (lineUniqID_.Count > 0) {
        for (int i = 0; i < lineUniqID_.Count; i++) {
          output.WriteInt32(3, lineUniqID_[i]);
        }
      }
      if (HasIsTongDeno) {
        output.WriteInt32(4, IsTongDeno);
      }
      if (HasActivityType) {
        output.WriteInt32(5, ActivityType);
      }
      if (HasNData1) {
        output.WriteInt32(6, NData1);
      }
      if (HasNData2) {
        output.WriteInt32(7, NData2);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GC_SceneNotify _this = (GC_SceneNotify)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            break;
          }
          case 8: {
            _this.NotifyType = input.ReadInt32();
            break;
          }
          case 16: {
            // Each tag 16 or 24 appends one element, so input order is preserved, and merging into
            // a non-empty list extends it.
            _this.AddLineIndex(input.ReadInt32());
            break;
          }
          case 24: {
            _this.AddLineUniqID(input.ReadInt32());
            break;
          }
          case 32: {
            _this.IsTongDeno = input.ReadInt32();
            break;
          }
          case 40: {
            _this.ActivityType = input.ReadInt32();
            break;
          }
          case 48: {
            _this.NData1 = input.ReadInt32();
            break;
          }
          case 56: {
            _this.NData2 = input.ReadInt32();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Only NotifyType is required; both lists may be empty.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasNotifyType) return false;
        return true;
    }
    /// <summary>
    /// The lists are emptied here, while the scalar values stay behind unflagged, as in the other
    /// messages.
    /// </summary>
    public override void ResetAndRecycle() {
      hasNotifyType = false;
      lineIndexList.Clear();

      lineUniqIDList.Clear();

      hasIsTongDeno = false;
      hasActivityType = false;
      hasNData1 = false;
      hasNData2 = false;
      memoizedSerializedSize = -1;
      GameManager.GC_SceneNotifyPool.Release(this);
    }
}
