/*
 * Carries two uint32 values, NReqType and NParam, as protobuf fields 1 and 2 of a
 * PacketDistributed message. Setters record presence. SerializedSize sums and caches the encoded
 * length, WriteTo emits only present fields, and MergeFrom reads tags into the instance it is
 * given until the stream reports tag 0. Both fields are required by IsInitialized. ResetAndRecycle
 * clears the flags and the cache before returning the object to GameManager's pool.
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
  public class CG_GreenWeaponUnlockReq : PacketDistributed {
  
    #region Constructors and field initializers
    /// <summary>
    /// The cache is -1 until the first SerializedSize call. Setters leave it untouched, so any
    /// field set afterwards is not reflected in the cached size.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public CG_GreenWeaponUnlockReq() {
    }

    #endregion
    

    #region Properties
    public const int nReqTypeFieldNumber = 1;
    private bool hasNReqType;
    private uint nReqType_;
    public bool HasNReqType {
      get { return hasNReqType; }
    }
    public uint NReqType {
      get { return nReqType_; }
      set { SetNReqType(value); }
    }
    public void SetNReqType(uint value) {
        hasNReqType = true;
        nReqType_ = value;
    }
    
    public const int nParamFieldNumber = 2;
    private bool hasNParam;
    private uint nParam_;
    public bool HasNParam {
      get { return hasNParam; }
    }
    public uint NParam {
      get { return nParam_; }
      set { SetNParam(value); }
    }
    public void SetNParam(uint value) {
        hasNParam = true;
        nParam_ = value;
    }
    #endregion
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasNReqType) {
        // NReqType 5 fits in one varint byte and, with its tag byte, adds 2. Values of 128 or more
        // need at least 2 varint bytes.
        size += pb::CodedOutputStream.ComputeUInt32Size(1, NReqType);
      }
      if (HasNParam) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, NParam);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasNReqType) {
        output.WriteUInt32(1, NReqType);
      }
      if (HasNParam) {
        output.WriteUInt32(2, NParam);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // The cast requires _base to be a CG_GreenWeaponUnlockReq. Decoded values land on that
      // object, which is returned.
      proto.CG_GreenWeaponUnlockReq _this = (proto.CG_GreenWeaponUnlockReq)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            break;
          }
          // Tag 8 is field 1 and tag 16 is field 2, both with varint wire type 0.
          case 8: {
            _this.NReqType = input.ReadUInt32();
            break;
          }
          case 16: {
            _this.NParam = input.ReadUInt32();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// A message missing either field reports false.
    /// </summary>
    public override bool IsInitialized() {
      if (!hasNReqType) return false;
      if (!hasNParam) return false;
      return true;
    }

    /// <summary>
    /// Only the flags and the size cache are reset, and the stored numbers stay until overwritten.
    /// The caller must stop using the object once it is back in the pool.
    /// </summary>
    public override void ResetAndRecycle() {
      this.hasNReqType = false;
      this.hasNParam = false;
      this.memoizedSerializedSize = -1;

      GameManager.CG_GreenWeaponUnlockReqPool.Release(this);
    }
  }
}

#endregion
    

#pragma warning restore 1591, 0612, 3021
