/*
 * Three protobuf-style packet classes, each derived from PacketDistributed, that encode and decode
 * their fields with the Google.ProtocolBuffers coded streams. Every field has a has-flag that its
 * setter turns on, and only flagged fields are sized, written or checked. SerializedSize caches
 * its result, and WriteTo relies on that cache, so all fields should be set before the first size
 * or write call. MergeFrom fills an instance that the caller passes in. ResetAndRecycle clears the
 * flags and the cache, then hands the object back to a pool on GameManager, so the caller must not
 * keep using it afterwards.
 */
using System;

using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

/// <summary>
/// Rank-list message with an int list type in field 1, a GC_RANK_TONG in field 2, and four
/// GC_RANKS_PLAYER entries (Player, O1, O2, O3) in fields 3 to 6.
/// </summary>
[Serializable()]
public class GC_RANKLISTS : PacketDistributed {
  public const int rplTypeFieldNumber = 1;
  private bool hasRplType;
  private int rplType_;
  public bool HasRplType {
    get { return hasRplType; }
  }
  public int RplType {
    get { return rplType_; }
    set { SetRplType(value); }
  }
  public void SetRplType(int value) {
    // The flag is set even for a value of 0, so an explicitly set 0 is still written and counted.
    hasRplType = true;
    rplType_ = value;
  }

  public const int tongFieldNumber = 2;
  private bool hasTong;
  private GC_RANK_TONG tong_;
  public bool HasTong {
    get { return hasTong; }
  }
  public GC_RANK_TONG Tong {
    get { return tong_; }
    set { SetTong(value); }
  }
  public void SetTong(GC_RANK_TONG value) {
    hasTong = true;
    tong_ = value;
  }

  public const int playerFieldNumber = 3;
  private bool hasPlayer;
  private GC_RANKS_PLAYER player_;
  public bool HasPlayer {
    get { return hasPlayer; }
  }
  public GC_RANKS_PLAYER Player {
    get { return player_; }
    set { SetPlayer(value); }
  }
  public void SetPlayer(GC_RANKS_PLAYER value) {
    hasPlayer = true;
    player_ = value;
  }

  public const int o1FieldNumber = 4;
  private bool hasO1;
  private GC_RANKS_PLAYER o1_;
  public bool HasO1 {
    get { return hasO1; }
  }
  public GC_RANKS_PLAYER O1 {
    get { return o1_; }
    set { SetO1(value); }
  }
  public void SetO1(GC_RANKS_PLAYER value) {
    hasO1 = true;
    o1_ = value;
  }

  public const int o2FieldNumber = 5;
  private bool hasO2;
  private GC_RANKS_PLAYER o2_;
  public bool HasO2 {
    get { return hasO2; }
  }
  public GC_RANKS_PLAYER O2 {
    get { return o2_; }
    set { SetO2(value); }
  }
  public void SetO2(GC_RANKS_PLAYER value) {
    hasO2 = true;
    o2_ = value;
  }

  public const int o3FieldNumber = 6;
  private bool hasO3;
  private GC_RANKS_PLAYER o3_;
  public bool HasO3 {
    get { return hasO3; }
  }
  public GC_RANKS_PLAYER O3 {
    get { return o3_; }
    set { SetO3(value); }
  }
  public void SetO3(GC_RANKS_PLAYER value) {
    hasO3 = true;
    o3_ = value;
  }

  /// <summary>
  /// A value of -1 means the size has not been computed yet; ResetAndRecycle puts it back to -1.
  /// </summary>
  private int memoizedSerializedSize = -1;

  public GC_RANKLISTS() {
  }

