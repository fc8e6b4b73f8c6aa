/*
 * Defines network packet messages that carry their fields in the Protocol Buffers wire format
 * through the Google.ProtocolBuffers coded streams. Each class keeps a value and a has-flag for
 * every field. The setters raise the flag, and SerializedSize, WriteTo and IsInitialized look only
 * at flagged fields. MergeFrom reads tags from a CodedInputStream into an existing instance until
 * ReadTag returns 0. GC_TongEventList nests GC_TongEventData entries as length-prefixed
 * sub-messages. ResetAndRecycle clears the flags and the cached size, then hands the instance back
 * to a matching pool on GameManager so it can be reused.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using UnityEngine;
using System.Collections;

/// <summary>
/// Packet with six fields: three int32 values, an int64 character ID and two raw byte strings.
/// IsInitialized requires all six.
/// </summary>
[Serializable()]
public class CG_Misssion_Help : PacketDistributed {

  #region  Fields
  /// <summary>
  /// Each field number must match the number passed to the Compute and Write calls and the tag case
  /// in MergeFrom. A tag is the field number times 8 plus the wire type, so changing a number means
  /// changing all three places.
  /// </summary>
  public const int missionIDFieldNumber = 1;
  /// <summary>
  /// Set only by SetMissionID, directly or through the MissionID setter, and cleared by
  /// ResetAndRecycle. While it is false the field is left out of size and output, even though
  /// missionID_ still holds a value.
  /// </summary>
  private bool hasMissionID;
  private int missionID_ = 0;

  public const int itemIdFieldNumber = 2;
  private bool hasItemId;
  private int itemId_ = 0;

  public const int itemCountFieldNumber = 3;
  private bool hasItemCount;
  private int itemCount_ = 0;

  public const int charIDFieldNumber = 4;
  private bool hasCharID;
  private long charID_ = 0L;

  public const int senderNameFieldNumber = 5;
  private bool hasSenderName;
  /// <summary>
  /// ByteString holds the name as raw bytes and no text encoding is applied here, so callers decide
  /// how to turn it into a string.
  /// </summary>
  private ByteString senderName_ = ByteString.Empty;

  public const int missionNameFieldNumber = 6;
  private bool hasMissionName;
  private ByteString missionName_ = ByteString.Empty;

  /// <summary>
  /// -1 means not yet computed. SerializedSize fills this on its first call and then returns it
  /// unchanged; only ResetAndRecycle sets it back to -1.
  /// </summary>
  private int memoizedSerializedSize = -1;
  #endregion

  public CG_Misssion_Help() {
  }

  #region Properties
  public bool HasMissionID {
    get { return hasMissionID; }
  }

  public int MissionID {
    get { return missionID_; }
    set { SetMissionID(value); }
  }

  /// <summary>
  /// Raises the flag even when value is 0, so an explicit zero is still written out and counts for
  /// IsInitialized.
  /// </summary>
  public void SetMissionID(int value) {
    hasMissionID = true;
    missionID_ = value;
  }

  public bool HasItemId {
    get { return hasItemId; }
  }

  public int ItemId {
    get { return itemId_; }
    set { SetItemId(value); }
  }

  public void SetItemId(int value) {
    hasItemId = true;
    itemId_ = value;
  }

  public bool HasItemCount {
    get { return hasItemCount; }
  }

  public int ItemCount {
    get { return itemCount_; }
    set { SetItemCount(value); }
  }

  public void SetItemCount(int value) {
    hasItemCount = true;
    itemCount_ = value;
  }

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

  public bool HasSenderName {
    get { return hasSenderName; }
  }

  public ByteString SenderName {
    get { return senderName_; }
    set { SetSenderName(value); }
  }

  public void SetSenderName(ByteString value) {
    hasSenderName = true;
    senderName_ = value;
  }

  public bool HasMissionName {
    get { return hasMissionName; }
  }

  public ByteString MissionName {
    get { return missionName_; }
    set { SetMissionName(value); }
  }

  public void SetMissionName(ByteString value) {
    hasMissionName = true;
    missionName_ = value;
  }

  #endregion

  /// <summary>
  /// Sums the encoded length of each flagged field as tag plus value. For example, MissionID = 300
  /// costs one tag byte plus a two-byte varint, 3 bytes in all. A five-byte SenderName costs a tag
  /// byte, one length byte and the five bytes, 7 bytes in all.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    if (hasMissionID) {
      // Under the protobuf encoding a negative int32 is sign-extended to a ten-byte varint, so
      // negative IDs or counts cost 11 bytes with the tag.
      size += CodedOutputStream.ComputeInt32Size(1, MissionID);
    }
    if (hasItemId) {
      size += CodedOutputStream.ComputeInt32Size(2, ItemId);
    }
    if (hasItemCount) {
      size += CodedOutputStream.ComputeInt32Size(3, ItemCount);
    }
    if (hasCharID) {
      size += CodedOutputStream.ComputeInt64Size(4, CharID);
    }
    if (hasSenderName) {
      size += CodedOutputStream.ComputeBytesSize(5, SenderName);
    }
    if (hasMissionName) {
      size += CodedOutputStream.ComputeBytesSize(6, MissionName);
    }

    memoizedSerializedSize = size;
    return size;
  }

  /// <summary>
  /// Writes the flagged fields in ascending field-number order, the same order SerializedSize
  /// counts them. Each Write call emits the tag first and then the value.
  /// </summary>
  public override void WriteTo(CodedOutputStream output) {
    int size = SerializedSize();
    if (hasMissionID) {
      output.WriteInt32(1, MissionID);
    }
    if (hasItemId) {
      output.WriteInt32(2, ItemId);
    }
    if (hasItemCount) {
      output.WriteInt32(3, ItemCount);
    }
    if (hasCharID) {
      output.WriteInt64(4, CharID);
    }
    if (hasSenderName) {
      output.WriteBytes(5, SenderName);
    }
    if (hasMissionName) {
      output.WriteBytes(6, MissionName);
    }
  }

  /// <summary>
  /// Fills the instance passed as _base instead of creating one, so _base must be a
  /// CG_Misssion_Help or the cast throws. Fields already set stay as they are unless the stream
  /// carries them again; a repeated tag overwrites the earlier value.
  /// </summary>
  public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
    CG_Misssion_Help result = (CG_Misssion_Help)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        // ReadTag returns 0 at the end of the input, and this is the loop's only return.
        case 0: {
          return result;
        }
        default: {
          break;
        }
        // Tag 8 is field 1 with wire type 0 (varint): 1 << 3 | 0. In the same way, 16, 24 and 32
        // are fields 2 to 4 as varints.
        case 8: {
          result.MissionID = input.ReadInt32();
          break;
        }
        case 16: {
          result.ItemId = input.ReadInt32();
          break;
        }
        case 24: {
          result.ItemCount = input.ReadInt32();
          break;
        }
        case 32: {
          result.CharID = input.ReadInt64();
          break;
        }
        // Tag 42 is field 5 with wire type 2 (length-delimited): 5 << 3 | 2. Tag 50 is field 6 in
        // the same way, and ReadBytes consumes the length prefix and then that many bytes.
        case 42: {
          result.SenderName = input.ReadBytes();
          break;
        }
        case 50: {
          result.MissionName = input.ReadBytes();
          break;
        }
      }
    }
  }

  /// <summary>
  /// All six fields are required, and the first missing one returns false.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasMissionID) return false;
    if (!hasItemId) return false;
    if (!hasItemCount) return false;
    if (!hasCharID) return false;
    if (!hasSenderName) return false;
    if (!hasMissionName) return false;
    return true;
  }

  /// <summary>
  /// Clears only the has-flags and the cached size; the stored values are left, but with the flags
  /// down they no longer reach size, output or IsInitialized. After Release the pool may hand this
  /// same object out again, so the caller should drop its reference.
  /// </summary>
  public override void ResetAndRecycle() {

    hasMissionID = false;
    hasItemId = false;
    hasItemCount = false;
    hasCharID = false;
    hasSenderName = false;
    hasMissionName = false;
    memoizedSerializedSize = -1;
    GameManager.CG_Misssion_HelpPool.Release(this);
  }
}
/// <summary>
/// Request packet with three int32 fields, all of them required by IsInitialized.
/// </summary>
[Serializable()]
public class CG_Tong_Farm : PacketDistributed {

  #region  Fields
  public const int typeFieldNumber = 1;
  private bool hasType;
  private int type_ = 0;

  public const int farmlandidFieldNumber = 2;
  private bool hasFarmlandid;
  private int farmlandid_ = 0;

  public const int param1FieldNumber = 3;
  private bool hasParam1;
  private int param1_ = 0;

  private int memoizedSerializedSize = -1;
  #endregion

  public CG_Tong_Farm() {
  }

  #region Properties
  public bool HasType {
    get { return hasType; }
  }

  public int Type {
    get { return type_; }
    set { SetType(value); }
  }

  public void SetType(int value) {
    hasType = true;
    type_ = value;
  }

  public bool HasFarmlandid {
    get { return hasFarmlandid; }
  }

  public int Farmlandid {
    get { return farmlandid_; }
    set { SetFarmlandid(value); }
  }

  public void SetFarmlandid(int value) {
    hasFarmlandid = true;
    farmlandid_ = value;
  }

  public bool HasParam1 {
    get { return hasParam1; }
  }

  public int Param1 {
    get { return param1_; }
    set { SetParam1(value); }
  }

  public void SetParam1(int value) {
    hasParam1 = true;
    param1_ = value;
  }

  #endregion

  /// <summary>
  /// Each field costs one tag byte plus its varint. With Type = 1, Farmlandid = 200 and Param1 = 0
  /// (set explicitly), the result is 2 + 3 + 2 = 7 bytes, since 200 needs a two-byte varint.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    if (hasType) {
      size += CodedOutputStream.ComputeInt32Size(1, Type);
    }
    if (hasFarmlandid) {
      size += CodedOutputStream.ComputeInt32Size(2, Farmlandid);
    }
    if (hasParam1) {
      size += CodedOutputStream.ComputeInt32Size(3, Param1);
    }

    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(CodedOutputStream output) {
    int size = SerializedSize();
    if (hasType) {
      output.WriteInt32(1, Type);
    }
    if (hasFarmlandid) {
      output.WriteInt32(2, Farmlandid);
    }
    if (hasParam1) {
      output.WriteInt32(3, Param1);
    }
  }

  /// <summary>
  /// Tags 8, 16 and 24 are fields 1 to 3 as varints, and tag 0 ends the read.
  /// </summary>
  public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
    CG_Tong_Farm result = (CG_Tong_Farm)_base;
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
          result.Type = input.ReadInt32();
          break;
        }
        case 16: {
          result.Farmlandid = input.ReadInt32();
          break;
        }
        case 24: {
          result.Param1 = input.ReadInt32();
          break;
        }
      }
    }
  }

  public override bool IsInitialized() {
    if (!hasType) return false;
    if (!hasFarmlandid) return false;
    if (!hasParam1) return false;
    return true;
  }

  /// <summary>
  /// Release comes last, so the object goes back to the pool only after its flags and cached size
  /// are cleared.
  /// </summary>
  public override void ResetAndRecycle() {

    hasType = false;
    hasFarmlandid = false;
    hasParam1 = false;
    memoizedSerializedSize = -1;
    GameManager.CG_Tong_FarmPool.Release(this);
  }

}
/// <summary>
/// Event record packet, also used as the element type of GC_TongEventList. Only the sequence number
/// is required.
/// </summary>
[Serializable()]
public class GC_TongEventData : PacketDistributed {

  #region  Fields
  public const int nSequenceNumberFieldNumber = 1;
  private bool hasNSequenceNumber;
  private int nSequenceNumber_ = 0;

  public const int nEventTypeFieldNumber = 2;
  private bool hasNEventType;
  private int nEventType_ = 0;

  public const int nRecordTimeFieldNumber = 3;
  private bool hasNRecordTime;
  private int nRecordTime_ = 0;

  public const int nParam1FieldNumber = 4;
  private bool hasNParam1;
  private int nParam1_ = 0;

  public const int text1FieldNumber = 5;
  private bool hasText1;
  private ByteString text1_ = ByteString.Empty;

  public const int text2FieldNumber = 6;
  private bool hasText2;
  private ByteString text2_ = ByteString.Empty;

  private int memoizedSerializedSize = -1;
  #endregion

  public GC_TongEventData() {
  }

  #region Properties
  public bool HasNSequenceNumber {
    get { return hasNSequenceNumber; }
  }

  public int NSequenceNumber {
    get { return nSequenceNumber_; }
    set { SetNSequenceNumber(value); }
  }

  public void SetNSequenceNumber(int value) {
    hasNSequenceNumber = true;
    nSequenceNumber_ = value;
  }

  public bool HasNEventType {
    get { return hasNEventType; }
  }

  public int NEventType {
    get { return nEventType_; }
    set { SetNEventType(value); }
  }

  public void SetNEventType(int value) {
    hasNEventType = true;
    nEventType_ = value;
  }

  public bool HasNRecordTime {
    get { return hasNRecordTime; }
  }

  public int NRecordTime {
    get { return nRecordTime_; }
    set { SetNRecordTime(value); }
  }

  public void SetNRecordTime(int value) {
    hasNRecordTime = true;
    nRecordTime_ = value;
  }

  public bool HasNParam1 {
    get { return hasNParam1; }
  }

  public int NParam1 {
    get { return nParam1_; }
    set { SetNParam1(value); }
  }

  public void SetNParam1(int value) {
    hasNParam1 = true;
    nParam1_ = value;
  }

  public bool HasText1 {
    get { return hasText1; }
  }

  public ByteString Text1 {
    get { return text1_; }
    set { SetText1(value); }
  }

  public void SetText1(ByteString value) {
    hasText1 = true;
    text1_ = value;
  }

  public bool HasText2 {
    get { return hasText2; }
  }

  public ByteString Text2 {
    get { return text2_; }
    set { SetText2(value); }
  }

  public void SetText2(ByteString value) {
    hasText2 = true;
    text2_ = value;
  }

  #endregion

  /// <summary>
  /// Uses the same per-field sum. GC_TongEventList calls this on each element to compute its own
  /// size and to write each element's length prefix, so both read the value memoized here.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    if (hasNSequenceNumber) {
      size += CodedOutputStream.ComputeInt32Size(1, NSequenceNumber);
    }
    if (hasNEventType) {
      size += CodedOutputStream.ComputeInt32Size(2, NEventType);
    }
    if (hasNRecordTime) {
      size += CodedOutputStream.ComputeInt32Size(3, NRecordTime);
    }
    if (hasNParam1) {
      size += CodedOutputStream.ComputeInt32Size(4, NParam1);
    }
    if (hasText1) {
      size += CodedOutputStream.ComputeBytesSize(5, Text1);
    }
    if (hasText2) {
      size += CodedOutputStream.ComputeBytesSize(6, Text2);
    }

    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(CodedOutputStream output) {
    int size = SerializedSize();
    if (hasNSequenceNumber) {
      output.WriteInt32(1, NSequenceNumber);
    }
    if (hasNEventType) {
      output.WriteInt32(2, NEventType);
    }
    if (hasNRecordTime) {
      output.WriteInt32(3, NRecordTime);
    }
    if (hasNParam1) {
      output.WriteInt32(4, NParam1);
    }
    if (hasText1) {
      output.WriteBytes(5, Text1);
    }
    if (hasText2) {
      output.WriteBytes(6, Text2);
    }
  }

  /// <summary>
  /// When reached through GC_TongEventList, ReadMessage limits the stream to the element's length.
  /// A tag of 0 then marks the end of this element, not of the whole packet.
  /// </summary>
  public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
    GC_TongEventData result = (GC_TongEventData)_base;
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
          result.NSequenceNumber = input.ReadInt32();
          break;
        }
        case 16: {
          result.NEventType = input.ReadInt32();
          break;
        }
        case 24: {
          result.NRecordTime = input.ReadInt32();
          break;
        }
        case 32: {
          result.NParam1 = input.ReadInt32();
          break;
        }
        // Tags 42 and 50 are fields 5 and 6 as length-delimited bytes; tags 8 to 32 above are
        // fields 1 to 4 as varints.
        case 42: {
          result.Text1 = input.ReadBytes();
          break;
        }
        case 50: {
          result.Text2 = input.ReadBytes();
          break;
        }
      }
    }
  }

  /// <summary>
  /// Only NSequenceNumber is required. On a new instance the other five may be absent and then read
  /// as 0 or ByteString.Empty.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasNSequenceNumber) return false;
    return true;
  }

  public override void ResetAndRecycle() {

    hasNSequenceNumber = false;
    hasNEventType = false;
    hasNRecordTime = false;
    hasNParam1 = false;
    hasText1 = false;
    hasText2 = false;
    memoizedSerializedSize = -1;
    GameManager.GC_TongEventDataPool.Release(this);
  }

  /// <summary>
  /// Named values 1 to 9 for event types. NEventType is a plain int, and nothing in this class
  /// converts it to this enum or checks its range.
  /// </summary>
  public enum TongEventType {
    TongEventType_MemberJoinIn = 1,
    TongEventType_MemberExit = 2,
    TongEventType_MemberLevelChange = 3,
    TongEventType_TongDailyComsume = 4,
    TongEventType_TongLevelUp = 5,
    TongEventType_TongLevelDown = 6,
    TongEventType_CreateTong = 7,
    TongEventType_MatchWar = 8,
    TongEventType_ChangeLeaderByServer = 9,
  }
}
/// <summary>
/// Packet holding repeated field 1 of GC_TongEventData entries, each sent as a length-prefixed
/// embedded message.
/// </summary>
[Serializable()]
public class GC_TongEventList : PacketDistributed {

  #region  Fields
  public const int tongEventListFieldNumber = 1;
  /// <summary>
  /// Created once per instance and kept across recycling, because ResetAndRecycle clears it instead
  /// of replacing it.
  /// </summary>
  private PopsicleList<GC_TongEventData> tongEventList_ = new PopsicleList<GC_TongEventData>();

  private int memoizedSerializedSize = -1;
  #endregion

  public GC_TongEventList() {
  }

  #region Properties
  /// <summary>
  /// Returns the live list, not a copy, so adding or removing through it changes what is
  /// serialized.
  /// </summary>
  public IList<GC_TongEventData> tongEventListList {
    get { return tongEventList_; }
  }

  public int tongEventListCount {
    get { return tongEventList_.Count; }
  }

  /// <summary>
  /// index must lie in 0 to tongEventListCount - 1, or the list indexer throws.
  /// </summary>
  public GC_TongEventData GetTongEventList(int index) {
    return tongEventList_[index];
  }

  /// <summary>
  /// Appends at the end, and WriteTo emits entries in this insertion order.
  /// </summary>
  public void AddTongEventList(GC_TongEventData value) {

    tongEventList_.Add(value);
  }

  #endregion

  /// <summary>
  /// Each entry costs a tag byte, a varint length prefix and the entry itself. An entry of 130
  /// bytes costs 1 + 2 + 130 = 133 bytes, and an empty list gives 0.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    foreach (GC_TongEventData element in tongEventListList) {
      int msgSize = element.SerializedSize();
      size += CodedOutputStream.ComputeTagSize(1) + CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize; 
    }

    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(CodedOutputStream output) {
    int size = SerializedSize();
    foreach (GC_TongEventData element in tongEventListList) {
      // The length prefix written here must equal the bytes that element.WriteTo produces; both
      // come from the element's memoized SerializedSize.
      output.WriteTag(1, WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) element.SerializedSize());
      element.WriteTo(output);
    }
  }

  public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
    GC_TongEventList result = (GC_TongEventList)_base;
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0: {
          return result;
        }
        default: {
          break;
        }
        case 10: {
          // Tag 10 is field 1 with wire type 2. Each occurrence takes an instance from
          // CreatePacket, fills it from the length-limited sub-stream and appends it, so merging
          // into a non-empty list adds entries instead of replacing them.
          GC_TongEventData subBuilder = (GC_TongEventData)CreatePacket(MessageID.PACKET_GC_TONGEVENTDATA);
          input.ReadMessage(subBuilder);
          result.AddTongEventList(subBuilder);
          break;
        }
      }
    }
  }

  /// <summary>
  /// True only if every entry has its sequence number set; an empty list counts as initialized.
  /// </summary>
  public override bool IsInitialized() {
    foreach (GC_TongEventData element in tongEventListList) {
      if (!element.IsInitialized()) return false;
    }
    return true;
  }

  /// <summary>
  /// Recycles each non-null entry before clearing the list, because clearing first would drop the
  /// references and the entries would not be recycled from here. The list itself then goes back to
  /// its pool empty.
  /// </summary>
  public override void ResetAndRecycle() {
    
    foreach (GC_TongEventData rep in tongEventListList) { 
      if (rep != null) rep.ResetAndRecycle();
    }
    tongEventListList.Clear();
    memoizedSerializedSize = -1;
    GameManager.GC_TongEventListPool.Release(this);
  }
}
/// <summary>
/// Packet of six int32 fields describing a farm plot. Every field except BOpenUI is required.
/// </summary>
[Serializable()]
public class GC_Tong_Farm_Data : PacketDistributed {

  #region  Fields
  public const int farmidFieldNumber = 1;
  private bool hasFarmid;
  private int farmid_ = 0;

  public const int seedidFieldNumber = 2;
  private bool hasSeedid;
  private int seedid_ = 0;

  public const int growFieldNumber = 3;
  private bool hasGrow;
  private int grow_ = 0;

  public const int grownFieldNumber = 4;
  private bool hasGrown;
  private int grown_ = 0;

  public const int bOpenUIFieldNumber = 5;
  private bool hasBOpenUI;
  /// <summary>
  /// Held and sent as an int32 varint like the other fields, not as a bool.
  /// </summary>
  private int bOpenUI_ = 0;

  public const int objidFieldNumber = 6;
  private bool hasObjid;
  private int objid_ = 0;

  private int memoizedSerializedSize = -1;
  #endregion

  public GC_Tong_Farm_Data() {
  }

  #region Properties
  public bool HasFarmid {
    get { return hasFarmid; }
  }

  public int Farmid {
    get { return farmid_; }
    set { SetFarmid(value); }
  }

  public void SetFarmid(int value) {
    hasFarmid = true;
    farmid_ = value;
  }

  public bool HasSeedid {
    get { return hasSeedid; }
  }

  public int Seedid {
    get { return seedid_; }
    set { SetSeedid(value); }
  }

  public void SetSeedid(int value) {
    hasSeedid = true;
    seedid_ = value;
  }

  public bool HasGrow {
    get { return hasGrow; }
  }

  public int Grow {
    get { return grow_; }
    set { SetGrow(value); }
  }

  public void SetGrow(int value) {
    hasGrow = true;
    grow_ = value;
  }

  public bool HasGrown {
    get { return hasGrown; }
  }

  public int Grown {
    get { return grown_; }
    set { SetGrown(value); }
  }

  public void SetGrown(int value) {
    hasGrown = true;
    grown_ = value;
  }

  public bool HasBOpenUI {
    get { return hasBOpenUI; }
  }

  public int BOpenUI {
    get { return bOpenUI_; }
    set { SetBOpenUI(value); }
  }

  public void SetBOpenUI(int value) {
    hasBOpenUI = true;
    bOpenUI_ = value;
  }

  public bool HasObjid {
    get { return hasObjid; }
  }

  public int Objid {
    get { return objid_; }
    set { SetObjid(value); }
  }

  public void SetObjid(int value) {
    hasObjid = true;
    objid_ = value;
  }

  #endregion

  /// <summary>
  /// All six fields are int32 varints with one-byte tags. A fully flagged message whose values are
  /// all between 0 and 127 is therefore 6 × 2 = 12 bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    if (hasFarmid) {
      size += CodedOutputStream.ComputeInt32Size(1, Farmid);
    }
    if (hasSeedid) {
      size += CodedOutputStream.ComputeInt32Size(2, Seedid);
    }
    if (hasGrow) {
      size += CodedOutputStream.ComputeInt32Size(3, Grow);
    }
    if (hasGrown) {
      size += CodedOutputStream.ComputeInt32Size(4, Grown);
    }
    if (hasBOpenUI) {
      size += CodedOutputStream.ComputeInt32Size(5, BOpenUI);
    }
    if (hasObjid) {
      size += CodedOutputStream.ComputeInt32Size(6, Objid);
    }

    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(CodedOutputStream output) {
    int size = SerializedSize();
    if (hasFarmid) {
      output.WriteInt32(1, Farmid);
    }
    if (hasSeedid) {
      output.WriteInt32(2, Seedid);
    }
    if (hasGrow) {
      output.WriteInt32(3, Grow);
    }
    if (hasGrown) {
      output.WriteInt32(4, Grown);
    }
    if (hasBOpenUI) {
      output.WriteInt32(5, BOpenUI);
    }
    if (hasObjid) {
      output.WriteInt32(6, Objid);
    }
  }

  /// <summary>
  /// Tags 8 to 48 in steps of 8 are fields 1 to 6, all with wire type 0.
  /// </summary>
  public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
    GC_Tong_Farm_Data result = (GC_Tong_Farm_Data)_base;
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
          result.Farmid = input.ReadInt32();
          break;
        }
        case 16: {
          result.Seedid = input.ReadInt32();
          break;
        }
        case 24: {
          result.Grow = input.ReadInt32();
          break;
        }
        case 32: {
          result.Grown = input.ReadInt32();
          break;
        }
        case 40: {
          result.BOpenUI = input.ReadInt32();
          break;
        }
        case 48: {
          result.Objid = input.ReadInt32();
          break;
        }
      }
    }
  }

  /// <summary>
  /// BOpenUI has no check, so a packet without it still passes.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasFarmid) return false;
    if (!hasSeedid) return false;
    if (!hasGrow) return false;
    if (!hasGrown) return false;
    if (!hasObjid) return false;
    return true;
  }

  /// <summary>
  /// BOpenUI is cleared here too, even though IsInitialized ignores it.
  /// </summary>
  public override void ResetAndRecycle() {

    hasFarmid = false;
    hasSeedid = false;
    hasGrow = false;
    hasGrown = false;
    hasBOpenUI = false;
    hasObjid = false;
    memoizedSerializedSize = -1;
    GameManager.GC_Tong_Farm_DataPool.Release(this);
  }

}
/// <summary>
/// Request with an int32 type and an int64 character ID. Only the type is required.
/// </summary>
[Serializable()]
public class CG_SRS_AskActivityProgress : PacketDistributed {

  #region  Fields
  public const int ntypeFieldNumber = 1;
  private bool hasNtype;
  private int ntype_ = 0;

  public const int charIDFieldNumber = 2;
  private bool hasCharID;
  private long charID_ = 0L;

  private int memoizedSerializedSize = -1;
  #endregion

  public CG_SRS_AskActivityProgress() {
  }

  #region Properties
  public bool HasNtype {
    get { return hasNtype; }
  }

  public int Ntype {
    get { return ntype_; }
    set { SetNtype(value); }
  }

  public void SetNtype(int value) {
    hasNtype = true;
    ntype_ = value;
  }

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

  #endregion

  /// <summary>
  /// CharID is an int64 varint. A value of 2^40 needs 41 bits, which takes six 7-bit varint bytes,
  /// so the field costs 7 bytes with its tag.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    if (hasNtype) {
      size += CodedOutputStream.ComputeInt32Size(1, Ntype);
    }
    if (hasCharID) {
      size += CodedOutputStream.ComputeInt64Size(2, CharID);
    }

    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(CodedOutputStream output) {
    int size = SerializedSize();
    if (hasNtype) {
      output.WriteInt32(1, Ntype);
    }
    if (hasCharID) {
      output.WriteInt64(2, CharID);
    }
  }

  /// <summary>
  /// In this class tag 16 reads field 2 as an int64, while in others 16 is an int32; a tag means
  /// something only within its own class.
  /// </summary>
  public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
    CG_SRS_AskActivityProgress result = (CG_SRS_AskActivityProgress)_base;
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
          result.Ntype = input.ReadInt32();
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
  /// CharID may be absent; only Ntype must be set.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasNtype) return false;
    return true;
  }

  public override void ResetAndRecycle() {

    hasNtype = false;
    hasCharID = false;
    memoizedSerializedSize = -1;
    GameManager.CG_SRS_AskActivityProgressPool.Release(this);
  }

}
/// <summary>
/// Reply with the same fields as CG_SRS_AskActivityProgress plus an int32 Progress. Ntype and
/// Progress are required, CharID is not.
/// </summary>
[Serializable()]
public class GC_SRS_AnswerActivityProgress : PacketDistributed {

  #region  Fields
  public const int ntypeFieldNumber = 1;
  private bool hasNtype;
  private int ntype_ = 0;

  public const int charIDFieldNumber = 2;
  private bool hasCharID;
  private long charID_ = 0L;

  public const int progressFieldNumber = 3;
  private bool hasProgress;
  private int progress_ = 0;

  private int memoizedSerializedSize = -1;
  #endregion

  public GC_SRS_AnswerActivityProgress() {
  }

  #region Properties
  public bool HasNtype {
    get { return hasNtype; }
  }

  public int Ntype {
    get { return ntype_; }
    set { SetNtype(value); }
  }

  public void SetNtype(int value) {
    hasNtype = true;
    ntype_ = value;
  }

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

  public bool HasProgress {
    get { return hasProgress; }
  }

  public int Progress {
    get { return progress_; }
    set { SetProgress(value); }
  }

  public void SetProgress(int value) {
    hasProgress = true;
    progress_ = value;
  }

  #endregion

  /// <summary>
  /// Example: Ntype = 1 and Progress = 50 with no CharID gives 2 + 2 = 4 bytes. Adding CharID = 7
  /// adds 2 more bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    if (hasNtype) {
      size += CodedOutputStream.ComputeInt32Size(1, Ntype);
    }
    if (hasCharID) {
      size += CodedOutputStream.ComputeInt64Size(2, CharID);
    }
    if (hasProgress) {
      size += CodedOutputStream.ComputeInt32Size(3, Progress);
    }

    memoizedSerializedSize = size;
    return size;
  }

  public override void WriteTo(CodedOutputStream output) {
    int size = SerializedSize();
    if (hasNtype) {
      output.WriteInt32(1, Ntype);
    }
    if (hasCharID) {
      output.WriteInt64(2, CharID);
    }
    if (hasProgress) {
      output.WriteInt32(3, Progress);
    }
  }

  /// <summary>
  /// Tags 8 and 24 are int32 varints for fields 1 and 3, tag 16 is field 2 as an int64, and tag 0
  /// returns the filled _base.
  /// </summary>
  public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
    GC_SRS_AnswerActivityProgress result = (GC_SRS_AnswerActivityProgress)_base;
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
          result.Ntype = input.ReadInt32();
          break;
        }
        case 16: {
          result.CharID = input.ReadInt64();
          break;
        }
        case 24: {
          result.Progress = input.ReadInt32();
          break;
        }
      }
    }
  }

  public override bool IsInitialized() {
    if (!hasNtype) return false;
    if (!hasProgress) return false;
    return true;
  }

  /// <summary>
  /// Clears all three flags and the cached size before returning the object to its own pool on
  /// GameManager.
  /// </summary>
  public override void ResetAndRecycle() {

    hasNtype = false;
    hasCharID = false;
    hasProgress = false;
    memoizedSerializedSize = -1;
    GameManager.GC_SRS_AnswerActivityProgressPool.Release(this);
  }
}
