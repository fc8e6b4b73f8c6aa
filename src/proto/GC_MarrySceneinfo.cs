/*
 * Describes one entry of a scene list with twelve fields: a uint64 MarryId, uint32 scene, table
 * and level numbers, two uint64 character IDs, two names kept as raw bytes, two uint32 profession
 * values, a uint32 status and a uint32 create time. Each setter flips a presence flag, and
 * SerializedSize, WriteTo and MergeFrom all work through those flags in field-number order.
 * GC_MarrySceneList creates, fills, validates and recycles these objects as its repeated field 2,
 * so one missing field here makes the enclosing list invalid. ResetAndRecycle clears all twelve
 * flags and the cached size, then returns the instance to GameManager's pool.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
    
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace proto
{
  
  [global::System.Serializable]
  public class GC_MarrySceneinfo : PacketDistributed {
  
    #region Constructors and field initializers
    /// <summary>
    /// Size cache, with -1 meaning not computed. GC_MarrySceneList reads this size twice per
    /// element, once when summing and once when writing the length prefix. Both reads return the
    /// cached figure, so the element must not change between them.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GC_MarrySceneinfo() {
    }

    #endregion
    

    #region Properties
    public const int MarryIdFieldNumber = 1;
    private bool hasMarryId;
    private ulong MarryId_;
    public bool HasMarryId {
      get { return hasMarryId; }
    }
    public ulong MarryId {
      get { return MarryId_; }
      set { SetMarryId(value); }
    }
    public void SetMarryId(ulong value) {
        hasMarryId = true;
        MarryId_ = value;
    }
    
    public const int sceneIDFieldNumber = 2;
    private bool hasSceneID;
    private uint sceneID_;
    public bool HasSceneID {
      get { return hasSceneID; }
    }
    public uint SceneID {
      get { return sceneID_; }
      set { SetSceneID(value); }
    }
    public void SetSceneID(uint value) {
        hasSceneID = true;
        sceneID_ = value;
    }
    
    public const int sceneTableIDFieldNumber = 3;
    private bool hasSceneTableID;
    private uint sceneTableID_;
    public bool HasSceneTableID {
      get { return hasSceneTableID; }
    }
    public uint SceneTableID {
      get { return sceneTableID_; }
      set { SetSceneTableID(value); }
    }
    public void SetSceneTableID(uint value) {
        hasSceneTableID = true;
        sceneTableID_ = value;
    }
    
    public const int marryLevelIDFieldNumber = 4;
    private bool hasMarryLevelID;
    private uint marryLevelID_;
    public bool HasMarryLevelID {
      get { return hasMarryLevelID; }
    }
    public uint MarryLevelID {
      get { return marryLevelID_; }
      set { SetMarryLevelID(value); }
    }
    public void SetMarryLevelID(uint value) {
        hasMarryLevelID = true;
        marryLevelID_ = value;
    }
    
    public const int groomCharIDFieldNumber = 5;
    private bool hasGroomCharID;
    /// <summary>
    /// Character IDs are uint64 varints, so a large ID can take up to 10 bytes, plus one tag byte.
    /// </summary>
    private ulong groomCharID_;
    public bool HasGroomCharID {
      get { return hasGroomCharID; }
    }
    public ulong GroomCharID {
      get { return groomCharID_; }
      set { SetGroomCharID(value); }
    }
    public void SetGroomCharID(ulong value) {
        hasGroomCharID = true;
        groomCharID_ = value;
    }
    
    public const int brideCharIDFieldNumber = 6;
    private bool hasBrideCharID;
    private ulong brideCharID_;
    public bool HasBrideCharID {
      get { return hasBrideCharID; }
    }
    public ulong BrideCharID {
      get { return brideCharID_; }
      set { SetBrideCharID(value); }
    }
    public void SetBrideCharID(ulong value) {
        hasBrideCharID = true;
        brideCharID_ = value;
    }
    
    public const int groomNameFieldNumber = 7;
    private bool hasGroomName;
    /// <summary>
    /// Names are held as raw bytes. This class does no text encoding or decoding of them.
    /// </summary>
    private pb::ByteString groomName_ = pb::ByteString.Empty;
    public bool HasGroomName {
      get { return hasGroomName; }
    }
    public pb::ByteString GroomName {
      get { return groomName_; }
      set { SetGroomName(value); }
    }
    public void SetGroomName(pb::ByteString value) {
        hasGroomName = true;
        groomName_ = value;
    }
    
    public const int brideNameFieldNumber = 8;
    private bool hasBrideName;
    private pb::ByteString brideName_ = pb::ByteString.Empty;
    public bool HasBrideName {
      get { return hasBrideName; }
    }
    public pb::ByteString BrideName {
      get { return brideName_; }
      set { SetBrideName(value); }
    }
    public void SetBrideName(pb::ByteString value) {
        hasBrideName = true;
        brideName_ = value;
    }
    
    public const int groomProfessionFieldNumber = 9;
    private bool hasGroomProfession;
    private uint groomProfession_;
    public bool HasGroomProfession {
      get { return hasGroomProfession; }
    }
    public uint GroomProfession {
      get { return groomProfession_; }
      set { SetGroomProfession(value); }
    }
    public void SetGroomProfession(uint value) {
        hasGroomProfession = true;
        groomProfession_ = value;
    }
    
    public const int brideProfessionFieldNumber = 10;
    private bool hasBrideProfession;
    private uint brideProfession_;
    public bool HasBrideProfession {
      get { return hasBrideProfession; }
    }
    public uint BrideProfession {
      get { return brideProfession_; }
      set { SetBrideProfession(value); }
    }
    public void SetBrideProfession(uint value) {
        hasBrideProfession = true;
        brideProfession_ = value;
    }
    
    public const int statusFieldNumber = 11;
    private bool hasStatus;
    private uint status_;
    public bool HasStatus {
      get { return hasStatus; }
    }
    public uint Status {
      get { return status_; }
      set { SetStatus(value); }
    }
    public void SetStatus(uint value) {
        hasStatus = true;
        status_ = value;
    }
    
    public const int createTimeFieldNumber = 12;
    private bool hasCreateTime;
    /// <summary>
    /// CreateTime is uint32, so it holds values from 0 to 4,294,967,295. Its unit is not defined
    /// here.
    /// </summary>
    private uint createTime_;
    public bool HasCreateTime {
      get { return hasCreateTime; }
    }
    public uint CreateTime {
      get { return createTime_; }
      set { SetCreateTime(value); }
    }
    public void SetCreateTime(uint value) {
        hasCreateTime = true;
        createTime_ = value;
    }
    #endregion
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasMarryId) {
        // For a uint64 field, MarryId 1000 adds 1 tag byte + 2 varint bytes = 3. A value of 2^63
        // or more adds 1 + 10 = 11.
        size += pb::CodedOutputStream.ComputeUInt64Size(1, MarryId);
      }
      if (HasSceneID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, SceneID);
      }
      if (HasSceneTableID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, SceneTableID);
      }
      if (HasMarryLevelID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, MarryLevelID);
      }
      if (HasGroomCharID) {
        size += pb::CodedOutputStream.ComputeUInt64Size(5, GroomCharID);
      }
      if (HasBrideCharID) {
        size += pb::CodedOutputStream.ComputeUInt64Size(6, BrideCharID);
      }
      if (HasGroomName) {
        // Byte fields cost tag, length varint and content. A 12-byte name adds 1 + 1 + 12 = 14,
        // and a 200-byte name adds 1 + 2 + 200 = 203.
        size += pb::CodedOutputStream.ComputeBytesSize(7, GroomName);
      }
      if (HasBrideName) {
        size += pb::CodedOutputStream.ComputeBytesSize(8, BrideName);
      }
      if (HasGroomProfession) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, GroomProfession);
      }
      if (HasBrideProfession) {
        // Fields 10 to 12 pass the named constants, which equal 10, 11 and 12. Fields 1 to 9 use
        // literal numbers. Changing a number means editing the matching code in SerializedSize,
        // WriteTo and MergeFrom, where the case labels 80, 88 and 96 are literals that do not
        // follow the constants.
        size += pb::CodedOutputStream.ComputeUInt32Size(brideProfessionFieldNumber, BrideProfession);
      }
      if (HasStatus) {
        size += pb::CodedOutputStream.ComputeUInt32Size(statusFieldNumber, Status);
      }
      if (HasCreateTime) {
        size += pb::CodedOutputStream.ComputeUInt32Size(createTimeFieldNumber, CreateTime);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      // Writes follow the same field order and presence tests as SerializedSize, so the cached
      // size equals the bytes emitted. GC_MarrySceneList depends on this for its length prefix.
      int size = SerializedSize();
      if (HasMarryId) {
        output.WriteUInt64(1, MarryId);
      }
      if (HasSceneID) {
        output.WriteUInt32(2, SceneID);
      }
      if (HasSceneTableID) {
        output.WriteUInt32(3, SceneTableID);
      }
      if (HasMarryLevelID) {
        output.WriteUInt32(4, MarryLevelID);
      }
      if (HasGroomCharID) {
        output.WriteUInt64(5, GroomCharID);
      }
      if (HasBrideCharID) {
        output.WriteUInt64(6, BrideCharID);
      }
      if (HasGroomName) {
        output.WriteBytes(7, GroomName);
      }
      if (HasBrideName) {
        output.WriteBytes(8, BrideName);
      }
      if (HasGroomProfession) {
        output.WriteUInt32(9, GroomProfession);
      }
      if (HasBrideProfession) {
        output.WriteUInt32(brideProfessionFieldNumber, BrideProfession);
      }
      if (HasStatus) {
        output.WriteUInt32(statusFieldNumber, Status);
      }
      if (HasCreateTime) {
        output.WriteUInt32(createTimeFieldNumber, CreateTime);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // _base must be a GC_MarrySceneinfo, such as the instance GC_MarrySceneList creates for each
      // element. Decoded values are set on it.
      proto.GC_MarrySceneinfo _this = (proto.GC_MarrySceneinfo)_base;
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
            _this.MarryId = input.ReadUInt64();
            break;
          }
          case 16: {
            _this.SceneID = input.ReadUInt32();
            break;
          }
          case 24: {
            _this.SceneTableID = input.ReadUInt32();
            break;
          }
          case 32: {
            _this.MarryLevelID = input.ReadUInt32();
            break;
          }
          // Tags 40 and 48 are fields 5 and 6 with varint wire type (5 << 3, 6 << 3), read as
          // uint64.
          case 40: {
            _this.GroomCharID = input.ReadUInt64();
            break;
          }
          case 48: {
            _this.BrideCharID = input.ReadUInt64();
            break;
          }
          // Tags 58 and 66 are fields 7 and 8 with wire type 2 (7 << 3 | 2, 8 << 3 | 2). ReadBytes
          // consumes the length prefix and returns the whole byte string.
          case 58: {
            _this.GroomName = input.ReadBytes();
            break;
          }
          case 66: {
            _this.BrideName = input.ReadBytes();
            break;
          }
          // Tags 72, 80, 88 and 96 are fields 9 to 12, each equal to the field number times 8 with
          // varint wire type 0.
          case 72: {
            _this.GroomProfession = input.ReadUInt32();
            break;
          }
          case 80: {
            _this.BrideProfession = input.ReadUInt32();
            break;
          }
          case 88: {
            _this.Status = input.ReadUInt32();
            break;
          }
          case 96: {
            _this.CreateTime = input.ReadUInt32();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// All twelve fields are required. Any one missing makes this entry incomplete, and
    /// GC_MarrySceneList.IsInitialized then reports false too.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasMarryId) return false;
      if (!hasSceneID) return false;
      if (!hasSceneTableID) return false;
      if (!hasMarryLevelID) return false;
      if (!hasGroomCharID) return false;
      if (!hasBrideCharID) return false;
      if (!hasGroomName) return false;
      if (!hasBrideName) return false;
      if (!hasGroomProfession) return false;
      if (!hasBrideProfession) return false;
      if (!hasStatus) return false;
      if (!hasCreateTime) return false;
      return true;
    }

    /// <summary>
    /// Only the presence flags and the size cache are reset. Old values, including both byte
    /// strings, stay referenced until overwritten, but they are neither counted nor written while
    /// their flags are false.
    /// </summary>
    public override void ResetAndRecycle() {
      this.hasMarryId = false;
      this.hasSceneID = false;
      this.hasSceneTableID = false;
      this.hasMarryLevelID = false;
      this.hasGroomCharID = false;
      this.hasBrideCharID = false;
      this.hasGroomName = false;
      this.hasBrideName = false;
      this.hasGroomProfession = false;
      this.hasBrideProfession = false;
      this.hasStatus = false;
      this.hasCreateTime = false;
      this.memoizedSerializedSize = -1;

      // When this entry belongs to a GC_MarrySceneList, the list's ResetAndRecycle makes this
      // call. The entry therefore goes back to its pool together with the list and must not be
      // read afterwards.
      GameManager.GC_MarrySceneinfoPool.Release(this);
    }
  }
}

#endregion
    

#pragma warning restore 1591, 0612, 3021
