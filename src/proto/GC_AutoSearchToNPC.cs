/*
 * Carries four uint32 values, a scene number, an X and Y position and an NPC data number, as
 * protobuf fields 1 to 4. Presence flags set by the setters decide what SerializedSize counts and
 * WriteTo emits, and both walk the fields in the same order. MergeFrom decodes into the instance
 * passed as _base, matching each tag to a field until tag 0 ends the stream. IsInitialized demands
 * all four fields. ResetAndRecycle clears every flag and the cached size, then releases the object
 * to GameManager's pool, so the pooled instance must be fully reset before reuse.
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
  public class GC_AutoSearchToNPC : PacketDistributed {
  
    #region Constructors and field initializers
    /// <summary>
    /// Size cache, with -1 meaning not computed. Setting a field after the size has been computed
    /// does not refresh it. Only ResetAndRecycle resets the cache.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GC_AutoSearchToNPC() {
    }

    #endregion
    

    #region Properties
    public const int nSceneIDFieldNumber = 1;
    private bool hasNSceneID;
    private uint nSceneID_;
    public bool HasNSceneID {
      get { return hasNSceneID; }
    }
    public uint NSceneID {
      get { return nSceneID_; }
      set { SetNSceneID(value); }
    }
    public void SetNSceneID(uint value) {
        hasNSceneID = true;
        nSceneID_ = value;
    }
    
    public const int nPosXFieldNumber = 2;
    /// <summary>
    /// Positions are unsigned, so this message cannot carry a negative coordinate. A value is
    /// stored exactly as given.
    /// </summary>
    private bool hasNPosX;
    private uint nPosX_;
    public bool HasNPosX {
      get { return hasNPosX; }
    }
    public uint NPosX {
      get { return nPosX_; }
      set { SetNPosX(value); }
    }
    public void SetNPosX(uint value) {
        hasNPosX = true;
        nPosX_ = value;
    }
    
    public const int nPosYFieldNumber = 3;
    private bool hasNPosY;
    private uint nPosY_;
    public bool HasNPosY {
      get { return hasNPosY; }
    }
    public uint NPosY {
      get { return nPosY_; }
      set { SetNPosY(value); }
    }
    public void SetNPosY(uint value) {
        hasNPosY = true;
        nPosY_ = value;
    }
    
    public const int nNpcDataIDFieldNumber = 4;
    private bool hasNNpcDataID;
    private uint nNpcDataID_;
    public bool HasNNpcDataID {
      get { return hasNNpcDataID; }
    }
    public uint NNpcDataID {
      get { return nNpcDataID_; }
      set { SetNNpcDataID(value); }
    }
    public void SetNNpcDataID(uint value) {
        hasNNpcDataID = true;
        nNpcDataID_ = value;
    }
    #endregion
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasNSceneID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, NSceneID);
      }
      if (HasNPosX) {
        // For example, NPosX 300 is 0xAC 0x02 as a varint, 2 bytes, plus one tag byte, so it adds
        // 3. Values under 128 add 2.
        size += pb::CodedOutputStream.ComputeUInt32Size(2, NPosX);
      }
      if (HasNPosY) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, NPosY);
      }
      if (HasNNpcDataID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, NNpcDataID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in the same order as SerializedSize sums them, so the cached length
      // matches the bytes produced.
      int size = SerializedSize();
      if (HasNSceneID) {
        output.WriteUInt32(1, NSceneID);
      }
      if (HasNPosX) {
        output.WriteUInt32(2, NPosX);
      }
      if (HasNPosY) {
        output.WriteUInt32(3, NPosY);
      }
      if (HasNNpcDataID) {
        output.WriteUInt32(4, NNpcDataID);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // The cast fails unless _base is a GC_AutoSearchToNPC. Every decoded value is set on that
      // object.
      proto.GC_AutoSearchToNPC _this = (proto.GC_AutoSearchToNPC)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            break;
          }
          case 8: {
            _this.NSceneID = input.ReadUInt32();
            break;
          }
          // Tags 16, 24 and 32 are fields 2, 3 and 4 (field number times 8, varint wire type 0). A
          // duplicate field keeps the last value.
          case 16: {
            _this.NPosX = input.ReadUInt32();
            break;
          }
          case 24: {
            _this.NPosY = input.ReadUInt32();
            break;
          }
          case 32: {
            _this.NNpcDataID = input.ReadUInt32();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// A message missing any of the four fields reports false.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasNSceneID) return false;
      if (!hasNPosX) return false;
      if (!hasNPosY) return false;
      if (!hasNNpcDataID) return false;
      return true;
    }

    /// <summary>
    /// All four presence flags are cleared, so a reused instance starts with nothing marked present
    /// even though old numbers stay in the backing fields.
    /// </summary>
    public override void ResetAndRecycle() {
      this.hasNSceneID = false;
      this.hasNPosX = false;
      this.hasNPosY = false;
      this.hasNNpcDataID = false;
      this.memoizedSerializedSize = -1;

      GameManager.GC_AutoSearchToNPCPool.Release(this);
    }
  }
}

#endregion
    

#pragma warning restore 1591, 0612, 3021
