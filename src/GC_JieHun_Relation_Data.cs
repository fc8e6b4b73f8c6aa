/*
 * Holds one relation-data message of three 64-bit ids, two names, two 32-bit values, a byte-string
 * vow and a 32-bit time, and converts it to and from the protocol buffer wire format. Every field
 * is optional on the wire and guarded by a has-flag that its setter raises. SerializedSize sums
 * the flagged fields and caches the total. WriteTo emits them in the same order, and MergeFrom
 * sets them onto the object passed as _base. IsInitialized demands only MarryId. ResetAndRecycle
 * drops the flags and cached size before returning the object to GameManager's pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
[global::System.Serializable]
public class GC_JieHun_Relation_Data : PacketDistributed {
  /// <summary>
  /// Field 1, varint tag 8; the only field IsInitialized requires.
  /// </summary>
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

  public const int MyCharIDFieldNumber = 2;
  private bool hasMyCharID;
  private ulong MyCharID_;
  public bool HasMyCharID {
    get { return hasMyCharID; }
  }
  public ulong MyCharID {
    get { return MyCharID_; }
    set { SetMyCharID(value); }
  }
  public void SetMyCharID(ulong value) {
    hasMyCharID = true;
    MyCharID_ = value;
  }

  public const int MemberCharIDFieldNumber = 3;
  private bool hasMemberCharID;
  private ulong MemberCharID_;
  public bool HasMemberCharID {
    get { return hasMemberCharID; }
  }
  public ulong MemberCharID {
    get { return MemberCharID_; }
    set { SetMemberCharID(value); }
  }
  public void SetMemberCharID(ulong value) {
    hasMemberCharID = true;
    MemberCharID_ = value;
  }

  public const int MynameFieldNumber = 4;
  private bool hasMyname;
  /// <summary>
  /// Names are kept as raw bytes; this class applies no text encoding to them.
  /// </summary>
  private pb::ByteString Myname_ = pb::ByteString.Empty;
  public bool HasMyname {
    get { return hasMyname; }
  }
  public pb::ByteString Myname {
    get { return Myname_; }
    set { SetMyname(value); }
  }
  public void SetMyname(pb::ByteString value) {
    hasMyname = true;
    Myname_ = value;
  }

  public const int MembernameFieldNumber = 5;
  private bool hasMembername;
  private pb::ByteString Membername_ = pb::ByteString.Empty;
  public bool HasMembername {
    get { return hasMembername; }
  }
  public pb::ByteString Membername {
    get { return Membername_; }
    set { SetMembername(value); }
  }
  public void SetMembername(pb::ByteString value) {
    hasMembername = true;
    Membername_ = value;
  }

  public const int MyposeFieldNumber = 6;
  private bool hasMypose;
  private uint Mypose_;
  public bool HasMypose {
    get { return hasMypose; }
  }
  public uint Mypose {
    get { return Mypose_; }
    set { SetMypose(value); }
  }
  public void SetMypose(uint value) {
    hasMypose = true;
    Mypose_ = value;
  }

  public const int MemberposeFieldNumber = 7;
  private bool hasMemberpose;
  private uint Memberpose_;
  public bool HasMemberpose {
    get { return hasMemberpose; }
  }
  public uint Memberpose {
    get { return Memberpose_; }
    set { SetMemberpose(value); }
  }
  public void SetMemberpose(uint value) {
    hasMemberpose = true;
    Memberpose_ = value;
  }

  /// <summary>
  /// Field 8 is length-delimited, giving tag (8 &lt;&lt; 3) | 2 = 66.
  /// </summary>
  public const int WeddingVowFieldNumber = 8;
  private bool hasWeddingVow;
  private pb::ByteString WeddingVow_ = pb::ByteString.Empty;
  public bool HasWeddingVow {
    get { return hasWeddingVow; }
  }
  public pb::ByteString WeddingVow {
    get { return WeddingVow_; }
    set { SetWeddingVow(value); }
  }
  public void SetWeddingVow(pb::ByteString value) {
    hasWeddingVow = true;
    WeddingVow_ = value;
  }

  /// <summary>
  /// A 32-bit unsigned varint: values up to 127 take one byte, the largest take five.
  /// </summary>
  public const int CreateTimeFieldNumber = 9;
  private bool hasCreateTime;
  private uint CreateTime_;
  public bool HasCreateTime {
    get { return hasCreateTime; }
  }
  public uint CreateTime {
    get { return CreateTime_; }
    set { SetCreateTime(value); }
  }
  public void SetCreateTime(uint value) {
    hasCreateTime = true;
    CreateTime_ = value;
  }

  /// <summary>
  /// -1 means not computed; setters leave a computed size unchanged, so it reflects the fields as
  /// they were when SerializedSize first ran.
  /// </summary>
  private int memoizedSerializedSize = -1;

  public GC_JieHun_Relation_Data() {}
  
  /// <summary>
  /// Example: MarryId 2^40 needs 41 bits, so ceil(41 / 7) = 6 varint bytes plus a 1-byte tag = 7; a
  /// 3-byte Myname adds 1 tag + 1 length + 3 = 5.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) {
      return size;
    }

    size = 0;
    if (HasMarryId) {
      size += pb::CodedOutputStream.ComputeUInt64Size(1, MarryId);
    }
    if (HasMyCharID) {
      size += pb::CodedOutputStream.ComputeUInt64Size(2, MyCharID);
    }
    if (HasMemberCharID) {
      size += pb::CodedOutputStream.ComputeUInt64Size(3, MemberCharID);
    }
    if (HasMyname) {
      size += pb::CodedOutputStream.ComputeBytesSize(4, Myname);
    }
    if (HasMembername) {
      size += pb::CodedOutputStream.ComputeBytesSize(5, Membername);
    }
    if (HasMypose) {
      size += pb::CodedOutputStream.ComputeUInt32Size(6, Mypose);
    }
    if (HasMemberpose) {
      size += pb::CodedOutputStream.ComputeUInt32Size(7, Memberpose);
    }
    if (HasWeddingVow) {
      size += pb::CodedOutputStream.ComputeBytesSize(8, WeddingVow);
    }
    if (HasCreateTime) {
      size += pb::CodedOutputStream.ComputeUInt32Size(9, CreateTime);
    }
    memoizedSerializedSize = size;
    return size;
  }
  
  /// <summary>
  /// Writes fields 1 to 9 in the order SerializedSize counts them; the SerializedSize call first
  /// stores the total in memoizedSerializedSize.
  /// </summary>
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasMarryId) {
      output.WriteUInt64(1, MarryId);
    }
    if (HasMyCharID) {
      output.WriteUInt64(2, MyCharID);
    }
    if (HasMemberCharID) {
      output.WriteUInt64(3, MemberCharID);
    }
    if (HasMyname) {
      output.WriteBytes(4, Myname);
    }
    if (HasMembername) {
      output.WriteBytes(5, Membername);
    }
    if (HasMypose) {
      output.WriteUInt32(6, Mypose);
    }
    if (HasMemberpose) {
      output.WriteUInt32(7, Memberpose);
    }
    if (HasWeddingVow) {
      output.WriteBytes(8, WeddingVow);
    }
    if (HasCreateTime) {
      output.WriteUInt32(9, CreateTime);
    }
  }
  
  /// <summary>
  /// Tags are (field &lt;&lt; 3) | wire type: varints 8, 16, 24, 48, 56, 72 and length-delimited
  /// 34, 42, 66. Fields absent from the input keep whatever flag and value _base already had, and a
  /// repeated field keeps its last value.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GC_JieHun_Relation_Data _this = (GC_JieHun_Relation_Data)_base;
    
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        case 8: {
          _this.MarryId = input.ReadUInt64();
          break;
        }
        case 16: {
          _this.MyCharID = input.ReadUInt64();
          break;
        }
        case 24: {
          _this.MemberCharID = input.ReadUInt64();
          break;
        }
        case 34: {
          _this.Myname = input.ReadBytes();
          break;
        }
        case 42: {
          _this.Membername = input.ReadBytes();
          break;
        }
        case 48: {
          _this.Mypose = input.ReadUInt32();
          break;
        }
        case 56: {
          _this.Memberpose = input.ReadUInt32();
          break;
        }
        case 66: {
          _this.WeddingVow = input.ReadBytes();
          break;
        }
        case 72: {
          _this.CreateTime = input.ReadUInt32();
          break;
        }
      }
    }
    return _this;
  }
  
  /// <summary>
  /// Only MarryId must be present; all other fields may be missing.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasMarryId) return false;
    return true;
  }
  
  /// <summary>
  /// Scalar and ByteString values are left in place, but with all nine flags false the object sizes
  /// to 0 and writes nothing until fields are set again.
  /// </summary>
  public override void ResetAndRecycle() {
    hasMarryId = false;
    hasMyCharID = false;
    hasMemberCharID = false;
    hasMyname = false;
    hasMembername = false;
    hasMypose = false;
    hasMemberpose = false;
    hasWeddingVow = false;
    hasCreateTime = false;
    memoizedSerializedSize = -1;
    GameManager.GC_JieHun_Relation_DataPool.Release(this);
  }
}
