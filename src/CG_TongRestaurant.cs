/*
 * Encodes and decodes a restaurant request with an operation ID, a dish ID (both unsigned 32-bit)
 * and a dish name held as raw bytes, using protobuf wire format. Setters mark fields present, and
 * SerializedSize and WriteTo cover only those fields, in field-number order. MergeFrom decodes
 * into an instance the caller provides. ResetAndRecycle clears flags and the size cache before
 * releasing the instance to its GameManager pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using System.Xml.Serialization;
using pb = global::Google.ProtocolBuffers;


[System.Serializable]
public class CG_TongRestaurant : PacketDistributed {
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
    public const int DishNameFieldNumber = 3;
    private bool hasDishName;
    /// <summary>
    /// The default is ByteString.Empty, not null, so the getter is usable before SetDishName is
    /// called.
    /// </summary>
    private pb::ByteString DishName_ = pb::ByteString.Empty;
    public bool HasDishName {
      get { return hasDishName; }
    }
    public pb::ByteString DishName {
      get { return DishName_; }
      set { SetDishName(value); }
    }
    public void SetDishName(pb::ByteString value) {
      hasDishName = true;
      DishName_ = value;
    }
    /// <summary>
    /// Caches the encoded byte count, with -1 meaning not computed. It is filled in by
    /// SerializedSize and reset by ResetAndRecycle.
    /// </summary>
    private int memoizedSerializedSize = -1;
  #endregion
  
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasNOperationID) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, NOperationID);
    }
    if (HasNDishID) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, NDishID);
    }
    if (HasDishName) {
      // The length-delimited cost is a tag byte, a varint length and the bytes. A 6-byte name
      // costs 1 + 1 + 6 = 8 bytes.
      size += pb::CodedOutputStream.ComputeBytesSize(3, DishName);
    }
    memoizedSerializedSize = size;
    return size;
  }
  
  public override void WriteTo(pb::CodedOutputStream output) {
    // Computing the size first fills the cache. The writes below mirror its checks and order.
    int size = SerializedSize();
    if (HasNOperationID) {
      output.WriteUInt32(1, NOperationID);
    }
    if (HasNDishID) {
      output.WriteUInt32(2, NDishID);
    }
    if (HasDishName) {
      output.WriteBytes(3, DishName);
    }
  }
  
     public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CG_TongRestaurant thisMessage = (CG_TongRestaurant)_base;
      uint tag;
      // Tags 8 and 16 are varint fields 1 and 2, and 26 is field 3 with wire type 2
      // (length-delimited). A ReadTag of 0 marks end of input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
         case 8:
          thisMessage.NOperationID = input.ReadUInt32();
          break;
         case 16:
          thisMessage.NDishID = input.ReadUInt32();
          break;
         case 26:
          thisMessage.DishName = input.ReadBytes();
          break;
        }
      }
      return thisMessage;
    }
      
  #region "Methods"
    public override bool IsInitialized() {
      // No field is required, so an empty request passes.
      return true;
    }
    
    /// <summary>
    /// The flags and cache are cleared, while the ID and name values stay until overwritten.
    /// </summary>
    public override void ResetAndRecycle() {
      hasNOperationID = false;
      hasNDishID = false;
      hasDishName = false;
      memoizedSerializedSize = -1;
      GameManager.CG_TongRestaurantPool.Release(this);
    }
  #endregion
}
