/*
 * Holds twelve optional int fields as one protocol buffer message and converts them to and from
 * the wire format. Each field pairs a value with a has-flag that only its setter raises.
 * SerializedSize, WriteTo and IsInitialized look at those flags alone, so a field that was never
 * set is not counted, not written and not treated as present. MergeFrom fills the instance passed
 * to it from a CodedInputStream. ResetAndRecycle lowers every flag, drops the cached size and
 * returns the instance to GameManager's pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
[System.Serializable]
public class CG_SpecialShop_BuyItem : PacketDistributed
{
  /// <summary>
  /// Each FieldNumber constant is the protobuf field number for the value declared below it. The
  /// wire tag that MergeFrom matches is this number shifted left by three, so ItemId's 1 becomes
  /// tag 8 and Disconut's 12 becomes tag 96.
  /// </summary>
  public const int ItemIdFieldNumber = 1;
    /// <summary>
    /// The has-flag starts false and only the matching setter raises it. The flag, not the value,
    /// decides whether the field is counted, written or required.
    /// </summary>
    private bool hasItemId;
    private int ItemId_;
    public const int ItemPackNumFieldNumber = 2;
    private bool hasItemPackNum;
    private int ItemPackNum_;
    public const int ItemBaseIdFieldNumber = 3;
    private bool hasItemBaseId;
    private int ItemBaseId_;
    public const int ItemFinalNumFieldNumber = 4;
    private bool hasItemFinalNum;
    private int ItemFinalNum_;
    public const int CostItem1FieldNumber = 5;
    private bool hasCostItem1;
    private int CostItem1_ ;
    public const int CostNum1FieldNumber = 6;
    private bool hasCostNum1;
    private int CostNum1_ ;
    public const int FinalCostNum1FieldNumber = 7;
    private bool hasFinalCostNum1;
    private int FinalCostNum1_ ;
    public const int CostItem2FieldNumber = 8;
    private bool hasCostItem2;
    private int CostItem2_ ;
    public const int CostNum2FieldNumber = 9;
    private bool hasCostNum2;
    private int CostNum2_ ;
    public const int FinalCostNum2FieldNumber = 10;
    private bool hasFinalCostNum2;
    private int FinalCostNum2_ ;
    public const int IsDiscountFieldNumber = 11;
    private bool hasIsDiscount;
    private int IsDiscount_ ;
    public const int DisconutFieldNumber = 12;
    private bool hasDisconut;
    private int Disconut_ ;

    /// <summary>
    /// A new instance has every flag false and every value 0, so it serializes to zero bytes until
    /// a setter runs.
    /// </summary>
    public CG_SpecialShop_BuyItem() {
    }
    public bool HasItemId {
      get { return hasItemId; }
    }

    public int ItemId {
      get { return ItemId_; }
      set { SetItemId(value); }
    }
    /// <summary>
    /// Any value, including 0, marks the field present. An explicit 0 is therefore written to the
    /// wire, while a field that was never set is not. Setters leave memoizedSerializedSize
    /// untouched.
    /// </summary>
    public void SetItemId(int value) {
      hasItemId = true;
      ItemId_ = value;
      
    }

    public bool HasItemPackNum {
      get { return hasItemPackNum; }
    }

    public int ItemPackNum {
      get { return ItemPackNum_; }
      set { SetItemPackNum(value); }
    }
    public void SetItemPackNum(int value) {
      hasItemPackNum = true;
      ItemPackNum_ = value;
      
    }

    public bool HasItemBaseId {
      get { return hasItemBaseId; }
    }

    public int ItemBaseId {
      get { return ItemBaseId_; }
      set { SetItemBaseId(value); }
    }
    public void SetItemBaseId(int value) {
      hasItemBaseId = true;
      ItemBaseId_ = value;
      
    }

    public bool HasItemFinalNum {
      get { return hasItemFinalNum; }
    }
    public int ItemFinalNum {
      get { return ItemFinalNum_; }
      set { SetItemFinalNum(value); }
    }
    public void SetItemFinalNum(int value) {
      hasItemFinalNum = true;
      ItemFinalNum_ = value;
      
    }

    public bool HasCostItem1 {
      get { return hasCostItem1; }
    }
    public int CostItem1 {
      get { return CostItem1_; }
      set { SetCostItem1(value); }
    }
    public void SetCostItem1(int value) {
      hasCostItem1 = true;
      CostItem1_ = value;
      
    }

    public bool HasCostNum1 {
      get { return hasCostNum1; }
    }

    public int CostNum1 {
      get { return CostNum1_; }
      set { SetCostNum1(value); }
    }
    public void SetCostNum1(int value) {
      hasCostNum1 = true;
      CostNum1_ = value;
      
    }

    public bool HasFinalCostNum1 {
      get { return hasFinalCostNum1; }
    }
    public int FinalCostNum1 {
      get { return FinalCostNum1_; }
      set { SetFinalCostNum1(value); }
    }
    public void SetFinalCostNum1(int value) {
      hasFinalCostNum1 = true;
      FinalCostNum1_ = value;
      
    }

    public bool HasCostItem2 {
      get { return hasCostItem2; }
    }

    public int CostItem2 {
      get { return CostItem2_; }
      set { SetCostItem2(value); }
    }
    public void SetCostItem2(int value) {
      hasCostItem2 = true;
      CostItem2_ = value;
      
    }

    public bool HasCostNum2 {
      get { return hasCostNum2; }
    }
    public int CostNum2 {
      get { return CostNum2_; }
      set { SetCostNum2(value); }
    }
    public void SetCostNum2(int value) {
      hasCostNum2 = true;
      CostNum2_ = value;
      
    }

    public bool HasFinalCostNum2 {
      get { return hasFinalCostNum2; }
    }

    public int FinalCostNum2 {
      get { return FinalCostNum2_; }
      set { SetFinalCostNum2(value); }
    }
    public void SetFinalCostNum2(int value) {
      hasFinalCostNum2 = true;
      FinalCostNum2_ = value;
      
    }

    public bool HasIsDiscount {
      get { return hasIsDiscount; }
    }

    public int IsDiscount {
      get { return IsDiscount_; }
      set { SetIsDiscount(value); }
    }
    public void SetIsDiscount(int value) {
      hasIsDiscount = true;
      IsDiscount_ = value;
      
    }

    public bool HasDisconut {
      get { return hasDisconut; }
    }

    public int Disconut {
      get { return Disconut_; }
      set { SetDisconut(value); }
    }
    public void SetDisconut(int value) {
      hasDisconut = true;
      Disconut_ = value;
      
    }
    

        /// <summary>
        /// Caches the encoded length, with -1 meaning not yet computed. No setter clears it, so all
        /// fields must be set before the first SerializedSize or WriteTo call. Only ResetAndRecycle
        /// puts it back to -1.
        /// </summary>
        private int memoizedSerializedSize = -1;
    /// <summary>
    /// Adds, for each present field, one tag byte plus the varint length of its value. For example,
    /// ItemId = 300 adds 1 + 2 = 3 bytes. A negative int32 costs 10 value bytes because protobuf
    /// sign-extends it to 64 bits before varint encoding.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasItemId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ItemId);
      }
      if (HasItemPackNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ItemPackNum);
      }
      if (HasItemBaseId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ItemBaseId);
      }
      if (HasItemFinalNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, ItemFinalNum);
      }
      if (HasCostItem1) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, CostItem1);
      }
      if (HasCostNum1) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, CostNum1);
      }
      if (HasFinalCostNum1) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, FinalCostNum1);
      }
      if (HasCostItem2) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, CostItem2);
      }
      if (HasCostNum2) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, CostNum2);
      }
      if (HasFinalCostNum2) {
        // These three lines use the constants 10, 11 and 12 rather than literals, as WriteTo does.
        // If a constant changes, MergeFrom's literal tags 80, 88 and 96 must change with it, or
        // written fields will no longer be read back.
        size += pb::CodedOutputStream.ComputeInt32Size(FinalCostNum2FieldNumber, FinalCostNum2);
      }
      if (HasIsDiscount) {
        size += pb::CodedOutputStream.ComputeInt32Size(IsDiscountFieldNumber, IsDiscount);
      }
      if (HasDisconut) {
        size += pb::CodedOutputStream.ComputeInt32Size(DisconutFieldNumber, Disconut);
      }
      memoizedSerializedSize = size;
      return size;
    }
    

    /// <summary>
    /// Writes each present field as a tag plus a varint, in ascending field-number order and under
    /// the same flag tests that SerializedSize counts. The byte count therefore matches the cached
    /// size, and an instance with no flags set writes nothing.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasItemId) {
        output.WriteInt32(1, ItemId);
      }
      if (HasItemPackNum) {
        output.WriteInt32(2, ItemPackNum);
      }
      if (HasItemBaseId) {
        output.WriteInt32(3, ItemBaseId);
      }
      if (HasItemFinalNum) {
        output.WriteInt32(4, ItemFinalNum);
      }
      if (HasCostItem1) {
        output.WriteInt32(5, CostItem1);
      }
      if (HasCostNum1) {
        output.WriteInt32(6, CostNum1);
      }
      if (HasFinalCostNum1) {
        output.WriteInt32(7, FinalCostNum1);
      }
      if (HasCostItem2) {
        output.WriteInt32(8, CostItem2);
      }
      if (HasCostNum2) {
        output.WriteInt32(9, CostNum2);
      }
      if (HasFinalCostNum2) {
        output.WriteInt32(FinalCostNum2FieldNumber, FinalCostNum2);
      }
      if (HasIsDiscount) {
        output.WriteInt32(IsDiscountFieldNumber, IsDiscount);
      }
      if (HasDisconut) {
        output.WriteInt32(DisconutFieldNumber, Disconut);
      }
    }


    /// <summary>
    /// Loops until ReadTag returns 0 at the end of input and stores each recognised varint through
    /// its property, so the has-flag is raised. The result is _base cast to this type, so passing
    /// any other PacketDistributed subclass throws InvalidCastException. A field that appears twice
    /// keeps the last value read.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base)
    {
      global::CG_SpecialShop_BuyItem _result = (global::CG_SpecialShop_BuyItem)_base;
      while (true)
      {
        switch (input.ReadTag()) {
          case 0:
            return _result;
          // Tag 8 is (1 << 3) | 0, which is field 1 with the varint wire type. Each following case
          // adds 8, one step per field number, up to 96 for field 12.
          case 8: {
            _result.ItemId = input.ReadInt32();
            break;
          }
          case 16: {
            _result.ItemPackNum = input.ReadInt32();
            break;
          }
          case 24: {
            _result.ItemBaseId = input.ReadInt32();
            break;
          }
          case 32: {
            _result.ItemFinalNum = input.ReadInt32();
            break;
          }
          case 40: {
            _result.CostItem1 = input.ReadInt32();
            break;
          }
          case 48: {
            _result.CostNum1 = input.ReadInt32();
            break;
          }
          case 56: {
            _result.FinalCostNum1 = input.ReadInt32();
            break;
          }
          case 64: {
            _result.CostItem2 = input.ReadInt32();
            break;
          }
          case 72: {
            _result.CostNum2 = input.ReadInt32();
            break;
          }
          case 80: {
            _result.FinalCostNum2 = input.ReadInt32();
            break;
          }
          case 88: {
            _result.IsDiscount = input.ReadInt32();
            break;
          }
          case 96: {
            _result.Disconut = input.ReadInt32();
            break;
          }
        }
      }
    }


    /// <summary>
    /// Only the first four fields are required. The cost and discount fields may stay unset and the
    /// message still reports itself as initialized.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasItemId) return false;
      if (!hasItemPackNum) return false;
      if (!hasItemBaseId) return false;
      if (!hasItemFinalNum) return false;
      return true;
    }

    /// <summary>
    /// Lowers every has-flag but leaves the stored values as they were. A reused instance therefore
    /// reports each field as absent, while its getter still returns the previous number until a
    /// setter runs again.
    /// </summary>
    public override void ResetAndRecycle()
    {
      CG_SpecialShop_BuyItem messageToClear = this;
      messageToClear.hasItemId = false;
      messageToClear.hasItemPackNum = false;
      messageToClear.hasItemBaseId = false;
      messageToClear.hasItemFinalNum = false;
      messageToClear.hasCostItem1 = false;
      messageToClear.hasCostNum1 = false;
      messageToClear.hasFinalCostNum1 = false;
      messageToClear.hasCostItem2 = false;
      messageToClear.hasCostNum2 = false;
      messageToClear.hasFinalCostNum2 = false;
      messageToClear.hasIsDiscount = false;
      messageToClear.hasDisconut = false;
      // The cache must return to -1 because the next user will set a different combination of
      // fields, and a stale size would be reused as it stands.
      messageToClear.memoizedSerializedSize = -1;
      // Release comes after every flag and the cache are cleared, so the instance enters the pool
      // already reset.
      GameManager.CG_SpecialShop_BuyItemPool.Release(this);
        }
  }
