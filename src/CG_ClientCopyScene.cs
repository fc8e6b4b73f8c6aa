/*
 * Holds a protocol buffers message with three int32 fields, each tracked by a presence flag, so
 * only fields that were set are sized, written and reported as present. SerializedSize computes
 * and caches the encoded length, WriteTo writes the set fields in field-number order, and
 * MergeFrom fills a given instance from a stream until the end of input. IsInitialized requires
 * only NType. ResetAndRecycle clears the flags and the cache before releasing the object to a pool
 * reached through GameManager.
 */
using System;
using pb = global::Google.ProtocolBuffers;

  [SerializableAttribute]
  public class CG_ClientCopyScene : PacketDistributed { 
  	/// <summary>
  	/// Defines PassOK = 1 and PassFailed = 2, but the serialization code below treats NType as a
  	/// plain int and never converts it to or checks it against this enum.
  	/// </summary>
  	public enum ClientCopySceneType
  	{
  		// 单机副本通关
  		PassOK = 1,
  		// 单机副本未通关
  		PassFailed = 2,
  	}
  	
    public CG_ClientCopyScene() {
    }
    
    public const int nTypeFieldNumber = 1;
    private bool hasNType;
    private int nType_;
    public bool HasNType {
      get { return hasNType; }
    }
    public int NType {
      get { return nType_; }
      set { SetNType(value); }
    }
    /// <summary>
    /// Both the NType setter and MergeFrom go through here, so any assignment also sets the flag; a
    /// value of 0 is still serialized, e.g. NType = 0 costs two bytes (tag 8, then 0).
    /// </summary>
    public void SetNType(int value) {
      hasNType = true;
      nType_ = value;
    }
    
    public const int nParam1FieldNumber = 2;
    private bool hasNParam1;
    private int nParam1_;
    public bool HasNParam1 {
      get { return hasNParam1; }
    }
    public int NParam1 {
      get { return nParam1_; }
      set { SetNParam1(value); }
    }
    public void SetNParam1(int value) {
      hasNParam1 = true;
      nParam1_ = value;
    }
    
    public const int nParam2FieldNumber = 3;
    private bool hasNParam2;
    private int nParam2_;
    public bool HasNParam2 {
      get { return hasNParam2; }
    }
    public int NParam2 {
      get { return nParam2_; }
      set { SetNParam2(value); }
    }
    public void SetNParam2(int value) {
      hasNParam2 = true;
      nParam2_ = value;
    }
    
    /// <summary>
    /// -1 means "not computed yet"; once computed, the size is reused until ResetAndRecycle
    /// restores -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasNType) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, NType);
      }
      if (HasNParam1) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, NParam1);
      }
      if (HasNParam2) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, NParam2);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasNType) {
        output.WriteInt32(1, NType);
      }
      if (HasNParam1) {
        output.WriteInt32(2, NParam1);
      }
      if (HasNParam2) {
        output.WriteInt32(3, NParam2);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CG_ClientCopyScene _this = (CG_ClientCopyScene) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: 
          {
            break;
          }
          case 8: {
            _this.NType = input.ReadInt32();
            break;
          }
          case 16: {
            _this.NParam1 = input.ReadInt32();
            break;
          }
          case 24: {
            _this.NParam2 = input.ReadInt32();
            break;
          }
        }
      }
    }
    public override bool IsInitialized() {
      if (!hasNType) return false;
      return true;
    }
    public override void ResetAndRecycle()
    {
      hasNType = false;
      hasNParam1 = false;
      hasNParam2 = false;
      memoizedSerializedSize = -1;

      GameManager.CG_ClientCopyScenePool.Release(this);
    }
  }
