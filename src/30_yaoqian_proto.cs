/*
 * Message classes built on PacketDistributed that convert packet fields to the protocol buffer
 * wire format and back. Every field has a value and a presence flag that its setter raises.
 * SerializedSize, WriteTo and IsInitialized look only at fields whose flag is set, so a field
 * never set is neither counted nor written. SerializedSize caches its total, and WriteTo emits
 * fields in ascending field number. MergeFrom reads tags until the stream returns tag 0 and sends
 * each known tag to the matching setter. ResetAndRecycle clears the flags and the cached size so
 * the instance can be reused, and most classes then hand it to a GameManager pool.
 */
using pb = global::Google.ProtocolBuffers;

/// <summary>
/// Packet with seven numbered fields: four 64-bit values (field numbers 1, 3, 4, 5) and three
/// 32-bit values (2, 6, 7). IsInitialized requires only fields 1 and 2.
/// </summary>
[global::System.Serializable]
public class CG_yaoqianshu: PacketDistributed {
    #region char_id
    /// <summary>
    /// Field number used in the wire tag: (1 &lt;&lt; 3) | 0 = 8, which is the value MergeFrom
    /// switches on for this field.
    /// </summary>
    public const int charIDFieldNumber = 1;
    /// <summary>
    /// Presence flag. Only the setter sets it and only ResetAndRecycle clears it, so it stays true
    /// even when the value set is 0.
    /// </summary>
    private bool hasCharID;
    private long charID_;
    public bool HasCharID {
      get { return hasCharID; }
    }

    public long CharID {
      get { return charID_; }
      // Assigning through the property goes through SetCharID, so the presence flag is raised too.
      // MergeFrom relies on this when it assigns decoded values.
      set { SetCharID(value); }
    }

    public void SetCharID(long value) {
      hasCharID = true;
      charID_ = value;
    }
    #endregion

    #region type
    /// <summary>
    /// Tag for this field is (2 &lt;&lt; 3) | 0 = 16.
    /// </summary>
    public const int typeFieldNumber = 2;
    private bool hasType;
    private int type_;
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
    #endregion

    #region int_arg0
    public const int int_arg0FieldNumber = 3;
    private bool hasInt_arg0;
    /// <summary>
    /// Held as a long and written as a signed varint, so any negative value takes the full 10
    /// varint bytes.
    /// </summary>
    private long int_arg0_;
    public bool HasInt_arg0 {
      get { return hasInt_arg0; }
    }

    public long Int_arg0 {
      get { return int_arg0_; }
      set { SetInt_arg0(value); }
    }

    public void SetInt_arg0(long value) {
      hasInt_arg0 = true;
      int_arg0_ = value;
    }
    #endregion

    #region int_arg1
    public const int int_arg1FieldNumber = 4;
    private bool hasInt_arg1;
    private long int_arg1_;
    public bool HasInt_arg1 {
      get { return hasInt_arg1; }
    }

    public long Int_arg1 {
      get { return int_arg1_; }
      set { SetInt_arg1(value); }
    }

    public void SetInt_arg1(long value) {
      hasInt_arg1 = true;
      int_arg1_ = value;
    }
    #endregion

    #region int_arg2
    public const int int_arg2FieldNumber = 5;
    private bool hasInt_arg2;
    private long int_arg2_;
    public bool HasInt_arg2 {
      get { return hasInt_arg2; }
    }

    public long Int_arg2 {
      get { return int_arg2_; }
      set { SetInt_arg2(value); }
    }

    public void SetInt_arg2(long value) {
      hasInt_arg2 = true;
      int_arg2_ = value;
    }
    #endregion

    #region int32_arg0
    public const int int32_arg0FieldNumber = 6;
    private bool hasInt32_arg0;
    private int int32_arg0_;
    public bool HasInt32_arg0 {
      get { return hasInt32_arg0; }
    }

    public int Int32_arg0 {
      get { return int32_arg0_; }
      set { SetInt32_arg0(value); }
    }

    public void SetInt32_arg0(int value) {
      hasInt32_arg0 = true;
      int32_arg0_ = value;
    }
    #endregion

