/*
 * Carries an operation ID and a dish ID, both unsigned 32-bit, and encodes or decodes them in
 * protobuf wire format. Setters mark fields present, and SerializedSize and WriteTo handle only
 * those fields, in field-number order. MergeFrom fills a supplied instance from a stream.
 * ResetAndRecycle clears the flags and size cache and releases the instance to its GameManager
 * pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using System.Xml.Serialization;
using pb = global::Google.ProtocolBuffers;


[System.Serializable]
public class GC_TongRestaurant : PacketDistributed {
  #region "Properties"
    public const int nOperationIDFieldNumber = 1;
    private bool hasNOperationID;
    private uint nOperationID_ = default(uint);
    public bool HasNOperationID {
      get { return hasNOperationID; }
    }
    public uint NOperationID {
      get { return nOperationID_; }
      set { SetNOperationID(value); }
    }
    public void SetNOperationID(uint value) {
      hasNOperationID = true;
      nOperationID_ = value;
    }
    public const int nDishIDFieldNumber = 2;
    private bool hasNDishID;
    private uint nDishID_ = default(uint);
    public bool HasNDishID {
      get { return hasNDishID; }
    }
    public uint NDishID {
      get { return nDishID_; }
      set { SetNDishID(value); }
    }
    public void SetNDishID(uint value) {
      hasNDishID = true;
      nDishID_ = value;
    }
    /// <summary>
    /// Caches the encoded size, with -1 meaning not computed. It is filled in by SerializedSize and
    /// reset by ResetAndRecycle.
    /// </summary>
    private int memoizedSerializedSize = -1;
  #endregion
  
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasNOperationID) {
      // Each present field costs a tag byte plus a varint. NOperationID = 3 takes 2 bytes, and 200
      // takes 3.
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NOperationID);
    }
    if (HasNDishID) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, NDishID);
    }
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    // Sizing here fills the cache before the fields are written.
    int size = SerializedSize();
    if (HasNOperationID) {
      output.WriteUInt32(1, NOperationID);
    }
    if (HasNDishID) {
      output.WriteUInt32(2, NDishID);
    }
  }
  
     public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GC_TongRestaurant thisMessage = (GC_TongRestaurant)_base;
      uint tag;
      // Tags 8 and 16 are varint fields 1 and 2. ReadTag returns 0 at end of input, and a repeated
      // field keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
         case 8:
          thisMessage.NOperationID = input.ReadUInt32();
          break;
         case 16:
          thisMessage.NDishID = input.ReadUInt32();
          break;
        }
      }
      return thisMessage;
    }
      
  #region "Methods"
    public override bool IsInitialized() {
      // Neither field is required, so an empty message passes.
      return true;
    }
    
    /// <summary>
    /// The flags and cache are cleared, but the ID values stay in the instance until set again.
    /// </summary>
    public override void ResetAndRecycle() {
      hasNOperationID = false;
      hasNDishID = false;
      memoizedSerializedSize = -1;
      GameManager.GC_TongRestaurantPool.Release(this);
    }
  #endregion
}
