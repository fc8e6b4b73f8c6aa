/*
 * Holds one int32 field, GiftID, and converts it to and from protobuf wire format as a
 * PacketDistributed message. Setting GiftID marks it present, and every size, write and validity
 * check tests that flag. MergeFrom fills whatever instance it is handed. ResetAndRecycle clears
 * the flag and the cached size, then releases the object to a pool held by GameManager.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
    
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace proto
{
  
  [global::System.Serializable]
  public class CG_BuyPushGift : PacketDistributed {
  
    #region Constructors and field initializers
    /// <summary>
    /// Cached encoded length, where -1 means not yet computed. Setters do not clear it, so assign
    /// GiftID before the first SerializedSize or WriteTo call. Only ResetAndRecycle sets it back to
    /// -1.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public CG_BuyPushGift() {
    }

    #endregion
    

    #region Properties
    public const int giftIDFieldNumber = 1;
    private bool hasGiftID;
    private int giftID_ = default(int);
    public bool HasGiftID {
      get { return hasGiftID; }
    }
    public int GiftID {
      get { return giftID_; }
      set { SetGiftID(value); }
    }
    public void SetGiftID(int value) {
        hasGiftID = true;
        giftID_ = value;
    }
    #endregion
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasGiftID) {
        // The cost is one tag byte plus a varint. GiftID 150 costs 1 + 2 = 3 bytes, while a
        // negative value is sign-extended to 10 varint bytes, giving 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, GiftID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGiftID) {
        output.WriteInt32(1, GiftID);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      proto.CG_BuyPushGift _this = (proto.CG_BuyPushGift)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            break;
          }
          // Tag 8 is field 1 with varint wire type (1 << 3 | 0). A repeated occurrence overwrites
          // the earlier value.
          case 8: {
            _this.GiftID = input.ReadInt32();
            break;
          }
        }
      }
    }
    
    public override bool IsInitialized() {
      if (!hasGiftID) return false;
      return true;
    }

    public override void ResetAndRecycle() {
      this.hasGiftID = false;
      this.memoizedSerializedSize = -1;

      // Once released, the object belongs to the pool. Its old GiftID stays in memory but is
      // neither counted nor written while the flag is false.
      GameManager.CG_BuyPushGiftPool.Release(this);
    }
  }
}

#endregion
    

#pragma warning restore 1591, 0612, 3021