    #region int32_arg1
    public const int int32_arg1FieldNumber = 7;
    private bool hasInt32_arg1;
    private int int32_arg1_;
    public bool HasInt32_arg1 {
      get { return hasInt32_arg1; }
    }

    public int Int32_arg1 {
      get { return int32_arg1_; }
      set { SetInt32_arg1(value); }
    }

    public void SetInt32_arg1(int value) {
      hasInt32_arg1 = true;
      int32_arg1_ = value;
    }
    #endregion

    /// <summary>
    /// Cached byte count, where -1 means not yet computed. Setters do not touch it, so the count
    /// reflects the fields as they were at the first SerializedSize call. Set every field before
    /// that call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize(){
      int size = memoizedSerializedSize;
      // A real size is never negative, so -1 can mark an empty cache. A message with no fields
      // present caches 0.
      if (size != -1) {
        return size;
      }
      // For each present field, adds the tag bytes plus the value's varint bytes. Example: CharID
      // = 300 at field 1 costs 1 tag byte + 2 varint bytes = 3.
      size = 0;
      if (HasCharID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, CharID);
      }
      if (HasType) {
        // A negative Type is sign-extended to 64 bits on the wire. Type = -1 therefore costs 1 tag
        // byte + 10 varint bytes = 11.
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (HasInt_arg0) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, Int_arg0);
      }
      if (HasInt_arg1) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, Int_arg1);
      }
      if (HasInt_arg2) {
        size += pb::CodedOutputStream.ComputeInt64Size(5, Int_arg2);
      }
      if (HasInt32_arg0) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Int32_arg0);
      }
      if (HasInt32_arg1) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Int32_arg1);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Writes present fields in the same order and with the same types that SerializedSize counts.
    /// If no field changes in between, the bytes written match the cached count.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasCharID) {
        output.WriteInt64(1, CharID);
      }
      if (HasType) {
        output.WriteInt32(2, Type);
      }
      if (HasInt_arg0) {
        output.WriteInt64(3, Int_arg0);
      }
      if (HasInt_arg1) {
        output.WriteInt64(4, Int_arg1);
      }
      if (HasInt_arg2) {
        output.WriteInt64(5, Int_arg2);
      }
      if (HasInt32_arg0) {
        output.WriteInt32(6, Int32_arg0);
      }
      if (HasInt32_arg1) {
        output.WriteInt32(7, Int32_arg1);
      }

    }
    /// <summary>
    /// _base must be a CG_yaoqianshu, or the cast throws InvalidCastException. That object is
    /// filled and returned, so fields absent from the input keep their earlier values and flags.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CG_yaoqianshu castTarget = (CG_yaoqianshu)_base;
      // ReadTag returns 0 at the end of the input, and the case for 0 is the loop's only exit.
      uint tag = input.ReadTag();
      while (true) {
        switch (tag) {
          case 0: {
            return castTarget;
          }
          default: {
            break;
          }
          // 8 = (1 << 3) | 0, meaning field 1 as a varint. The later cases follow the same
          // formula, for example 56 = (7 << 3) | 0.
          case 8: {
            castTarget.CharID = input.ReadInt64();
            break;
          }
          case 16: {
            castTarget.Type = input.ReadInt32();
            break;
          }
          case 24: {
            castTarget.Int_arg0 = input.ReadInt64();
            break;
          }
          case 32: {
            castTarget.Int_arg1 = input.ReadInt64();
            break;
          }
          case 40: {
            castTarget.Int_arg2 = input.ReadInt64();
            break;
          }
          case 48: {
            castTarget.Int32_arg0 = input.ReadInt32();
            break;
          }
          case 56: {
            castTarget.Int32_arg1 = input.ReadInt32();
            break;
          }
        }
        // If a field appears twice in the input, the last value read wins, because each case just
        // assigns.
        tag = input.ReadTag();
      }
    }

    /// <summary>
    /// Only CharID and Type are required. The five argument fields may be absent.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasCharID) return false;
      if (!hasType) return false;
      return true;
    }

    /// <summary>
    /// Flags are cleared but stored values are not. Getters on a recycled object still return old
    /// numbers while HasX reports false, so check HasX before trusting a getter.
    /// </summary>
    public override void ResetAndRecycle() {
      hasCharID = false;
      hasType = false;
      hasInt_arg0 = false;
      hasInt_arg1 = false;
      hasInt_arg2 = false;
      hasInt32_arg0 = false;
      hasInt32_arg1 = false;
      // Resetting to -1 makes the next SerializedSize recompute from the fields set afterwards.
      memoizedSerializedSize = -1;
      // Runs last, after every flag and the cache are cleared, so the instance given to the pool
      // reports no fields present.
      GameManager.CG_yaoqianshuPool.Release(this);
    }

}
/// <summary>
/// Same seven fields, field numbers, wire types and required set as CG_yaoqianshu. Only the pool
/// used by ResetAndRecycle differs.
/// </summary>
[global::System.Serializable]
public class GC_yaoqianshu: PacketDistributed {
    #region char_id
    public const int charIDFieldNumber = 1;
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
    #endregion