  /// <summary>
  /// Each nested message costs tag bytes, plus a varint holding its length, plus the length itself.
  /// For example, a Tong of 10 bytes adds 1 byte for the tag (field 2, length-delimited, value 18),
  /// 1 byte for the length and 10 bytes of body, so 12 in all.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    if (HasRplType) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, RplType);
    }
    if (HasTong) {
      int myTempSize = Tong.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(2) 
        + pb::CodedOutputStream.ComputeRawVarint32Size((uint) myTempSize) + myTempSize;
    }
    if (HasPlayer) {
      int myTempSize = Player.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(3) 
        + pb::CodedOutputStream.ComputeRawVarint32Size((uint) myTempSize) + myTempSize;
    }
    if (HasO1) {
      int myTempSize = O1.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(4) 
        + pb::CodedOutputStream.ComputeRawVarint32Size((uint) myTempSize) + myTempSize;
    }
    if (HasO2) {
      int myTempSize = O2.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(5) 
        + pb::CodedOutputStream.ComputeRawVarint32Size((uint) myTempSize) + myTempSize;
    }
    if (HasO3) {
      int myTempSize = O3.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(6) 
        + pb::CodedOutputStream.ComputeRawVarint32Size((uint) myTempSize) + myTempSize;
    }
    // Later setter calls do not clear this cache, so the size stays fixed until ResetAndRecycle
    // runs.
    memoizedSerializedSize = size;
    return size;
  }

  /// <summary>
  /// Fields are written in ascending field number. Each nested message is preceded by its tag and
  /// its byte length, and that length must match the bytes the child's WriteTo then emits.
  /// </summary>
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasRplType) {
      output.WriteInt32(1, RplType);
    }
    if (HasTong) {
    output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
    output.WriteRawVarint32((uint) Tong.SerializedSize());
    Tong.WriteTo(output);
    }
    if (HasPlayer) {
    output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
    output.WriteRawVarint32((uint) Player.SerializedSize());
    Player.WriteTo(output);
    }
    if (HasO1) {
    output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
    output.WriteRawVarint32((uint) O1.SerializedSize());
    O1.WriteTo(output);
    }
    if (HasO2) {
    output.WriteTag(5, pb::WireFormat.WireType.LengthDelimited);
    output.WriteRawVarint32((uint) O2.SerializedSize());
    O2.WriteTo(output);
    }
    if (HasO3) {
    output.WriteTag(6, pb::WireFormat.WireType.LengthDelimited);
    output.WriteRawVarint32((uint) O3.SerializedSize());
    O3.WriteTo(output);
    }
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0, which marks the end of the input. Each tag is the field
  /// number shifted left by three, OR'd with the wire type: 8 is field 1 as a varint, while 18, 26,
  /// 34, 42 and 50 are fields 2 to 6 as length-delimited values.
  /// </summary>
  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GC_RANKLISTS result = (GC_RANKLISTS)_base;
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
          result.RplType = input.ReadInt32();
          break;
        }
        case 18: {
          // The nested instance comes from the PacketDistributed factory by message ID and is
          // filled by ReadMessage. Assigning it through the property sets the has-flag. If the
          // same field appears twice, the second instance replaces the first rather than merging
          // into it.
          GC_RANK_TONG subBuilder = (GC_RANK_TONG) PacketDistributed.CreatePacket(MessageID.PACKET_GC_RANK_TONG);
          input.ReadMessage(subBuilder);
          result.Tong = subBuilder;
          break;
        }
        case 26: {
          GC_RANKS_PLAYER subBuilder = (GC_RANKS_PLAYER) PacketDistributed.CreatePacket(MessageID.PACKET_GC_RANKS_PLAYER);
          input.ReadMessage(subBuilder);
          result.Player = subBuilder;
          break;
        }
        case 34: {
          GC_RANKS_PLAYER subBuilder = (GC_RANKS_PLAYER) PacketDistributed.CreatePacket(MessageID.PACKET_GC_RANKS_PLAYER);
          input.ReadMessage(subBuilder);
          result.O1 = subBuilder;
          break;
        }
        case 42: {
          GC_RANKS_PLAYER subBuilder = (GC_RANKS_PLAYER) PacketDistributed.CreatePacket(MessageID.PACKET_GC_RANKS_PLAYER);
          input.ReadMessage(subBuilder);
          result.O2 = subBuilder;
          break;
        }
        case 50: {
          GC_RANKS_PLAYER subBuilder = (GC_RANKS_PLAYER) PacketDistributed.CreatePacket(MessageID.PACKET_GC_RANKS_PLAYER);
          input.ReadMessage(subBuilder);
          result.O3 = subBuilder;
          break;
        }
      }
    }
  }

  /// <summary>
  /// RplType is not required. A nested message is checked only when its flag is set, so a packet
  /// with no nested messages counts as initialized.
  /// </summary>
  public override bool IsInitialized() {
    if (HasTong) {
      if (!Tong.IsInitialized()) return false;
    }
    if (HasPlayer) {
      if (!Player.IsInitialized()) return false;
    }
    if (HasO1) {
      if (!O1.IsInitialized()) return false;
    }
    if (HasO2) {
      if (!O2.IsInitialized()) return false;
    }
    if (HasO3) {
      if (!O3.IsInitialized()) return false;
    }
    return true;
  }

  /// <summary>
  /// Nested messages are recycled before their references are dropped, so the whole tree goes back
  /// to its pools. rplType_ keeps its old value, but with the flag cleared it is neither sized nor
  /// written.
  /// </summary>
  public override void ResetAndRecycle() {
    hasRplType = false;
    if (tong_ != null) tong_.ResetAndRecycle();
    tong_ = null;
    hasTong = false;
    if (player_ != null) player_.ResetAndRecycle();
    player_ = null;
    hasPlayer = false;
    if (o1_ != null) o1_.ResetAndRecycle();
    o1_ = null;
    hasO1 = false;
    if (o2_ != null) o2_.ResetAndRecycle();
    o2_ = null;
    hasO2 = false;
    if (o3_ != null) o3_.ResetAndRecycle();
    o3_ = null;
    hasO3 = false;
    memoizedSerializedSize = -1;
    // After this release another user of the pool may receive this object, so the caller must drop
    // its reference.
    GameManager.GC_RANKLISTSPool.Release(this);
  }
}

