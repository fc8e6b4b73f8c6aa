/*
 * Carries three values, an int32 ActiveIndex, a uint64 MarryId and a uint32 SceneID, and encodes
 * or decodes them as protobuf fields 1 to 3. Each setter records presence, and the size, write and
 * read paths all test those flags, so a field never set is left off the wire. IsInitialized
 * reports true only when all three are present. ResetAndRecycle clears the flags and the cached
 * size, then returns the instance to GameManager's pool for reuse.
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
  public class CG_GoMarryScene : PacketDistributed {
  
    #region Constructors and field initializers
    /// <summary>
    /// A value of -1 marks the cached size as not computed. The first SerializedSize call fills it,
    /// and only ResetAndRecycle clears it, so fields must be set before sizing.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public CG_GoMarryScene() {
    }

    #endregion
    

    #region Properties
    public const int ActiveIndexFieldNumber = 1;
    private bool hasActiveIndex;
    private int ActiveIndex_;
    public bool HasActiveIndex {
      get { return hasActiveIndex; }
    }
    public int ActiveIndex {
      get { return ActiveIndex_; }
      set { SetActiveIndex(value); }
    }
    public void SetActiveIndex(int value) {
        hasActiveIndex = true;
        ActiveIndex_ = value;
    }
    
    public const int MarryIdFieldNumber = 2;
    private bool hasMarryId;
    private ulong MarryId_;
    public bool HasMarryId {
      get { return hasMarryId; }
    }
    public ulong MarryId {
      get { return MarryId_; }
      set { SetMarryId(value); }
    }
    public void SetMarryId(ulong value) {
        hasMarryId = true;
        MarryId_ = value;
    }
    
    public const int sceneIDFieldNumber = 3;
    private bool hasSceneID;
    private uint sceneID_;
    public bool HasSceneID {
      get { return hasSceneID; }
    }
    public uint SceneID {
      get { return sceneID_; }
      set { SetSceneID(value); }
    }
    public void SetSceneID(uint value) {
        hasSceneID = true;
        sceneID_ = value;
    }
    #endregion
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasActiveIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ActiveIndex);
      }
      if (HasMarryId) {
        // A uint64 varint takes 1 to 10 bytes. For example, MarryId 1000 needs 10 bits, so 2
        // varint bytes plus 1 tag byte gives 3.
        size += pb::CodedOutputStream.ComputeUInt64Size(2, MarryId);
      }
      if (HasSceneID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, SceneID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      // Fields go out in ascending field-number order, the same order in which SerializedSize sums
      // them.
      if (HasActiveIndex) {
        output.WriteInt32(1, ActiveIndex);
      }
      if (HasMarryId) {
        output.WriteUInt64(2, MarryId);
      }
      if (HasSceneID) {
        output.WriteUInt32(3, SceneID);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // Values are stored on _base, not on this, so _base must be a CG_GoMarryScene or the cast
      // throws. The method returns that same instance.
      proto.CG_GoMarryScene _this = (proto.CG_GoMarryScene)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // A tag of 0 means no further field is available, which ends the loop.
          case 0: {
            return _this;
          }
          default: {
            break;
          }
          case 8: {
            _this.ActiveIndex = input.ReadInt32();
            break;
          }
          // A tag is the field number shifted left by 3, with the wire type in the low bits. So 16
          // is field 2 and 24 is field 3, both varints. A field seen twice keeps the last value
          // read.
          case 16: {
            _this.MarryId = input.ReadUInt64();
            break;
          }
          case 24: {
            _this.SceneID = input.ReadUInt32();
            break;
          }
        }
      }
    }
    
    public override bool IsInitialized() {
      if (!hasActiveIndex) return false;
      if (!hasMarryId) return false;
      if (!hasSceneID) return false;
      return true;
    }

    public override void ResetAndRecycle() {
      this.hasActiveIndex = false;
      this.hasMarryId = false;
      this.hasSceneID = false;
      this.memoizedSerializedSize = -1;

      // After release the pool owns the object. Old values remain in memory but are ignored while
      // their flags are false.
      GameManager.CG_GoMarryScenePool.Release(this);
    }
  }
}

#endregion
    

#pragma warning restore 1591, 0612, 3021
