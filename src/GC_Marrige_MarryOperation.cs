/*
 * Holds one marry-operation message with an operation code, a character id, a name and two further
 * 32-bit values, and converts it to and from the protocol buffer wire format. Each setter raises a
 * has-flag, and only flagged fields are sized, written and, for OperateID, required.
 * SerializedSize caches its total, WriteTo calls it before writing, and MergeFrom fills the object
 * passed as _base. ResetAndRecycle clears the flags and cache and returns the object to
 * GameManager's pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
[global::System.Serializable]
public class GC_Marrige_MarryOperation : PacketDistributed {
  /// <summary>
  /// Named values for OperateID; the field is a plain uint and the class does not check it against
  /// these.
  /// </summary>
  public enum OperationType {
    ApplyMarry = 1,
    ApplyDivorce = 2,
  }

  public const int operateIDFieldNumber = 1;
  private bool hasOperateID;
  private uint operateID_;
  public bool HasOperateID {
    get { return hasOperateID; }
  }
  public uint OperateID {
    get { return operateID_; }
    set { SetOperateID(value); }
  }
  public void SetOperateID(uint value) {
    hasOperateID = true;
    operateID_ = value;
  }

  /// <summary>
  /// Field 2, a 64-bit varint with tag 16; it can take up to 10 bytes on the wire.
  /// </summary>
  public const int nCharIDFieldNumber = 2;
  private bool hasNCharID;
  private ulong nCharID_;
  public bool HasNCharID {
    get { return hasNCharID; }
  }
  public ulong NCharID {
    get { return nCharID_; }
    set { SetNCharID(value); }
  }
  public void SetNCharID(ulong value) {
    hasNCharID = true;
    nCharID_ = value;
  }

  /// <summary>
  /// Field 3 is length-delimited, so its tag is (3 &lt;&lt; 3) | 2 = 26.
  /// </summary>
  public const int szNameFieldNumber = 3;
  private bool hasSzName;
  private pb::ByteString szName_ = pb::ByteString.Empty;
  public bool HasSzName {
    get { return hasSzName; }
  }
  public pb::ByteString SzName {
    get { return szName_; }
    set { SetSzName(value); }
  }
  public void SetSzName(pb::ByteString value) {
    hasSzName = true;
    szName_ = value;
  }

  public const int nIconIDFieldNumber = 4;
  private bool hasNIconID;
  private uint nIconID_;
  public bool HasNIconID {
    get { return hasNIconID; }
  }
  public uint NIconID {
    get { return nIconID_; }
    set { SetNIconID(value); }
  }
  public void SetNIconID(uint value) {
    hasNIconID = true;
    nIconID_ = value;
  }

  public const int nLevelIDFieldNumber = 5;
  private bool hasNLevelID;
  private uint nLevelID_;
  public bool HasNLevelID {
    get { return hasNLevelID; }
  }
  public uint NLevelID {
    get { return nLevelID_; }
    set { SetNLevelID(value); }
  }
  public void SetNLevelID(uint value) {
    hasNLevelID = true;
    nLevelID_ = value;
  }

  private int memoizedSerializedSize = -1;

  public GC_Marrige_MarryOperation() {}
  
  /// <summary>
  /// Example: OperateID 2 costs 1 + 1 = 2; NCharID 2^32 needs 33 bits, so ceil(33 / 7) = 5 bytes +
  /// 1 tag = 6; total 8.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) {
      return size;
    }

    size = 0;
    if (HasOperateID) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, OperateID);
    }
    if (HasNCharID) {
      size += pb::CodedOutputStream.ComputeUInt64Size(2, NCharID);
    }
    if (HasSzName) {
      size += pb::CodedOutputStream.ComputeBytesSize(3, SzName);
    }
    if (HasNIconID) {
      size += pb::CodedOutputStream.ComputeUInt32Size(4, NIconID);
    }
    if (HasNLevelID) {
      size += pb::CodedOutputStream.ComputeUInt32Size(5, NLevelID);
    }
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasOperateID) {
      output.WriteUInt32(1, OperateID);
    }
    if (HasNCharID) {
      output.WriteUInt64(2, NCharID);
    }
    if (HasSzName) {
      output.WriteBytes(3, SzName);
    }
    if (HasNIconID) {
      output.WriteUInt32(4, NIconID);
    }
    if (HasNLevelID) {
      output.WriteUInt32(5, NLevelID);
    }
  }
  
  /// <summary>
  /// Varint tags 8, 16, 32 and 40 and length-delimited 26 map to fields 1 to 5; a field repeated in
  /// the input keeps its last value.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GC_Marrige_MarryOperation _this = (GC_Marrige_MarryOperation)_base;
    
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        case 8: {
          _this.OperateID = input.ReadUInt32();
          break;
        }
        case 16: {
          _this.NCharID = input.ReadUInt64();
          break;
        }
        case 26: {
          _this.SzName = input.ReadBytes();
          break;
        }
        case 32: {
          _this.NIconID = input.ReadUInt32();
          break;
        }
        case 40: {
          _this.NLevelID = input.ReadUInt32();
          break;
        }
      }
    }
    return _this;
  }
  
  /// <summary>
  /// OperateID is the only required field.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasOperateID) return false;
    return true;
  }
  
  /// <summary>
  /// Values remain but every flag is false, so a reused object starts out serializing as empty.
  /// </summary>
  public override void ResetAndRecycle() {
    hasOperateID = false;
    hasNCharID = false;
    hasSzName = false;
    hasNIconID = false;
    hasNLevelID = false;
    memoizedSerializedSize = -1;
    GameManager.GC_Marrige_MarryOperationPool.Release(this);
  }
}
