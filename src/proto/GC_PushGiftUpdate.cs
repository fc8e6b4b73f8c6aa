/*
 * Carries three int32 values, GiftID, EndTime and State, as protobuf fields 1 to 3 of a
 * PacketDistributed message. Setters mark each field present, and SerializedSize, WriteTo and
 * IsInitialized all act on those flags. SerializedSize caches its result, so fields should be set
 * before sizing or writing. MergeFrom decodes tags into the object passed as _base until the
 * stream yields tag 0. ResetAndRecycle clears flags and cache and returns the object to
 * GameManager's pool.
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
  public class GC_PushGiftUpdate : PacketDistributed {
  
    #region Constructors and field initializers
    /// <summary>
    /// Cached encoded length, where -1 means not computed. It is recomputed only after
    /// ResetAndRecycle resets it, never after a setter call.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GC_PushGiftUpdate() {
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
    
    public const int endTimeFieldNumber = 2;
    private bool hasEndTime;
    /// <summary>
    /// EndTime is signed. A negative value encodes as 10 varint bytes because int32 varints are
    /// sign-extended to 64 bits. Its unit is not defined here.
    /// </summary>
    private int endTime_ = default(int);
    public bool HasEndTime {
      get { return hasEndTime; }
    }
    public int EndTime {
      get { return endTime_; }
      set { SetEndTime(value); }
    }
    public void SetEndTime(int value) {
        hasEndTime = true;
        endTime_ = value;
    }
    
    public const int stateFieldNumber = 3;
    private bool hasState;
    private int state_ = default(int);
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
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasGiftID) {
        // Every field here is int32, so GiftID 1 adds 1 tag byte + 1 varint byte = 2, while GiftID
        // -1 adds 1 + 10 = 11. The same rule applies to EndTime and State.
        size += pb::CodedOutputStream.ComputeInt32Size(1, GiftID);
      }
      if (HasEndTime) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, EndTime);
      }
      if (HasState) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, State);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      // Fields are emitted in the order SerializedSize counted them, and absent ones are skipped.
      int size = SerializedSize();
      if (HasGiftID) {
        output.WriteInt32(1, GiftID);
      }
      if (HasEndTime) {
        output.WriteInt32(2, EndTime);
      }
      if (HasState) {
        output.WriteInt32(3, State);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // The cast requires a GC_PushGiftUpdate. Values decoded from the stream are set on that
      // object and it is returned.
      proto.GC_PushGiftUpdate _this = (proto.GC_PushGiftUpdate)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            break;
          }
          // Tags 8, 16 and 24 are fields 1, 2 and 3 with varint wire type (field number << 3). A
          // field read twice keeps its last value.
          case 8: {
            _this.GiftID = input.ReadInt32();
            break;
          }
          case 16: {
            _this.EndTime = input.ReadInt32();
            break;
          }
          case 24: {
            _this.State = input.ReadInt32();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// All three fields are required, so a message lacking any one reports false.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasGiftID) return false;
      if (!hasEndTime) return false;
      if (!hasState) return false;
      return true;
    }

    /// <summary>
    /// Flags and the cache are reset, but the three int values stay until overwritten. The caller
    /// must stop using the object once it is released to the pool.
    /// </summary>
    public override void ResetAndRecycle() {
      this.hasGiftID = false;
      this.hasEndTime = false;
      this.hasState = false;
      this.memoizedSerializedSize = -1;

      GameManager.GC_PushGiftUpdatePool.Release(this);
    }
  }
}

#endregion
    

#pragma warning restore 1591, 0612, 3021