    #region type
    public const int typeFieldNumber = 2;
    private bool hasType;
    private int type_;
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
    #endregion

    #region int_arg0
    public const int int_arg0FieldNumber = 3;
    private bool hasInt_arg0;
    private long int_arg0_;
    public bool HasInt_arg0 {
      get { return hasInt_arg0; }
    }

    public long Int_arg0 {
      get { return int_arg0_; }
      set { SetInt_arg0(value); }
    }

    public void SetInt_arg0(long value) {
      hasInt_arg0 = true;
      int_arg0_ = value;
    }
    #endregion

    #region int_arg1
    public const int int_arg1FieldNumber = 4;
    private bool hasInt_arg1;
    private long int_arg1_;
    public bool HasInt_arg1 {
      get { return hasInt_arg1; }
    }

    public long Int_arg1 {
      get { return int_arg1_; }
      set { SetInt_arg1(value); }
    }

    public void SetInt_arg1(long value) {
      hasInt_arg1 = true;
      int_arg1_ = value;
    }
    #endregion

    #region int_arg2
    public const int int_arg2FieldNumber = 5;
    private bool hasInt_arg2;
    private long int_arg2_;
    public bool HasInt_arg2 {
      get { return hasInt_arg2; }
    }

    public long Int_arg2 {
      get { return int_arg2_; }
      set { SetInt_arg2(value); }
    }

    public void SetInt_arg2(long value) {
      hasInt_arg2 = true;
      int_arg2_ = value;
    }
    #endregion

    #region int32_arg0
    public const int int32_arg0FieldNumber = 6;
    private bool hasInt32_arg0;
    private int int32_arg0_;
    public bool HasInt32_arg0 {
      get { return hasInt32_arg0; }
    }

    public int Int32_arg0 {
      get { return int32_arg0_; }
      set { SetInt32_arg0(value); }
    }

    public void SetInt32_arg0(int value) {
      hasInt32_arg0 = true;
      int32_arg0_ = value;
    }
    #endregion

    #region int32_arg1
    public const int int32_arg1FieldNumber = 7;
    private bool hasInt32_arg1;
    private int int32_arg1_;
    public bool HasInt32_arg1 {
      get { return hasInt32_arg1; }
    }

    public int Int32_arg1 {
      get { return int32_arg1_; }
      set { SetInt32_arg1(value); }
    }

    public void SetInt32_arg1(int value) {
      hasInt32_arg1 = true;
      int32_arg1_ = value;
    }
    #endregion

