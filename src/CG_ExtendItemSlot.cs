/*
 * Encodes and decodes a two-field protobuf message whose first field, a bag type, is required and
 * whose second, an int parameter, is optional. Each setter records a has-flag. SerializedSize and
 * WriteTo handle only the fields whose flag is set, and MergeFrom fills an existing instance from
 * a stream. ResetAndRecycle clears the flags and hands the object to a GameManager pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

[System.SerializableAttribute()]
public class CG_ExtendItemSlot: PacketDistributed  {
  #region Nested Types
  /// <summary>
  /// The field that holds these values is a plain int, so nothing here checks that an assigned or
  /// decoded value is 1 or 2.
  /// </summary>
  public enum ItemBagType {
    Bag = 1,
    WareHouse = 2,
  }
  #endregion
  
  public const int destBagTypeFieldNumber = 1;
  private bool hasDestBagType;
  private int destBagType_;
  public const int paramFieldNumber = 2;
  private bool hasParam;
  private int param_;
  
  /// <summary>
  /// -1 means not yet computed; SerializedSize stores its result here and only ResetAndRecycle sets
  /// it back, so fields should be set before the first size or write call.
  /// </summary>
  private int memoizedSerializedSize = -1;
  public bool HasDestBagType {
    get { return hasDestBagType; }
  }
  public int DestBagType {
    get { return destBagType_; }
    set { SetDestBagType(value); }
  }
  public void  SetDestBagType(int value) {
    hasDestBagType = true;
    destBagType_ = value;
  }
  public bool HasParam {
    get { return hasParam; }
  }
  public int Param {
    get { return param_; }
    set { SetParam(value); }
  }
  public void  SetParam(int value) {
    hasParam = true;
    param_ = value;
  }
  
  public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      
      size = 0;
      // Example: DestBagType 2 and Param 300 give 2 bytes (one tag byte, one varint byte) plus 3
      // bytes (one tag byte, two varint bytes), 5 in all.
      if (HasDestBagType) {
        size += CodedOutputStream.ComputeInt32Size(1, DestBagType);
      }
      if (HasParam) {
        size += CodedOutputStream.ComputeInt32Size(2, Param);
      }
      
      memoizedSerializedSize = size;
      return size;
  }
  public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
    int size = SerializedSize();
    if (HasDestBagType) {
      output.WriteInt32(1, DestBagType);
    }
    if (HasParam) {
      output.WriteInt32(2, Param);
    }
  }
  public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
    CG_ExtendItemSlot _this = ((CG_ExtendItemSlot) _base);
    while (true) {
      uint tag = input.ReadTag();
      // Tags are (field number << 3) | wire type, so 8 is field 1 and 16 is field 2, both varints;
      // ReadTag returning 0 means the input is exhausted and ends the loop.
      switch (tag) {
        case 0: {
          return  _this;
        }
        case 8: {
          _this.DestBagType = input.ReadInt32();
          break;
        }
        case 16: {
          _this.Param = input.ReadInt32();
          break;
        }
      }
    }
  }
  
  
  public override  bool IsInitialized() {
      // Only the bag type is required; a message with just Param set fails this check.
      if (!hasDestBagType) return false;
      return true;
  }
  
  public override void ResetAndRecycle() {
    hasDestBagType = false;
    hasParam = false;
    memoizedSerializedSize = -1;
    GameManager.CG_ExtendItemSlotPool.Release(this);
  }
}
