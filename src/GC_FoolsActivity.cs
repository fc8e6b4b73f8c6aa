/*
 * Holds a message of four optional signed 64-bit fields (Type plus three params) and moves it
 * between objects and protobuf wire format. A setter stores each value and raises its presence
 * flag. SerializedSize and WriteTo walk the present fields in field-number order, and MergeFrom
 * decodes a stream into a supplied instance. Type alone is required by IsInitialized.
 * ResetAndRecycle clears the instance and gives it back to a GameManager pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using System.Xml.Serialization;
using pb = global::Google.ProtocolBuffers;


[System.Serializable]
public class GC_FoolsActivity : PacketDistributed {
  #region "Properties"
    public const int typeFieldNumber = 1;
    /// <summary>
    /// Set only by SetType, and it decides by itself whether field 1 is encoded. An explicit Type
    /// of 0 is therefore still sent.
    /// </summary>
    private bool hasType;
    private long type_ = default(long);
    public bool HasType {
      get { return hasType; }
    }
    public long Type {
      get { return type_; }
      set { SetType(value); }
    }
    public void SetType(long value) {
      hasType = true;
      type_ = value;
    }
    public const int param1FieldNumber = 2;
    private bool hasParam1;
    private long param1_ = default(long);
    public bool HasParam1 {
      get { return hasParam1; }
    }
    public long Param1 {
      get { return param1_; }
      set { SetParam1(value); }
    }
    public void SetParam1(long value) {
      hasParam1 = true;
      param1_ = value;
    }
    public const int param2FieldNumber = 3;
    private bool hasParam2;
    private long param2_ = default(long);
    public bool HasParam2 {
      get { return hasParam2; }
    }
    public long Param2 {
      get { return param2_; }
      set { SetParam2(value); }
    }
    public void SetParam2(long value) {
      hasParam2 = true;
      param2_ = value;
    }
    public const int param3FieldNumber = 4;
    private bool hasParam3;
    private long param3_ = default(long);
    public bool HasParam3 {
      get { return hasParam3; }
    }
    public long Param3 {
      get { return param3_; }
      set { SetParam3(value); }
    }
    public void SetParam3(long value) {
      hasParam3 = true;
      param3_ = value;
    }
    /// <summary>
    /// Caches the encoded size, with -1 meaning not yet computed. SerializedSize fills it in and
    /// ResetAndRecycle clears it.
    /// </summary>
    private int memoizedSerializedSize = -1;
  #endregion
  
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasType) {
      // Each present field adds a tag byte and a varint. Type = 300 costs 1 + 2 = 3 bytes, and a
      // negative value costs 1 + 10 = 11.
      size += pb::CodedOutputStream.ComputeInt64Size(1, Type);
    }
    if (HasParam1) {
      size += pb::CodedOutputStream.ComputeInt64Size(2, Param1);
    }
    if (HasParam2) {
      size += pb::CodedOutputStream.ComputeInt64Size(3, Param2);
    }
    if (HasParam3) {
      size += pb::CodedOutputStream.ComputeInt64Size(4, Param3);
    }
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    // Sizing first stores the cache. The writes below follow the same presence checks and order.
    int size = SerializedSize();
    if (HasType) {
      output.WriteInt64(1, Type);
    }
    if (HasParam1) {
      output.WriteInt64(2, Param1);
    }
    if (HasParam2) {
      output.WriteInt64(3, Param2);
    }
    if (HasParam3) {
      output.WriteInt64(4, Param3);
    }
  }
  
     public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // The caller supplies the target instance. Fields the stream omits keep their prior values,
      // and a _base of another type makes the cast throw.
      GC_FoolsActivity thisMessage = (GC_FoolsActivity)_base;
      uint tag;
      // Tags 8, 16, 24 and 32 are varint fields 1 to 4 (field number shifted left by 3). ReadTag
      // returns 0 at end of input, and a repeated field keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
         case 8:
          thisMessage.Type = input.ReadInt64();
          break;
         case 16:
          thisMessage.Param1 = input.ReadInt64();
          break;
         case 24:
          thisMessage.Param2 = input.ReadInt64();
          break;
         case 32:
          thisMessage.Param3 = input.ReadInt64();
          break;
        }
      }
      return thisMessage;
    }
      
  #region "Methods"
    public override bool IsInitialized() {
      // Only Type must be present. The params may all be missing.
      if (!hasType) return false;
      
      return true;
    }
    
    /// <summary>
    /// Flags and cache are cleared before Release, while the stored long values remain until new
    /// values are set.
    /// </summary>
    public override void ResetAndRecycle() {
      hasType = false;
      hasParam1 = false;
      hasParam2 = false;
      hasParam3 = false;
      memoizedSerializedSize = -1;
      GameManager.GC_FoolsActivityPool.Release(this);
    }
  #endregion
}