    /// <summary>
    /// Same caching rule as in CG_yaoqianshu: -1 means not computed, and only ResetAndRecycle puts
    /// it back.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize(){
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      size = 0;
      if (HasCharID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, CharID);
      }
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (HasInt_arg0) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, Int_arg0);
      }
      if (HasInt_arg1) {
        size += pb::CodedOutputStream.ComputeInt64Size(4, Int_arg1);
      }
      if (HasInt_arg2) {
        size += pb::CodedOutputStream.ComputeInt64Size(5, Int_arg2);
      }
      if (HasInt32_arg0) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Int32_arg0);
      }
      if (HasInt32_arg1) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, Int32_arg1);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasCharID) {
        output.WriteInt64(1, CharID);
      }
      if (HasType) {
        output.WriteInt32(2, Type);
      }
      if (HasInt_arg0) {
        output.WriteInt64(3, Int_arg0);
      }
      if (HasInt_arg1) {
        output.WriteInt64(4, Int_arg1);
      }
      if (HasInt_arg2) {
        output.WriteInt64(5, Int_arg2);
      }
      if (HasInt32_arg0) {
        output.WriteInt32(6, Int32_arg0);
      }
      if (HasInt32_arg1) {
        output.WriteInt32(7, Int32_arg1);
      }

    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // _base must be a GC_yaoqianshu, or the cast throws. Values are decoded into it and it is
      // returned when tag 0 arrives.
      GC_yaoqianshu castTarget = (GC_yaoqianshu)_base;
      uint tag = input.ReadTag();
      while (true) {
        switch (tag) {
          case 0: {
            return castTarget;
          }
          default: {
            break;
          }
          case 8: {
            castTarget.CharID = input.ReadInt64();
            break;
          }
          case 16: {
            castTarget.Type = input.ReadInt32();
            break;
          }
          case 24: {
            castTarget.Int_arg0 = input.ReadInt64();
            break;
          }
          case 32: {
            castTarget.Int_arg1 = input.ReadInt64();
            break;
          }
          case 40: {
            castTarget.Int_arg2 = input.ReadInt64();
            break;
          }
          case 48: {
            castTarget.Int32_arg0 = input.ReadInt32();
            break;
          }
          case 56: {
            castTarget.Int32_arg1 = input.ReadInt32();
            break;
          }
        }
        tag = input.ReadTag();
      }
    }

    /// <summary>
    /// CharID and Type are required. The argument fields are optional.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasCharID) return false;
      if (!hasType) return false;
      return true;
    }

    public override void ResetAndRecycle() {
      hasCharID = false;
      hasType = false;
      hasInt_arg0 = false;
      hasInt_arg1 = false;
      hasInt_arg2 = false;
      hasInt32_arg0 = false;
      hasInt32_arg1 = false;
      memoizedSerializedSize = -1;
      // Released to GC_yaoqianshuPool after the flags and cached size are cleared.
      GameManager.GC_yaoqianshuPool.Release(this);
    }

}
/// <summary>
/// Three unsigned 32-bit fields, numbered 1 to 3, all required by IsInitialized.
/// </summary>
[global::System.Serializable]
public class CG_RetrieveReward : PacketDistributed {
    #region retrieveidx
    public const int retrieveidxFieldNumber = 1;
    private bool hasRetrieveidx;
    /// <summary>
    /// Unsigned, so it is written without sign extension.
    /// </summary>
    private uint retrieveidx_;
    public bool HasRetrieveidx {
      get { return hasRetrieveidx; }
    }

    public uint Retrieveidx {
      get { return retrieveidx_; }
      set { SetRetrieveidx(value); }
    }

    public void SetRetrieveidx(uint value) {
      hasRetrieveidx = true;
      retrieveidx_ = value;
    }
    #endregion

    #region type
    public const int typeFieldNumber = 2;
    private bool hasType;
    private uint type_;
    public bool HasType {
      get { return hasType; }
    }

    public uint Type {
      get { return type_; }
      set { SetType(value); }
    }

    public void SetType(uint value) {
      hasType = true;
      type_ = value;
    }
    #endregion

    #region times
    public const int timesFieldNumber = 3;
    private bool hasTimes;
    private uint times_;
    public bool HasTimes {
      get { return hasTimes; }
    }

    public uint Times {
      get { return times_; }
      set { SetTimes(value); }
    }

    public void SetTimes(uint value) {
      hasTimes = true;
      times_ = value;
    }
    #endregion

