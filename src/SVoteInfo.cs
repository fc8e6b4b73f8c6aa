/*
 * Holds two parallel groups of six fields, attack and defense, plus a thirteenth int,
 * NSelfVoteTongID, as one protobuf message. Each group has an ID, icon number, icon text, name,
 * vote count and master name. Ints travel as varints, and the text fields travel as raw ByteString
 * bytes, with no character decoding done here. Each setter raises a presence flag, and
 * SerializedSize, WriteTo and IsInitialized walk the same 13 fields in field-number order.
 * MergeFrom fills the fields from a stream. ResetAndRecycle clears the flags and the cached size.
 */
using System;
using System.Net.Sockets;
using UnityEngine;
using Google.ProtocolBuffers;

[Serializable]
public class SVoteInfo : PacketDistributed
{
  public SVoteInfo() { }

  /// <summary>
  /// Field numbers run 1 to 13: the attack group first, then the defense group, then
  /// NSelfVoteTongID. The tag values in MergeFrom are derived from these numbers, so the two must
  /// stay in step.
  /// </summary>
  public const int nAttackTongIDFieldNumber = 1;
  private bool hasNAttackTongID;
  private int nAttackTongID_ ;
  public const int nAttackTongIconFieldNumber = 2;
  private bool hasNAttackTongIcon;
  private int nAttackTongIcon_ ;
  public const int szAttackTongIconTextFieldNumber = 3;
  private bool hasSzAttackTongIconText;
  /// <summary>
  /// Text fields start as ByteString.Empty rather than null, so a getter on a field that was never
  /// set returns zero bytes.
  /// </summary>
  private Google.ProtocolBuffers.ByteString szAttackTongIconText_ = Google.ProtocolBuffers.ByteString.Empty;
  public const int szAttackTongNameFieldNumber = 4;
  private bool hasSzAttackTongName;
  private Google.ProtocolBuffers.ByteString szAttackTongName_ = Google.ProtocolBuffers.ByteString.Empty;
  public const int nAttackVoteNumFieldNumber = 5;
  private bool hasNAttackVoteNum;
  private int nAttackVoteNum_ ;
  public const int szAttackTongMasterNameFieldNumber = 6;
  private bool hasSzAttackTongMasterName;
  private Google.ProtocolBuffers.ByteString szAttackTongMasterName_ = Google.ProtocolBuffers.ByteString.Empty;
  public const int nDefenseTongIDFieldNumber = 7;
  private bool hasNDefenseTongID;
  private int nDefenseTongID_ ;
  public const int nDefenseTongIconFieldNumber = 8;
  private bool hasNDefenseTongIcon;
  private int nDefenseTongIcon_ ;
  public const int szDefenseTongIconTextFieldNumber = 9;
  private bool hasSzDefenseTongIconText;
  private Google.ProtocolBuffers.ByteString szDefenseTongIconText_ = Google.ProtocolBuffers.ByteString.Empty;
  public const int szDefenseTongNameFieldNumber = 10;
  private bool hasSzDefenseTongName;
  private Google.ProtocolBuffers.ByteString szDefenseTongName_ = Google.ProtocolBuffers.ByteString.Empty;
  public const int nDefenseVoteNumFieldNumber = 11;
  private bool hasNDefenseVoteNum;
  private int nDefenseVoteNum_ ;
  public const int szDefenseTongMasterNameFieldNumber = 12;
  private bool hasSzDefenseTongMasterName;
  private Google.ProtocolBuffers.ByteString szDefenseTongMasterName_ = Google.ProtocolBuffers.ByteString.Empty;
  public const int nSelfVoteTongIDFieldNumber = 13;
  private bool hasNSelfVoteTongID;
  private int nSelfVoteTongID_ ;

  /// <summary>
  /// -1 means the size has not been computed yet; SerializedSize stores its sum here and returns it
  /// on later calls.
  /// </summary>
  private int memoizedSerializedSize = -1;

  public bool HasNAttackTongID {
    get { return hasNAttackTongID; }
  }
  /// <summary>
  /// Assigning the property goes through the setter, so the flag is raised even for 0, and that 0
  /// is then written as 2 bytes (tag plus a one-byte varint).
  /// </summary>
  public int NAttackTongID {
    get { return nAttackTongID_; }
    set { SetNAttackTongID(value); }
  }
  public void SetNAttackTongID(int value) {
    hasNAttackTongID = true;
    nAttackTongID_ = value;
  }

