/*
 * Defines protobuf-style network packets that are sent and received as PacketDistributed objects.
 * Each class stores its fields together with a has-flag per field, and only fields whose flag is
 * set are sized by SerializedSize, written by WriteTo or counted as present. MergeFrom reads tags
 * from a CodedInputStream and copies each recognised field into the instance it is given.
 * SerializedSize caches its total until ResetAndRecycle clears the cache, clears the flags or
 * lists, and returns the object to its GameManager pool. Because pooled objects are reused, a
 * caller should finish reading or writing an instance before recycling it.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using System.Collections;
namespace Protocol {
  #region Messages
  #region CG_ViewRedPacket
  /// <summary>
  /// Carries fourteen optional fields (ids, counts, money values and two byte strings) for a
  /// red-packet view request. Field numbers run from 1 to 14 and each maps to exactly one wire tag
  /// in MergeFrom. None of the fields is required for IsInitialized.
  /// </summary>
  [System.Serializable]
  public class CG_ViewRedPacket : PacketDistributed {
    #region Properties
    /// <summary>
    /// Field number constant, used to build the wire tag: field 1 with varint wire type 0 gives (1
    /// &lt;&lt; 3) | 0 = 8, the case MergeFrom matches for Id.
    /// </summary>
    public const int idFieldNumber = 1;
    private bool hasId;
    /// <summary>
    /// The stored value and hasId are separate, so Id can read 0 while HasId is false; only the
    /// flag decides whether the field is serialized.
    /// </summary>
    private int id_ = 0;

    public const int nameFieldNumber = 2;
    private bool hasName;
    public const int charidFieldNumber = 3;
    private bool hasCharid;
    private long charid_;
    public const int typeFieldNumber = 4;
    private bool hasType;
    private int type_;
    public const int moneyFieldNumber = 5;
    private bool hasMoney;
    private int money_;
    public const int countFieldNumber = 6;
    private bool hasCount;
    private int count_;
    public const int maxmoneyFieldNumber = 7;
    private bool hasMaxmoney;
    private int maxmoney_;
    public const int maxcountFieldNumber = 8;
    private bool hasMaxcount;
    private int maxcount_;
    public const int staticidFieldNumber = 9;
    private bool hasStaticid;
    private int staticid_;
    public const int cmdFieldNumber = 10;
    private bool hasCmd;
    public const int dateFieldNumber = 11;
    private bool hasDate;
    private int date_;
    public const int iconFieldNumber = 12;
    private bool hasIcon;
    private int icon_;
    public const int moneytypeFieldNumber = 13;
    private bool hasMoneytype;
    private int moneytype_;
    public const int stateFieldNumber = 14;
    private bool hasState;
    private int state_;

    public bool HasId {
      get {
        return this.hasId;
      }
    }

    public int Id {
      get {
        return this.id_;
      }
      set {
        SetId (value);
      }
    }
    /// <summary>
    /// Setting any value, including 0, marks the field present, so an explicit 0 is still written
    /// and sized.
    /// </summary>
    public void SetId(int value) {
      hasId = true;
      id_ = value;
    }
    /// <summary>
    /// Starts as the empty ByteString rather than null, so the getter returns a usable value before
    /// any set.
    /// </summary>
    private Google.ProtocolBuffers.ByteString name_ = Google.ProtocolBuffers.ByteString.Empty;
    public bool HasName {
      get {
        return hasName;
      }
    }
    public Google.ProtocolBuffers.ByteString Name {
      get {
        return name_;
      }
      set {
        SetName(value);
      }
    }
    /// <summary>
    /// Stores the given ByteString reference; the flag, not the content, controls serialization, so
    /// an empty value that was set still produces a tag and a zero length prefix.
    /// </summary>
    public void SetName(Google.ProtocolBuffers.ByteString value) {
      hasName = true;
      name_ = value;
    }

    public bool HasCharid {
      get {
        return this.hasCharid;
      }
    }

    public long Charid {
      get {
        return this.charid_;
      }
      set {
        SetCharid (value);
      }
    }
    /// <summary>
    /// Charid is a signed 64-bit value, sized and written as int64 and read back with ReadInt64
    /// under tag 24.
    /// </summary>
    public void SetCharid(long value) {
      hasCharid = true;
      charid_ = value;
    }

    public bool HasType {
      get {
        return this.hasType;
      }
    }

    public int Type {
      get {
        return this.type_;
      }
      set {
        SetType (value);
      }
    }
    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }

    public bool HasMoney {
      get {
        return this.hasMoney;
      }
    }

    public int Money {
      get {
        return this.money_;
      }
      set {
        SetMoney (value);
      }
    }
    public void SetMoney(int value) {
      hasMoney = true;
      money_ = value;
    }

    public bool HasCount {
      get {
        return this.hasCount;
      }
    }

    public int Count {
      get {
        return this.count_;
      }
      set {
        SetCount (value);
      }
    }
    public void SetCount(int value) {
      hasCount = true;
      count_ = value;
    }

    public bool HasMaxmoney {
      get {
        return this.hasMaxmoney;
      }
    }

    public int Maxmoney {
      get {
        return this.maxmoney_;
      }
      set {
        SetMaxmoney (value);
      }
    }
    public void SetMaxmoney(int value) {
      hasMaxmoney = true;
      maxmoney_ = value;
    }

    public bool HasMaxcount {
      get {
        return this.hasMaxcount;
      }
    }

    public int Maxcount {
      get {
        return this.maxcount_;
      }
      set {
        SetMaxcount (value);
      }
    }
    public void SetMaxcount(int value) {
      hasMaxcount = true;
      maxcount_ = value;
    }

    public bool HasStaticid {
      get {
        return this.hasStaticid;
      }
    }

    public int Staticid {
      get {
        return this.staticid_;
      }
      set {
        SetStaticid (value);
      }
    }
    public void SetStaticid(int value) {
      hasStaticid = true;
      staticid_ = value;
    }
    /// <summary>
    /// Second byte-string field, field 10; like Name it defaults to the empty ByteString.
    /// </summary>
    private Google.ProtocolBuffers.ByteString cmd_ = Google.ProtocolBuffers.ByteString.Empty;
    public bool HasCmd {
      get {
        return hasCmd;
      }
    }
    public Google.ProtocolBuffers.ByteString Cmd {
      get {
        return cmd_;
      }
      set {
        SetCmd(value);
      }
    }
    public void SetCmd(Google.ProtocolBuffers.ByteString value) {
      hasCmd = true;
      cmd_ = value;
    }

    public bool HasDate {
      get {
        return this.hasDate;
      }
    }

    public int Date {
      get {
        return this.date_;
      }
      set {
        SetDate (value);
      }
    }
    public void SetDate(int value) {
      hasDate = true;
      date_ = value;
    }

    public bool HasIcon {
      get {
        return this.hasIcon;
      }
    }

    public int Icon {
      get {
        return this.icon_;
      }
      set {
        SetIcon (value);
      }
    }
    public void SetIcon(int value) {
      hasIcon = true;
      icon_ = value;
    }

    public bool HasMoneytype {
      get {
        return this.hasMoneytype;
      }
    }

    public int Moneytype {
      get {
        return this.moneytype_;
      }
      set {
        SetMoneytype (value);
      }
    }
    public void SetMoneytype(int value) {
      hasMoneytype = true;
      moneytype_ = value;
    }

    public bool HasState {
      get {
        return this.hasState;
      }
    }

    public int State {
      get {
        return this.state_;
      }
      set {
        SetState (value);
      }
    }
    public void SetState(int value) {
      hasState = true;
      state_ = value;
    }
    #endregion
    
    /// <summary>
    /// Cached result of SerializedSize, with -1 meaning not yet computed. Setters do not clear it;
    /// only ResetAndRecycle does, so a size computed before later setter calls is returned
    /// unchanged.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    #region Sizes
    /// <summary>
    /// Sums the protobuf encoded size (tag plus payload) of each present field, stores it in the
    /// cache and returns it. A message with no flags set has size 0.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasId) {
        // Int32 fields use the standard protobuf int32 encoding, where a negative value is
        // sign-extended to ten payload bytes; Id = 5 costs 1 tag byte plus 1 value byte, 2 in
        // total.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (HasName) {
        // Bytes fields cost the tag, a varint length prefix and the raw bytes; a three-byte Name
        // costs 1 + 1 + 3 = 5.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(2, Name);
      }
      if (HasCharid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(3, Charid);
      }
      if (HasType) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, Type);
      }
      if (HasMoney) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, Money);
      }
      if (HasCount) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, Count);
      }
      if (HasMaxmoney) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(7, Maxmoney);
      }
      if (HasMaxcount) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(8, Maxcount);
      }
      if (HasStaticid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(9, Staticid);
      }
      // Fields 10 to 14 use the named constants instead of literals; the resulting tags are the
      // same, so the two styles are interchangeable here.
      if (HasCmd) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(cmdFieldNumber, Cmd);
      }
      if (HasDate) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(dateFieldNumber, Date);
      }
      if (HasIcon) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(iconFieldNumber, Icon);
      }
      if (HasMoneytype) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(moneytypeFieldNumber, Moneytype);
      }
      if (HasState) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(stateFieldNumber, State);
      }
      
      memoizedSerializedSize = size;
      return size;
    }
    #endregion

    #region WriteTo
    /// <summary>
    /// Serializes the message and writes it to the given stream.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      // Writes every present field in ascending field-number order, matching the order and field
      // numbers used by SerializedSize.
      int size = SerializedSize();
      if (HasId) {
        output.WriteInt32(1, Id);
      }
      if (HasName) {
        output.WriteBytes(2, Name);
      }
      if (HasCharid) {
        output.WriteInt64(3, Charid);
      }
      if (HasType) {
        output.WriteInt32(4, Type);
      }
      if (HasMoney) {
        output.WriteInt32(5, Money);
      }
      if (HasCount) {
        output.WriteInt32(6, Count);
      }
      if (HasMaxmoney) {
        output.WriteInt32(7, Maxmoney);
      }
      if (HasMaxcount) {
        output.WriteInt32(8, Maxcount);
      }
      if (HasStaticid) {
        output.WriteInt32(9, Staticid);
      }
      if (HasCmd) {
        output.WriteBytes(cmdFieldNumber, Cmd);
      }
      if (HasDate) {
        output.WriteInt32(dateFieldNumber, Date);
      }
      if (HasIcon) {
        output.WriteInt32(iconFieldNumber, Icon);
      }
      if (HasMoneytype) {
        output.WriteInt32(moneytypeFieldNumber, Moneytype);
      }
      if (HasState) {
        output.WriteInt32(stateFieldNumber, State);
      }
    }
    #endregion


    #region MergeFrom
    /// <summary>
    /// Casts the base packet to this type and fills it from the stream, returning the same
    /// instance. A repeated scalar tag overwrites the earlier value, so the last occurrence wins.
    /// Passing an object of another packet type throws InvalidCastException at the cast.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CG_ViewRedPacket _this = (CG_ViewRedPacket)_base;
      // ReadTag returns 0 at the end of the input, which ends the loop; each recognised tag reads
      // exactly the payload type its field was written with.
      for (uint tag = input.ReadTag(); tag != 0; tag = input.ReadTag()) {
        switch(tag) {
          case 0: {
            return _this;
          }
          case 8: {
            _this.Id = input.ReadInt32();
            break;
          }
          // Tag 18 is field 2 with wire type 2 (length-delimited): (2 << 3) | 2 = 18, so Name is
          // read as a length-prefixed byte string.
          case 18: {
            _this.Name = input.ReadBytes();
            break;
          }
          case 24: {
            // Setting through the property also sets hasCharid, so fields read from the stream are
            // reported as present and will be re-serialized.
            _this.Charid = input.ReadInt64();
            break;
          }
          case 32: {
            _this.Type = input.ReadInt32();
            break;
          }
          case 40: {
            _this.Money = input.ReadInt32();
            break;
          }
          case 48: {
            _this.Count = input.ReadInt32();
            break;
          }
          case 56: {
            _this.Maxmoney = input.ReadInt32();
            break;
          }
          case 64: {
            _this.Maxcount = input.ReadInt32();
            break;
          }
          case 72: {
            _this.Staticid = input.ReadInt32();
            break;
          }
          // Tag 82 is field 10 with wire type 2: (10 << 3) | 2 = 82, the length-delimited Cmd
          // bytes.
          case 82: {
            _this.Cmd = input.ReadBytes();
            break;
          }
          case 88: {
            _this.Date = input.ReadInt32();
            break;
          }
          case 96: {
            _this.Icon = input.ReadInt32();
            break;
          }
          case 104: {
            _this.Moneytype = input.ReadInt32();
            break;
          }
          case 112: {
            // Tag 112 is field 14 as a varint: 14 << 3 = 112; field 14 is the highest field in
            // this message.
            _this.State = input.ReadInt32();
            break;
          }
        }
      }
      
      
      return _this;
    }
    #endregion

    /// <summary>
    /// No field is required, so this always returns true, even for an empty message.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    /// <summary>
    /// Clears every has-flag and the size cache, then hands the object back to its pool. The stored
    /// values themselves are left in place, so getters on a reused object can return old data while
    /// the matching Has property is false.
    /// </summary>
    public override void ResetAndRecycle() {
      hasId = false;
      hasName = false;
      hasCharid = false;
      hasType = false;
      hasMoney = false;
      hasCount = false;
      hasMaxmoney = false;
      hasMaxcount = false;
      hasStaticid = false;
      hasCmd = false;
      hasDate = false;
      hasIcon = false;
      hasMoneytype = false;
      hasState = false;
      memoizedSerializedSize = -1;

      // Releasing must come after the reset so the pool never holds an object with stale flags or
      // a stale cached size; the caller must not use this instance after the call.
      GameManager.CG_ViewRedPacketPool.Release (this);
    }
  }
  #endregion
  #region CG_GetScenePlayerNum
  /// <summary>
  /// Single-field request carrying an unsigned 32-bit Id as field 1; with no required fields it
  /// always reports initialized.
  /// </summary>
  [System.Serializable]
  public class CG_GetScenePlayerNum : PacketDistributed {
    #region Properties
    public const int idFieldNumber = 1;
    private bool hasId;
    private uint id_ = 0;

    public bool HasId {
      get {
        return this.hasId;
      }
    }

    /// <summary>
    /// Unsigned, so it is sized with ComputeUInt32Size and read with ReadUInt32; a value such as
    /// 300 takes two varint bytes, three with its tag.
    /// </summary>
    public uint Id {
      get {
        return this.id_;
      }
      set {
        SetId (value);
      }
    }
    public void SetId(uint value) {
      hasId = true;
      id_ = value;
    }
    #endregion
    
    private int memoizedSerializedSize = -1;
    
    #region Sizes
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasId) {
        // A present Id of 0 still costs 2 bytes (tag 8 plus a single zero byte).
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, Id);
      }
      
      memoizedSerializedSize = size;
      return size;
    }
    #endregion

    #region WriteTo
    /// <summary>
    /// Serializes the message and writes it to the given stream.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasId) {
        output.WriteUInt32(1, Id);
      }
    }
    #endregion


    #region MergeFrom
    /// <summary>
    /// Only tag 8 (field 1, varint) fills Id; an empty stream leaves the object unchanged.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CG_GetScenePlayerNum _this = (CG_GetScenePlayerNum)_base;
      for (uint tag = input.ReadTag(); tag != 0; tag = input.ReadTag()) {
        switch(tag) {
          case 0: {
            return _this;
          }
          case 8: {
            _this.Id = input.ReadUInt32();
            break;
          }
        }
      }
      
      
      return _this;
    }
    #endregion

    public override bool IsInitialized() {
      return true;
    }
    /// <summary>
    /// Clears the flag and the size cache; id_ keeps its old value until the next set.
    /// </summary>
    public override void ResetAndRecycle() {
      hasId = false;
      memoizedSerializedSize = -1;

      GameManager.CG_GetScenePlayerNumPool.Release (this);
    }
  }
  #endregion
  #region GC_ShowScenePlayerNum
  /// <summary>
  /// Response carrying a repeated list of unsigned 64-bit character ids in field 1. The list has no
  /// has-flag: an empty list writes nothing and sizes to 0.
  /// </summary>
  [System.Serializable]
  public class GC_ShowScenePlayerNum : PacketDistributed {
    #region Properties
    public const int charIDListFieldNumber = 1;
    /// <summary>
    /// Backing list for field 1; it is created once per object and cleared, not replaced, on
    /// recycle, so pooled objects reuse the same list.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<ulong> charIDList_ = new Google.ProtocolBuffers.Collections.PopsicleList<ulong>();

    /// <summary>
    /// Returns the backing list itself, so changes through this property change the message
    /// directly, though a cached size is not recalculated.
    /// </summary>
    public System.Collections.Generic.IList<ulong> charIDListList {
      get {
        return charIDList_;
      }
    }

    public int charIDListCount {
      get {
        return charIDList_.Count;
      }
    }

    /// <summary>
    /// Indexes straight into the list, so an index outside 0 to charIDListCount - 1 throws.
    /// </summary>
    public ulong GetCharIDList(int index) {
      return charIDList_[index];
    }

    /// <summary>
    /// Appends to the end; duplicates are kept, and order is the order of calls or of tags read.
    /// </summary>
    public void AddCharIDList (ulong value) {
      charIDList_.Add(value);
    }

    #endregion
    
    private int memoizedSerializedSize = -1;
    
    #region Sizes
    /// <summary>
    /// Computes the unpacked repeated encoding: each element is a one-byte tag plus its varint
    /// payload.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      {
        int dataSize = 0;
        for (int i = 0; i < charIDListList.Count; i++) {
          // Value bytes only, without tags; for ids 5 and 300 this adds 1 + 2 = 3.
          dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64SizeNoTag(charIDListList[i]);
        }
        size += dataSize;
        // Adds one tag byte per element, valid because field 1 with wire type 0 has the
        // single-byte tag 8; the ids 5 and 300 give 3 + 2 = 5 bytes in total.
        size += charIDListList.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    #endregion

    #region WriteTo
    /// <summary>
    /// Serializes the message and writes it to the given stream.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      // Each element is written with its own tag for field 1, the same unpacked form counted by
      // SerializedSize.
      if (charIDList_.Count > 0) {
        for (int i = 0; i < charIDList_.Count; i++) {
          output.WriteUInt64(1, charIDList_[i]);
        }
      }
    }
    #endregion


    #region MergeFrom
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GC_ShowScenePlayerNum _this = (GC_ShowScenePlayerNum)_base;
      for (uint tag = input.ReadTag(); tag != 0; tag = input.ReadTag()) {
        switch(tag) {
          case 0: {
            return _this;
          }
          case 8: {
            // Each tag 8 appends one element, so repeated tags build the list in stream order and
            // a merge into a non-empty list adds to the existing entries.
            _this.AddCharIDList(input.ReadUInt64());
            break;
          }
        }
      }
      
      
      return _this;
    }
    #endregion

    public override bool IsInitialized() {
      return true;
    }
    public override void ResetAndRecycle() {
      // Clearing the list matters here because there is no has-flag; without it, a reused object
      // would keep serializing the previous ids.
      charIDList_.Clear();
      memoizedSerializedSize = -1;

      GameManager.GC_ShowScenePlayerNumPool.Release (this);
    }
  }
  #endregion
  #region GC_EventNotice
  /// <summary>
  /// Notice packet with two unsigned ids, five byte-string slots, four unsigned 32-bit and four
  /// unsigned 64-bit extra values, numbered 1 to 15. NEventId is the one field IsInitialized
  /// requires.
  /// </summary>
  [System.Serializable]
  public class GC_EventNotice : PacketDistributed {
    #region Properties
    public const int nNoticeIDFieldNumber = 1;
    private bool hasNNoticeID;
    /// <summary>
    /// Like every scalar here, the value starts at 0 with its flag false, so presence cannot be
    /// inferred from the value.
    /// </summary>
    private uint nNoticeID_ = 0;

    public const int nEventIdFieldNumber = 2;
    private bool hasNEventId;
    private uint nEventId_ = 0;

    public const int szStrFieldNumber = 3;
    private bool hasSzStr;
    /// <summary>
    /// Byte-string slots all start as the empty ByteString, so their getters return a usable value
    /// before any set.
    /// </summary>
    private Google.ProtocolBuffers.ByteString szStr_ = Google.ProtocolBuffers.ByteString.Empty;
    public const int szStrEx1FieldNumber = 4;
    private bool hasSzStrEx1;
    private Google.ProtocolBuffers.ByteString szStrEx1_ = Google.ProtocolBuffers.ByteString.Empty;
    public const int szStrEx2FieldNumber = 5;
    private bool hasSzStrEx2;
    private Google.ProtocolBuffers.ByteString szStrEx2_ = Google.ProtocolBuffers.ByteString.Empty;
    public const int szStrEx3FieldNumber = 6;
    private bool hasSzStrEx3;
    private Google.ProtocolBuffers.ByteString szStrEx3_ = Google.ProtocolBuffers.ByteString.Empty;
    public const int szStrEx4FieldNumber = 7;
    private bool hasSzStrEx4;
    private Google.ProtocolBuffers.ByteString szStrEx4_ = Google.ProtocolBuffers.ByteString.Empty;
    public const int szIntEx1FieldNumber = 8;
    private bool hasSzIntEx1;
    private uint szIntEx1_ = 0;

    public const int szIntEx2FieldNumber = 9;
    private bool hasSzIntEx2;
    private uint szIntEx2_ = 0;

    public const int szIntEx3FieldNumber = 10;
    private bool hasSzIntEx3;
    private uint szIntEx3_ = 0;

    public const int szIntEx4FieldNumber = 11;
    private bool hasSzIntEx4;
    private uint szIntEx4_ = 0;

    public const int szInt64Ex1FieldNumber = 12;
    private bool hasSzInt64Ex1;
    /// <summary>
    /// The 64-bit extras are unsigned, sized with ComputeUInt64Size and read with ReadUInt64; the
    /// largest ulong takes ten varint bytes.
    /// </summary>
    private ulong szInt64Ex1_ = 0;

    public const int szInt64Ex2FieldNumber = 13;
    private bool hasSzInt64Ex2;
    private ulong szInt64Ex2_ = 0;

    public const int szInt64Ex3FieldNumber = 14;
    private bool hasSzInt64Ex3;
    private ulong szInt64Ex3_ = 0;

    public const int szInt64Ex4FieldNumber = 15;
    private bool hasSzInt64Ex4;
    private ulong szInt64Ex4_ = 0;


    public bool HasNNoticeID {
      get {
        return this.hasNNoticeID;
      }
    }

    public uint NNoticeID {
      get {
        return this.nNoticeID_;
      }
      set {
        SetNNoticeID (value);
      }
    }
    public void SetNNoticeID(uint value) {
      hasNNoticeID = true;
      nNoticeID_ = value;
    }

    public bool HasNEventId {
      get {
        return this.hasNEventId;
      }
    }

    public uint NEventId {
      get {
        return this.nEventId_;
      }
      set {
        SetNEventId (value);
      }
    }
    public void SetNEventId(uint value) {
      hasNEventId = true;
      nEventId_ = value;
    }
    public bool HasSzStr {
      get {
        return hasSzStr;
      }
    }
    public Google.ProtocolBuffers.ByteString SzStr {
      get {
        return szStr_;
      }
      set {
        SetSzStr(value);
      }
    }
    public void SetSzStr(Google.ProtocolBuffers.ByteString value) {
      hasSzStr = true;
      szStr_ = value;
    }
    public bool HasSzStrEx1 {
      get {
        return hasSzStrEx1;
      }
    }
    public Google.ProtocolBuffers.ByteString SzStrEx1 {
      get {
        return szStrEx1_;
      }
      set {
        SetSzStrEx1(value);
      }
    }
    public void SetSzStrEx1(Google.ProtocolBuffers.ByteString value) {
      hasSzStrEx1 = true;
      szStrEx1_ = value;
    }
    public bool HasSzStrEx2 {
      get {
        return hasSzStrEx2;
      }
    }
    public Google.ProtocolBuffers.ByteString SzStrEx2 {
      get {
        return szStrEx2_;
      }
      set {
        SetSzStrEx2(value);
      }
    }
    public void SetSzStrEx2(Google.ProtocolBuffers.ByteString value) {
      hasSzStrEx2 = true;
      szStrEx2_ = value;
    }
    public bool HasSzStrEx3 {
      get {
        return hasSzStrEx3;
      }
    }
    public Google.ProtocolBuffers.ByteString SzStrEx3 {
      get {
        return szStrEx3_;
      }
      set {
        SetSzStrEx3(value);
      }
    }
    public void SetSzStrEx3(Google.ProtocolBuffers.ByteString value) {
      hasSzStrEx3 = true;
      szStrEx3_ = value;
    }
    public bool HasSzStrEx4 {
      get {
        return hasSzStrEx4;
      }
    }
    public Google.ProtocolBuffers.ByteString SzStrEx4 {
      get {
        return szStrEx4_;
      }
      set {
        SetSzStrEx4(value);
      }
    }
    public void SetSzStrEx4(Google.ProtocolBuffers.ByteString value) {
      hasSzStrEx4 = true;
      szStrEx4_ = value;
    }

    public bool HasSzIntEx1 {
      get {
        return this.hasSzIntEx1;
      }
    }

    public uint SzIntEx1 {
      get {
        return this.szIntEx1_;
      }
      set {
        SetSzIntEx1 (value);
      }
    }
    public void SetSzIntEx1(uint value) {
      hasSzIntEx1 = true;
      szIntEx1_ = value;
    }

    public bool HasSzIntEx2 {
      get {
        return this.hasSzIntEx2;
      }
    }

    public uint SzIntEx2 {
      get {
        return this.szIntEx2_;
      }
      set {
        SetSzIntEx2 (value);
      }
    }
    public void SetSzIntEx2(uint value) {
      hasSzIntEx2 = true;
      szIntEx2_ = value;
    }

    public bool HasSzIntEx3 {
      get {
        return this.hasSzIntEx3;
      }
    }

    public uint SzIntEx3 {
      get {
        return this.szIntEx3_;
      }
      set {
        SetSzIntEx3 (value);
      }
    }
    public void SetSzIntEx3(uint value) {
      hasSzIntEx3 = true;
      szIntEx3_ = value;
    }

    public bool HasSzIntEx4 {
      get {
        return this.hasSzIntEx4;
      }
    }

    public uint SzIntEx4 {
      get {
        return this.szIntEx4_;
      }
      set {
        SetSzIntEx4 (value);
      }
    }
    public void SetSzIntEx4(uint value) {
      hasSzIntEx4 = true;
      szIntEx4_ = value;
    }

    public bool HasSzInt64Ex1 {
      get {
        return this.hasSzInt64Ex1;
      }
    }

    public ulong SzInt64Ex1 {
      get {
        return this.szInt64Ex1_;
      }
      set {
        SetSzInt64Ex1 (value);
      }
    }
    public void SetSzInt64Ex1(ulong value) {
      hasSzInt64Ex1 = true;
      szInt64Ex1_ = value;
    }

    public bool HasSzInt64Ex2 {
      get {
        return this.hasSzInt64Ex2;
      }
    }

    public ulong SzInt64Ex2 {
      get {
        return this.szInt64Ex2_;
      }
      set {
        SetSzInt64Ex2 (value);
      }
    }
    public void SetSzInt64Ex2(ulong value) {
      hasSzInt64Ex2 = true;
      szInt64Ex2_ = value;
    }

    public bool HasSzInt64Ex3 {
      get {
        return this.hasSzInt64Ex3;
      }
    }

    public ulong SzInt64Ex3 {
      get {
        return this.szInt64Ex3_;
      }
      set {
        SetSzInt64Ex3 (value);
      }
    }
    public void SetSzInt64Ex3(ulong value) {
      hasSzInt64Ex3 = true;
      szInt64Ex3_ = value;
    }

    public bool HasSzInt64Ex4 {
      get {
        return this.hasSzInt64Ex4;
      }
    }

    public ulong SzInt64Ex4 {
      get {
        return this.szInt64Ex4_;
      }
      set {
        SetSzInt64Ex4 (value);
      }
    }
    public void SetSzInt64Ex4(ulong value) {
      hasSzInt64Ex4 = true;
      szInt64Ex4_ = value;
    }
    #endregion
    
    private int memoizedSerializedSize = -1;
    
    #region Sizes
    /// <summary>
    /// Same cached sum as the other messages, covering all fifteen optional fields in field-number
    /// order.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasNNoticeID) {
        // Field 1 as an unsigned varint; NNoticeID = 1 costs 2 bytes including its tag.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, NNoticeID);
      }
      if (HasNEventId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, NEventId);
      }
      if (HasSzStr) {
        // Field 3 costs tag, length prefix and bytes, the same layout as fields 4 to 7.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(3, SzStr);
      }
      if (HasSzStrEx1) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(4, SzStrEx1);
      }
      if (HasSzStrEx2) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(5, SzStrEx2);
      }
      if (HasSzStrEx3) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(6, SzStrEx3);
      }
      if (HasSzStrEx4) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(7, SzStrEx4);
      }
      if (HasSzIntEx1) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(8, SzIntEx1);
      }
      if (HasSzIntEx2) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(9, SzIntEx2);
      }
      if (HasSzIntEx3) {
        // From field 10 onward the named constants are used; they hold the same numbers as the
        // literals would.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(szIntEx3FieldNumber, SzIntEx3);
      }
      if (HasSzIntEx4) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(szIntEx4FieldNumber, SzIntEx4);
      }
      if (HasSzInt64Ex1) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(szInt64Ex1FieldNumber, SzInt64Ex1);
      }
      if (HasSzInt64Ex2) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(szInt64Ex2FieldNumber, SzInt64Ex2);
      }
      if (HasSzInt64Ex3) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(szInt64Ex3FieldNumber, SzInt64Ex3);
      }
      if (HasSzInt64Ex4) {
        // Field 15 is the last field whose tag fits in one byte, since (15 << 3) | 0 = 120 is
        // below 128.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(szInt64Ex4FieldNumber, SzInt64Ex4);
      }
      
      memoizedSerializedSize = size;
      return size;
    }
    #endregion

    #region WriteTo
    /// <summary>
    /// Serializes the message and writes it to the given stream.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      // Writes present fields in order 1 to 15 with the same types used for sizing, so the bytes
      // written match the cached size.
      int size = SerializedSize();
      if (HasNNoticeID) {
        output.WriteUInt32(1, NNoticeID);
      }
      if (HasNEventId) {
        output.WriteUInt32(2, NEventId);
      }
      if (HasSzStr) {
        output.WriteBytes(3, SzStr);
      }
      if (HasSzStrEx1) {
        output.WriteBytes(4, SzStrEx1);
      }
      if (HasSzStrEx2) {
        output.WriteBytes(5, SzStrEx2);
      }
      if (HasSzStrEx3) {
        output.WriteBytes(6, SzStrEx3);
      }
      if (HasSzStrEx4) {
        output.WriteBytes(7, SzStrEx4);
      }
      if (HasSzIntEx1) {
        output.WriteUInt32(8, SzIntEx1);
      }
      if (HasSzIntEx2) {
        output.WriteUInt32(9, SzIntEx2);
      }
      if (HasSzIntEx3) {
        output.WriteUInt32(szIntEx3FieldNumber, SzIntEx3);
      }
      if (HasSzIntEx4) {
        output.WriteUInt32(szIntEx4FieldNumber, SzIntEx4);
      }
      if (HasSzInt64Ex1) {
        output.WriteUInt64(szInt64Ex1FieldNumber, SzInt64Ex1);
      }
      if (HasSzInt64Ex2) {
        output.WriteUInt64(szInt64Ex2FieldNumber, SzInt64Ex2);
      }
      if (HasSzInt64Ex3) {
        output.WriteUInt64(szInt64Ex3FieldNumber, SzInt64Ex3);
      }
      if (HasSzInt64Ex4) {
        output.WriteUInt64(szInt64Ex4FieldNumber, SzInt64Ex4);
      }
    }
    #endregion


    #region MergeFrom
    /// <summary>
    /// Fills this notice from the stream, setting each field and its flag as its tag arrives; later
    /// duplicates overwrite earlier ones.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GC_EventNotice _this = (GC_EventNotice)_base;
      for (uint tag = input.ReadTag(); tag != 0; tag = input.ReadTag()) {
        switch(tag) {
          case 0: {
            return _this;
          }
          case 8: {
            _this.NNoticeID = input.ReadUInt32();
            break;
          }
          case 16: {
            _this.NEventId = input.ReadUInt32();
            break;
          }
          // Tag 26 is field 3 with wire type 2: (3 << 3) | 2 = 26; fields 4 to 7 follow at steps
          // of 8 (34, 42, 50, 58).
          case 26: {
            _this.SzStr = input.ReadBytes();
            break;
          }
          case 34: {
            _this.SzStrEx1 = input.ReadBytes();
            break;
          }
          case 42: {
            _this.SzStrEx2 = input.ReadBytes();
            break;
          }
          case 50: {
            _this.SzStrEx3 = input.ReadBytes();
            break;
          }
          case 58: {
            _this.SzStrEx4 = input.ReadBytes();
            break;
          }
          // Tag 64 is field 8 as a varint: 8 << 3 = 64; the integer extras continue at 72, 80 and
          // 88 for fields 9 to 11.
          case 64: {
            _this.SzIntEx1 = input.ReadUInt32();
            break;
          }
          case 72: {
            _this.SzIntEx2 = input.ReadUInt32();
            break;
          }
          case 80: {
            _this.SzIntEx3 = input.ReadUInt32();
            break;
          }
          case 88: {
            _this.SzIntEx4 = input.ReadUInt32();
            break;
          }
          // Tags 96 to 120 are fields 12 to 15 as varints, read as unsigned 64-bit values.
          case 96: {
            _this.SzInt64Ex1 = input.ReadUInt64();
            break;
          }
          case 104: {
            _this.SzInt64Ex2 = input.ReadUInt64();
            break;
          }
          case 112: {
            _this.SzInt64Ex3 = input.ReadUInt64();
            break;
          }
          case 120: {
            _this.SzInt64Ex4 = input.ReadUInt64();
            break;
          }
        }
      }
      
      
      return _this;
    }
    #endregion

    /// <summary>
    /// Reports the message complete only when NEventId has been set; a notice lacking it returns
    /// false even if every other field is present.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasNEventId) {
        return false;
      }
      return true;
    }
    /// <summary>
    /// Clears all fifteen has-flags and the size cache before returning the object to its pool; the
    /// byte-string and numeric values are left in place until overwritten.
    /// </summary>
    public override void ResetAndRecycle() {
      hasNNoticeID = false;
      hasNEventId = false;
      hasSzStr = false;
      hasSzStrEx1 = false;
      hasSzStrEx2 = false;
      hasSzStrEx3 = false;
      hasSzStrEx4 = false;
      hasSzIntEx1 = false;
      hasSzIntEx2 = false;
      hasSzIntEx3 = false;
      hasSzIntEx4 = false;
      hasSzInt64Ex1 = false;
      hasSzInt64Ex2 = false;
      hasSzInt64Ex3 = false;
      hasSzInt64Ex4 = false;
      memoizedSerializedSize = -1;

      GameManager.GC_EventNoticePool.Release (this);
    }
  }
  #endregion
  #region CG_ReqCmdRedPacket
  /// <summary>
  /// Request holding one signed 64-bit Charid as field 1, which IsInitialized requires.
  /// </summary>
  [System.Serializable]
  public class CG_ReqCmdRedPacket : PacketDistributed {
    #region Properties
    public const int charidFieldNumber = 1;
    private bool hasCharid;
    private long charid_;

    public bool HasCharid {
      get {
        return this.hasCharid;
      }
    }

    public long Charid {
      get {
        return this.charid_;
      }
      set {
        SetCharid (value);
      }
    }
    public void SetCharid(long value) {
      hasCharid = true;
      charid_ = value;
    }
    #endregion
    
    private int memoizedSerializedSize = -1;
    
    #region Sizes
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      if (HasCharid) {
        // Int64 sizing: a positive id uses one varint byte per seven bits, a negative one always
        // ten, each plus one tag byte.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, Charid);
      }
      
      memoizedSerializedSize = size;
      return size;
    }
    #endregion

    #region WriteTo
    /// <summary>
    /// Serializes the message and writes it to the given stream.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasCharid) {
        output.WriteInt64(1, Charid);
      }
    }
    #endregion


    #region MergeFrom
    /// <summary>
    /// Reads tag 8 into Charid; an empty stream leaves hasCharid false, so IsInitialized then
    /// returns false.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CG_ReqCmdRedPacket _this = (CG_ReqCmdRedPacket)_base;
      for (uint tag = input.ReadTag(); tag != 0; tag = input.ReadTag()) {
        switch(tag) {
          case 0: {
            return _this;
          }
          case 8: {
            _this.Charid = input.ReadInt64();
            break;
          }
        }
      }
      
      
      return _this;
    }
    #endregion

    /// <summary>
    /// Returns false until Charid has been set, whether by the setter or by MergeFrom.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasCharid) {
        return false;
      }
      return true;
    }
    /// <summary>
    /// Clearing hasCharid makes a recycled instance report not initialized until Charid is set
    /// again.
    /// </summary>
    public override void ResetAndRecycle() {
      hasCharid = false;
      memoizedSerializedSize = -1;

      GameManager.CG_ReqCmdRedPacketPool.Release (this);
    }
  }
  #endregion
  #endregion
  #region Services
  #endregion
}