    private int memoizedSerializedSize = -1;
    public override int SerializedSize(){
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      size = 0;
      if (HasRetrieveidx) {
        // An unsigned varint takes 1 to 5 bytes. With the 1-byte tag, each field here costs 2 to 6
        // bytes; uint.MaxValue is the 6-byte case.
        size += pb::CodedOutputStream.ComputeUInt32Size(1, Retrieveidx);
      }
      if (HasType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Type);
      }
      if (HasTimes) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, Times);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasRetrieveidx) {
        output.WriteUInt32(1, Retrieveidx);
      }
      if (HasType) {
        output.WriteUInt32(2, Type);
      }
      if (HasTimes) {
        output.WriteUInt32(3, Times);
      }

    }
    /// <summary>
    /// _base must be a CG_RetrieveReward, or the cast throws.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CG_RetrieveReward castTarget = (CG_RetrieveReward)_base;
      uint tag = input.ReadTag();
      while (true) {
        switch (tag) {
          case 0: {
            return castTarget;
          }
          default: {
            break;
          }
          // Tags 8, 16 and 24 are fields 1, 2 and 3 as varints ((n << 3) | 0).
          case 8: {
            castTarget.Retrieveidx = input.ReadUInt32();
            break;
          }
          case 16: {
            castTarget.Type = input.ReadUInt32();
            break;
          }
          case 24: {
            castTarget.Times = input.ReadUInt32();
            break;
          }
        }
        tag = input.ReadTag();
      }
    }

    /// <summary>
    /// All three fields are required, so a message missing Times fails even when the other two are
    /// set.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasRetrieveidx) return false;
      if (!hasType) return false;
      if (!hasTimes) return false;
      return true;
    }

    public override void ResetAndRecycle() {
      hasRetrieveidx = false;
      hasType = false;
      hasTimes = false;
      memoizedSerializedSize = -1;
      // Returned to CG_RetrieveRewardPool only after the flags and cached size are cleared.
      GameManager.CG_RetrieveRewardPool.Release(this);
    }

}
/// <summary>
/// An int64 at field 1 followed by byte strings at fields 2 and 3. IsInitialized requires all
/// three.
/// </summary>
[global::System.Serializable]
public class CG_checksendflower_state : PacketDistributed {

    #region charID
    public const int charIDFieldNumber = 1;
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
    #endregion

    #region icon
    public const int iconFieldNumber = 2;
    private bool hasIcon;
    /// <summary>
    /// Starts as ByteString.Empty, so the getter returns an empty byte string rather than null
    /// before any set. HasIcon stays false until SetIcon runs.
    /// </summary>
    private pb::ByteString icon_ = pb::ByteString.Empty;
    public bool HasIcon {
      get { return hasIcon; }
    }

    public pb::ByteString Icon {
      get { return icon_; }
      set { SetIcon(value); }
    }

    public void SetIcon(pb::ByteString value) {
      hasIcon = true;
      icon_ = value;
    }
    #endregion

    #region szName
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
    #endregion

    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize(){
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      size = 0;
      if (HasCharID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, CharID);
      }
      if (HasIcon) {
        // A bytes field costs the tag, a varint length prefix and the payload. A 5-byte Icon at
        // field 2 costs 1 + 1 + 5 = 7 bytes.
        size += pb::CodedOutputStream.ComputeBytesSize(2, Icon);
      }
      if (HasSzName) {
        size += pb::CodedOutputStream.ComputeBytesSize(3, SzName);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasCharID) {
        output.WriteInt64(1, CharID);
      }
      if (HasIcon) {
        output.WriteBytes(2, Icon);
      }
      if (HasSzName) {
        output.WriteBytes(3, SzName);
      }

    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // _base must be a CG_checksendflower_state, or the cast throws.
      CG_checksendflower_state castTarget = (CG_checksendflower_state)_base;
      uint tag = input.ReadTag();
      while (true) {
        switch (tag) {
          case 0: {
            return castTarget;
          }
          default: {
            break;
          }
          case 8: {
            castTarget.CharID = input.ReadInt64();
            break;
          }
          // 18 = (2 << 3) | 2. Wire type 2 is length-delimited, so ReadBytes reads the length
          // prefix and then the payload. Tag 26 is field 3 in the same way.
          case 18: {
            castTarget.Icon = input.ReadBytes();
            break;
          }
          case 26: {
            castTarget.SzName = input.ReadBytes();
            break;
          }
        }
        tag = input.ReadTag();
      }
    }

    /// <summary>
    /// CharID, Icon and SzName are all required here, unlike the GC variant below, which requires
    /// only State.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasCharID) return false;
      if (!hasIcon) return false;
      if (!hasSzName) return false;
      return true;
    }

    public override void ResetAndRecycle() {
      hasCharID = false;
      hasIcon = false;
      hasSzName = false;
      memoizedSerializedSize = -1;
      // The cached size is cleared before release, so the next user sizes the message anew.
      GameManager.CG_checksendflower_statePool.Release(this);
    }

}
/// <summary>
/// Five fields with State first. Compared with CG_checksendflower_state, the numbers shift: CharID
/// is 2, Icon 3, SzName 4, and Degree is an unsigned field 5.
/// </summary>
[global::System.Serializable]
public class GC_checksendflower_state : PacketDistributed {
    #region state
    public const int stateFieldNumber = 1;
    private bool hasState;
    private int state_;
    public bool HasState {
      get { return hasState; }
    }