  public bool HasNAttackTongIcon {
    get { return hasNAttackTongIcon; }
  }
  public int NAttackTongIcon {
    get { return nAttackTongIcon_; }
    set { SetNAttackTongIcon(value); }
  }
  public void SetNAttackTongIcon(int value) {
    hasNAttackTongIcon = true;
    nAttackTongIcon_ = value;
  }

  public bool HasSzAttackTongIconText {
    get { return hasSzAttackTongIconText; }
  }
  public Google.ProtocolBuffers.ByteString SzAttackTongIconText {
    get { return szAttackTongIconText_; }
    set { SetSzAttackTongIconText(value); }
  }
  /// <summary>
  /// Stored as given, and the flag is raised even for an empty ByteString. An empty text is
  /// therefore still written as a zero-length field: tag 1 byte plus length 1 byte, for 2 bytes.
  /// </summary>
  public void SetSzAttackTongIconText(Google.ProtocolBuffers.ByteString value) {
    hasSzAttackTongIconText = true;
    szAttackTongIconText_ = value;
  }

  public bool HasSzAttackTongName {
    get { return hasSzAttackTongName; }
  }
  public Google.ProtocolBuffers.ByteString SzAttackTongName {
    get { return szAttackTongName_; }
    set { SetSzAttackTongName(value); }
  }
  public void SetSzAttackTongName(Google.ProtocolBuffers.ByteString value) {
    hasSzAttackTongName = true;
    szAttackTongName_ = value;
  }

  public bool HasNAttackVoteNum {
    get { return hasNAttackVoteNum; }
  }
  public int NAttackVoteNum {
    get { return nAttackVoteNum_; }
    set { SetNAttackVoteNum(value); }
  }
  public void SetNAttackVoteNum(int value) {
    hasNAttackVoteNum = true;
    nAttackVoteNum_ = value;
  }

  public bool HasSzAttackTongMasterName {
    get { return hasSzAttackTongMasterName; }
  }
  public Google.ProtocolBuffers.ByteString SzAttackTongMasterName {
    get { return szAttackTongMasterName_; }
    set { SetSzAttackTongMasterName(value); }
  }
  public void SetSzAttackTongMasterName(Google.ProtocolBuffers.ByteString value) {
    hasSzAttackTongMasterName = true;
    szAttackTongMasterName_ = value;
  }

  public bool HasNDefenseTongID {
    get { return hasNDefenseTongID; }
  }
  public int NDefenseTongID {
    get { return nDefenseTongID_; }
    set { SetNDefenseTongID(value); }
  }
  public void SetNDefenseTongID(int value) {
    hasNDefenseTongID = true;
    nDefenseTongID_ = value;
  }

  public bool HasNDefenseTongIcon {
    get { return hasNDefenseTongIcon; }
  }
  public int NDefenseTongIcon {
    get { return nDefenseTongIcon_; }
    set { SetNDefenseTongIcon(value); }
  }
  public void SetNDefenseTongIcon(int value) {
    hasNDefenseTongIcon = true;
    nDefenseTongIcon_ = value;
  }

  public bool HasSzDefenseTongIconText {
    get { return hasSzDefenseTongIconText; }
  }
  public Google.ProtocolBuffers.ByteString SzDefenseTongIconText {
    get { return szDefenseTongIconText_; }
    set { SetSzDefenseTongIconText(value); }
  }
  public void SetSzDefenseTongIconText(Google.ProtocolBuffers.ByteString value) {
    hasSzDefenseTongIconText = true;
    szDefenseTongIconText_ = value;
  }

  public bool HasSzDefenseTongName {
    get { return hasSzDefenseTongName; }
  }
  public Google.ProtocolBuffers.ByteString SzDefenseTongName {
    get { return szDefenseTongName_; }
    set { SetSzDefenseTongName(value); }
  }
  public void SetSzDefenseTongName(Google.ProtocolBuffers.ByteString value) {
    hasSzDefenseTongName = true;
    szDefenseTongName_ = value;
  }

  public bool HasNDefenseVoteNum {
    get { return hasNDefenseVoteNum; }
  }
  public int NDefenseVoteNum {
    get { return nDefenseVoteNum_; }
    set { SetNDefenseVoteNum(value); }
  }
  public void SetNDefenseVoteNum(int value) {
    hasNDefenseVoteNum = true;
    nDefenseVoteNum_ = value;
  }