/// <summary>
/// Request with a single int in field 1 that selects leaving or breaking out of prison through
/// OutPrisonTypes. The field is stored as a plain int, so values outside the enum are not rejected
/// here.
/// </summary>
[Serializable()]
public class CG_OUT_PRISON : PacketDistributed {
  public enum OutPrisonTypes {
    OUT_PRION     =    1,
    BREAK_PRISON  =    2
  }

  public const int OutPrisonTypeFieldNumber = 1;
  private bool hasOutPrisonType;
  private int OutPrisonType_;
  public bool HasOutPrisonType {
    get { return hasOutPrisonType; }
  }
  public int OutPrisonType {
    get { return OutPrisonType_; }
    set { SetOutPrisonType(value); }
  }
  public void SetOutPrisonType(int value) {
    hasOutPrisonType = true;
    OutPrisonType_ = value;
  }

  private int memoizedSerializedSize = -1;

  public CG_OUT_PRISON() {
  }

  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    if (HasOutPrisonType) {
      // For OutPrisonType 2, this counts 1 tag byte plus 1 varint byte, so 2 bytes. A negative
      // int32 is encoded with the full 10-byte varint.
      size += pb::CodedOutputStream.ComputeInt32Size(1, OutPrisonType);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasOutPrisonType) {
      output.WriteInt32(1, OutPrisonType);
    }
  }

  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    CG_OUT_PRISON result = (CG_OUT_PRISON)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return result;
        }
        default: {
          break;
        }
        // Tag 8 is field 1 with the varint wire type.
        case 8: {
          result.OutPrisonType = input.ReadInt32();
          break;
        }
      }
    }
  }

  public override bool IsInitialized() {
    // Field 1 is required; without it the packet reports itself as not initialized.
    if (!hasOutPrisonType) return false;
    return true;
  }

  /// <summary>
  /// OutPrisonType_ keeps its stale value, but with the flag cleared it is ignored until it is set
  /// again.
  /// </summary>
  public override void ResetAndRecycle() {
    hasOutPrisonType = false;
    memoizedSerializedSize = -1;
    GameManager.CG_OUT_PRISONPool.Release(this);
  }
}

/// <summary>
/// Request for another player's data, naming which view to show (the ViewType values 1 to 5) and
/// the target character ID; both fields are required.
/// </summary>
[Serializable()]
public class CG_ASK_OTHER_PLAYER_DATA : PacketDistributed {
  public enum ViewType {
    PLAYER        =    1,
    MOUNT         =    2,
    TRIPOD        =    3,
    ACHIEVEMENT   =    4,
    CARD          =    5
  }

  public const int viewtypeFieldNumber = 1;
  private bool hasViewtype;
  private int viewtype_;
  public bool HasViewtype {
    get { return hasViewtype; }
  }
  public int Viewtype {
    get { return viewtype_; }
    set { SetViewtype(value); }
  }
  public void SetViewtype(int value) {
    hasViewtype = true;
    viewtype_ = value;
  }

  public const int charIDFieldNumber = 2;
  private bool hasCharID;
  private long charID_;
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

  public CG_ASK_OTHER_PLAYER_DATA() {
  }

  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    if (HasViewtype) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, Viewtype);
    }
    if (HasCharID) {
      // The int64 is written as a varint. For CharID 300, this counts 1 tag byte plus 2 varint
      // bytes, so 3 bytes.
      size += pb::CodedOutputStream.ComputeInt64Size(2, CharID);
    }
    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasViewtype) {
      output.WriteInt32(1, Viewtype);
    }
    if (HasCharID) {
      output.WriteInt64(2, CharID);
    }
  }

  public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    CG_ASK_OTHER_PLAYER_DATA result = (CG_ASK_OTHER_PLAYER_DATA)_base;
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
          result.Viewtype = input.ReadInt32();
          break;
        }
        // Tag 16 is field 2 (2 shifted left by three) with the varint wire type 0.
        case 16: {
          result.CharID = input.ReadInt64();
          break;
        }
      }
    }
  }

  public override bool IsInitialized() {
    // Either field missing makes the packet not initialized, checked in field order.
    if (!hasViewtype) return false;
    if (!hasCharID) return false;
    return true;
  }

  public override void ResetAndRecycle() {
    hasViewtype = false;
    hasCharID = false;
    memoizedSerializedSize = -1;
    // Both values remain in their backing fields but are unflagged, so a reused instance must have
    // both set again.
    GameManager.CG_ASK_OTHER_PLAYER_DATAPool.Release(this);
  }
}