    public int State {
      get { return state_; }
      set { SetState(value); }
    }

    public void SetState(int value) {
      hasState = true;
      state_ = value;
    }
    #endregion

    #region charID
    /// <summary>
    /// Field number 2 here, not 1 as in CG_checksendflower_state, so CharID's tag in this message
    /// is 16.
    /// </summary>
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
    #endregion

    #region icon
    public const int iconFieldNumber = 3;
    private bool hasIcon;
    /// <summary>
    /// Defaults to ByteString.Empty, so the getter returns an empty byte string until a value is
    /// set or read.
    /// </summary>
    private pb::ByteString icon_ = pb::ByteString.Empty;
    public bool HasIcon {
      get { return hasIcon; }
    }

    public pb::ByteString Icon {
      get { return icon_; }
      set { SetIcon(value); }
    }

    public void SetIcon(pb::ByteString value) {
      hasIcon = true;
      icon_ = value;
    }
    #endregion

    #region szName
    public const int szNameFieldNumber = 4;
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
    #endregion

    #region degree
    public const int degreeFieldNumber = 5;
    private bool hasDegree;
    private uint degree_;
    public bool HasDegree {
      get { return hasDegree; }
    }

    public uint Degree {
      get { return degree_; }
      set { SetDegree(value); }
    }

    public void SetDegree(uint value) {
      hasDegree = true;
      degree_ = value;
    }
    #endregion

    /// <summary>
    /// Same caching rule: computed once, and cleared only by ResetAndRecycle.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize(){
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      size = 0;
      if (HasState) {
        // State is a signed int32, so a negative state costs 11 bytes: 1 tag byte plus 10
        // sign-extended varint bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(1, State);
      }
      if (HasCharID) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, CharID);
      }
      if (HasIcon) {
        size += pb::CodedOutputStream.ComputeBytesSize(3, Icon);
      }
      if (HasSzName) {
        size += pb::CodedOutputStream.ComputeBytesSize(4, SzName);
      }
      if (HasDegree) {
        // Degree is unsigned: a value up to 127 takes 1 varint byte, so the field costs 2 bytes.
        size += pb::CodedOutputStream.ComputeUInt32Size(5, Degree);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasState) {
        output.WriteInt32(1, State);
      }
      if (HasCharID) {
        output.WriteInt64(2, CharID);
      }
      if (HasIcon) {
        output.WriteBytes(3, Icon);
      }
      if (HasSzName) {
        output.WriteBytes(4, SzName);
      }
      if (HasDegree) {
        output.WriteUInt32(5, Degree);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // _base must be a GC_checksendflower_state, or the cast throws.
      GC_checksendflower_state castTarget = (GC_checksendflower_state)_base;
      uint tag = input.ReadTag();
      while (true) {
        switch (tag) {
          case 0: {
            return castTarget;
          }
          default: {
            break;
          }
          case 8: {
            castTarget.State = input.ReadInt32();
            break;
          }
          case 16: {
            castTarget.CharID = input.ReadInt64();
            break;
          }
          // 26 = (3 << 3) | 2, so Icon is length-delimited. SzName's 34 = (4 << 3) | 2 and
          // Degree's 40 = (5 << 3) | 0 follow the same formula.
          case 26: {
            castTarget.Icon = input.ReadBytes();
            break;
          }
          case 34: {
            castTarget.SzName = input.ReadBytes();
            break;
          }
          case 40: {
            castTarget.Degree = input.ReadUInt32();
            break;
          }
        }
        tag = input.ReadTag();
      }
    }

    /// <summary>
    /// Only State is required. A reply carrying just State passes, with CharID, Icon, SzName and
    /// Degree absent.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasState) return false;
      return true;
    }

    public override void ResetAndRecycle() {
      hasState = false;
      hasCharID = false;
      hasIcon = false;
      hasSzName = false;
      hasDegree = false;
      memoizedSerializedSize = -1;
      // Goes to GC_checksendflower_statePool after every flag and the cached size are cleared.
      GameManager.GC_checksendflower_statePool.Release(this);
    }

}
/// <summary>
/// Two int32 fields and one byte string at field 3. IsInitialized requires only field 1.
/// </summary>
[global::System.Serializable]
public class SRankListItem : PacketDistributed {
    #region nTongKillNum
    public const int nTongKillNumFieldNumber = 1;
    private bool hasNTongKillNum;
    private int nTongKillNum_;
    public bool HasNTongKillNum {
      get { return hasNTongKillNum; }
    }