  public bool HasSzDefenseTongMasterName {
    get { return hasSzDefenseTongMasterName; }
  }
  public Google.ProtocolBuffers.ByteString SzDefenseTongMasterName {
    get { return szDefenseTongMasterName_; }
    set { SetSzDefenseTongMasterName(value); }
  }
  public void SetSzDefenseTongMasterName(Google.ProtocolBuffers.ByteString value) {
    hasSzDefenseTongMasterName = true;
    szDefenseTongMasterName_ = value;
  }

  public bool HasNSelfVoteTongID {
    get { return hasNSelfVoteTongID; }
  }
  public int NSelfVoteTongID {
    get { return nSelfVoteTongID_; }
    set { SetNSelfVoteTongID(value); }
  }
  public void SetNSelfVoteTongID(int value) {
    hasNSelfVoteTongID = true;
    nSelfVoteTongID_ = value;
  }

  /// <summary>
  /// Int fields add a tag byte plus a varint. Text fields add a tag byte, a length varint and the
  /// bytes themselves. For example, a 6-byte name in field 4 costs 1+1+6=8 bytes, and a 200-byte
  /// icon text costs 1+2+200=203. Every tag here is below 128, so each takes one byte.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    if (HasNAttackTongID) {
      size += CodedOutputStream.ComputeInt32Size(1, NAttackTongID);
    }
    if (HasNAttackTongIcon) {
      size += CodedOutputStream.ComputeInt32Size(2, NAttackTongIcon);
    }
    if (HasSzAttackTongIconText) {
      size += CodedOutputStream.ComputeBytesSize(3, SzAttackTongIconText);
    }
    if (HasSzAttackTongName) {
      size += CodedOutputStream.ComputeBytesSize(4, SzAttackTongName);
    }
    if (HasNAttackVoteNum) {
      size += CodedOutputStream.ComputeInt32Size(5, NAttackVoteNum);
    }
    if (HasSzAttackTongMasterName) {
      size += CodedOutputStream.ComputeBytesSize(6, SzAttackTongMasterName);
    }
    if (HasNDefenseTongID) {
      size += CodedOutputStream.ComputeInt32Size(7, NDefenseTongID);
    }
    if (HasNDefenseTongIcon) {
      size += CodedOutputStream.ComputeInt32Size(8, NDefenseTongIcon);
    }
    if (HasSzDefenseTongIconText) {
      size += CodedOutputStream.ComputeBytesSize(9, SzDefenseTongIconText);
    }
    if (HasSzDefenseTongName) {
      // From here on the named field-number constants are used instead of literals; they hold the
      // same numbers, 10 to 13. Changing a constant would move the field here and in WriteTo, but
      // not the literal tags 82, 88, 98 and 104 in MergeFrom.
      size += CodedOutputStream.ComputeBytesSize(szDefenseTongNameFieldNumber, SzDefenseTongName);
    }
    if (HasNDefenseVoteNum) {
      size += CodedOutputStream.ComputeInt32Size(nDefenseVoteNumFieldNumber, NDefenseVoteNum);
    }
    if (HasSzDefenseTongMasterName) {
      size += CodedOutputStream.ComputeBytesSize(szDefenseTongMasterNameFieldNumber, SzDefenseTongMasterName);
    }
    if (HasNSelfVoteTongID) {
      size += CodedOutputStream.ComputeInt32Size(nSelfVoteTongIDFieldNumber, NSelfVoteTongID);
    }
    memoizedSerializedSize = size;
    return size;
  }

  /// <summary>
  /// Writes in the same order and under the same flags as SerializedSize, so the cached size
  /// matches the bytes written. The result of the size call is discarded.
  /// </summary>
  public override void WriteTo(CodedOutputStream output) {
    int _ = this.SerializedSize();
    if (HasNAttackTongID) {
      output.WriteInt32(1, NAttackTongID);
    }
    if (HasNAttackTongIcon) {
      output.WriteInt32(2, NAttackTongIcon);
    }
    if (HasSzAttackTongIconText) {
      output.WriteBytes(3, SzAttackTongIconText);
    }
    if (HasSzAttackTongName) {
      output.WriteBytes(4, SzAttackTongName);
    }
    if (HasNAttackVoteNum) {
      output.WriteInt32(5, NAttackVoteNum);
    }
    if (HasSzAttackTongMasterName) {
      output.WriteBytes(6, SzAttackTongMasterName);
    }
    if (HasNDefenseTongID) {
      output.WriteInt32(7, NDefenseTongID);
    }
    if (HasNDefenseTongIcon) {
      output.WriteInt32(8, NDefenseTongIcon);
    }
    if (HasSzDefenseTongIconText) {
      output.WriteBytes(9, SzDefenseTongIconText);
    }
    if (HasSzDefenseTongName) {
      output.WriteBytes(szDefenseTongNameFieldNumber, SzDefenseTongName);
    }
    if (HasNDefenseVoteNum) {
      output.WriteInt32(nDefenseVoteNumFieldNumber, NDefenseVoteNum);
    }
    if (HasSzDefenseTongMasterName) {
      output.WriteBytes(szDefenseTongMasterNameFieldNumber, SzDefenseTongMasterName);
    }
    if (HasNSelfVoteTongID) {
      output.WriteInt32(nSelfVoteTongIDFieldNumber, NSelfVoteTongID);
    }
  }

  /// <summary>
  /// Tag values are the field number times 8 plus the wire type: 0 for ints and 2 for
  /// length-delimited bytes. For example, field 3 bytes gives 3*8+2=26, and field 13 int gives
  /// 13*8=104. Tag 0 ends input and returns the object passed as _base.
  /// </summary>
  public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
    SVoteInfo builder = (SVoteInfo)_base;
    // Fields are taken in whatever order they arrive, and a repeated tag overwrites the earlier
    // value, since each case just assigns.
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return builder;
        }
        case 8: {
          // Assigning through the property raises the presence flag, so a field read from the
          // stream counts as present even when its value is 0.
          builder.NAttackTongID = input.ReadInt32();
          break;
        }
        case 16: {
          builder.NAttackTongIcon = input.ReadInt32();
          break;
        }
        // ReadBytes reads a length varint and then that many bytes.
        case 26: {
          builder.SzAttackTongIconText = input.ReadBytes();
          break;
        }
        case 34: {
          builder.SzAttackTongName = input.ReadBytes();
          break;
        }
        case 40: {
          builder.NAttackVoteNum = input.ReadInt32();
          break;
        }
        case 50: {
          builder.SzAttackTongMasterName = input.ReadBytes();
          break;
        }
        case 56: {
          builder.NDefenseTongID = input.ReadInt32();
          break;
        }
        case 64: {
          builder.NDefenseTongIcon = input.ReadInt32();
          break;
        }
        case 74: {
          builder.SzDefenseTongIconText = input.ReadBytes();
          break;
        }
        case 82: {
          builder.SzDefenseTongName = input.ReadBytes();
          break;
        }
        case 88: {
          builder.NDefenseVoteNum = input.ReadInt32();
          break;
        }
        case 98: {
          builder.SzDefenseTongMasterName = input.ReadBytes();
          break;
        }
        case 104: {
          builder.NSelfVoteTongID = input.ReadInt32();
          break;
        }
      }
    }
  }
  /// <summary>
  /// All 13 fields are required, so a message missing any one of them, including NSelfVoteTongID,
  /// reports false at the first missing flag.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasNAttackTongID)  return false;
    if (!hasNAttackTongIcon)  return false;
    if (!hasSzAttackTongIconText)  return false;
    if (!hasSzAttackTongName)  return false;
    if (!hasNAttackVoteNum)  return false;
    if (!hasSzAttackTongMasterName)  return false;
    if (!hasNDefenseTongID)  return false;
    if (!hasNDefenseTongIcon)  return false;
    if (!hasSzDefenseTongIconText)  return false;
    if (!hasSzDefenseTongName)  return false;
    if (!hasNDefenseVoteNum)  return false;
    if (!hasSzDefenseTongMasterName)  return false;
    if (!hasNSelfVoteTongID)  return false;
    return true;
  }


  /// <summary>
  /// Only the flags and the cached size are cleared. The stored values stay in the fields, but
  /// size, write and IsInitialized skip them until a setter raises the flag again.
  /// </summary>
  public override void ResetAndRecycle() {
    hasNAttackTongID = false;
    hasNAttackTongIcon = false;
    hasSzAttackTongIconText = false;
    hasSzAttackTongName = false;
    hasNAttackVoteNum = false;
    hasSzAttackTongMasterName = false;
    hasNDefenseTongID = false;
    hasNDefenseTongIcon = false;
    hasSzDefenseTongIconText = false;
    hasSzDefenseTongName = false;
    hasNDefenseVoteNum = false;
    hasSzDefenseTongMasterName = false;
    hasNSelfVoteTongID = false;
    
    memoizedSerializedSize = -1;
  }

}