    public int NTongKillNum {
      get { return nTongKillNum_; }
      set { SetNTongKillNum(value); }
    }

    public void SetNTongKillNum(int value) {
      hasNTongKillNum = true;
      nTongKillNum_ = value;
    }
    #endregion

    #region nTongScore
    public const int nTongScoreFieldNumber = 2;
    private bool hasNTongScore;
    private int nTongScore_;
    public bool HasNTongScore {
      get { return hasNTongScore; }
    }

    public int NTongScore {
      get { return nTongScore_; }
      set { SetNTongScore(value); }
    }

    public void SetNTongScore(int value) {
      hasNTongScore = true;
      nTongScore_ = value;
    }
    #endregion

    #region szTongName
    public const int szTongNameFieldNumber = 3;
    private bool hasSzTongName;
    /// <summary>
    /// Empty by default, so reading SzTongName before it is set gives an empty byte string.
    /// </summary>
    private pb::ByteString szTongName_ = pb::ByteString.Empty;
    public bool HasSzTongName {
      get { return hasSzTongName; }
    }

    public pb::ByteString SzTongName {
      get { return szTongName_; }
      set { SetSzTongName(value); }
    }

    public void SetSzTongName(pb::ByteString value) {
      hasSzTongName = true;
      szTongName_ = value;
    }
    #endregion

    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize(){
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      size = 0;
      // Presence, not value, decides inclusion. NTongKillNum = 0 with its flag set still costs 2
      // bytes: 1 tag byte and 1 varint byte.
      if (HasNTongKillNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, NTongKillNum);
      }
      if (HasNTongScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, NTongScore);
      }
      if (HasSzTongName) {
        size += pb::CodedOutputStream.ComputeBytesSize(3, SzTongName);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasNTongKillNum) {
        output.WriteInt32(1, NTongKillNum);
      }
      if (HasNTongScore) {
        output.WriteInt32(2, NTongScore);
      }
      if (HasSzTongName) {
        output.WriteBytes(3, SzTongName);
      }

    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // _base must be an SRankListItem, or the cast throws.
      SRankListItem castTarget = (SRankListItem)_base;
      uint tag = input.ReadTag();
      while (true) {
        switch (tag) {
          case 0: {
            return castTarget;
          }
          default: {
            break;
          }
          case 8: {
            castTarget.NTongKillNum = input.ReadInt32();
            break;
          }
          case 16: {
            castTarget.NTongScore = input.ReadInt32();
            break;
          }
          // 26 = (3 << 3) | 2: SzTongName is read as a length-delimited byte string.
          case 26: {
            castTarget.SzTongName = input.ReadBytes();
            break;
          }
        }
        tag = input.ReadTag();
      }
    }

    /// <summary>
    /// Only NTongKillNum is required. Score and name may be absent.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasNTongKillNum) return false;
      return true;
    }

    /// <summary>
    /// Clears the flags and cached size, but unlike the other classes here it passes the instance
    /// to no pool. The object stays with whoever holds it.
    /// </summary>
    public override void ResetAndRecycle() {
      hasNTongKillNum = false;
      hasNTongScore = false;
      hasSzTongName = false;
      memoizedSerializedSize = -1;
    }
}
