/*
 * Carries four required fields as protobuf fields 1 to 4 for the PacketDistributed system: a
 * byte-string OtherName, plus three unsigned values OtherPro, SuccessNum and ResultID. Setters
 * raise presence flags, and those flags drive size counting, writing and the IsInitialized check.
 * MergeFrom fills an existing instance from wire data. The size is cached until ResetAndRecycle,
 * so fields are set before the first SerializedSize or WriteTo call.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
[System.Serializable]
public class           GC_ShowValentineResult: PacketDistributed {
  public GC_ShowValentineResult() { }
  public const int OtherNameFieldNumber = 1;
  private bool hasOtherName;
  /// <summary>
  /// Starts as ByteString.Empty rather than null, so the getter returns an empty value when the
  /// name was never set.
  /// </summary>
  private pb::ByteString OtherName_ = pb::ByteString.Empty;
  public bool HasOtherName {
    get { return hasOtherName; }
  }
  public pb::ByteString OtherName {
    get { return OtherName_; }
    set { SetOtherName(value); }
  }
  public void SetOtherName(pb::ByteString value) {
    hasOtherName = true;
    OtherName_ = value;
  }
 
  public const int OtherProFieldNumber = 2;
  private bool hasOtherPro;
  private uint OtherPro_;
  public bool HasOtherPro {
    get { return hasOtherPro; }
  }
  public uint OtherPro {
    get { return OtherPro_; }
    set { SetOtherPro(value); }
  }
  public void SetOtherPro(uint value) {
    hasOtherPro = true;
    OtherPro_ = value;
  }
 
  public const int SuccessNumFieldNumber = 3;
  private bool hasSuccessNum;
  private uint SuccessNum_;
  public bool HasSuccessNum {
    get { return hasSuccessNum; }
  }
  public uint SuccessNum {
    get { return SuccessNum_; }
    set { SetSuccessNum(value); }
  }
  public void SetSuccessNum(uint value) {
    hasSuccessNum = true;
    SuccessNum_ = value;
  }
 
  public const int ResultIDFieldNumber = 4;
  private bool hasResultID;
  private uint ResultID_;
  public bool HasResultID {
    get { return hasResultID; }
  }
  public uint ResultID {
    get { return ResultID_; }
    set { SetResultID(value); }
  }
  public void SetResultID(uint value) {
    hasResultID = true;
    ResultID_ = value;
  }
 

  private int memoizedSerializedSize = -1;
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
 
    size = 0;
    if (HasOtherName) {
      // Byte fields cost a tag, a length varint and the raw bytes: a 6-byte name adds 1 + 1 + 6 =
      // 8.
      size += pb::CodedOutputStream.ComputeBytesSize(1, OtherName);
    }
    if (HasOtherPro) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, OtherPro);
    }
    if (HasSuccessNum) {
      size += pb::CodedOutputStream.ComputeUInt32Size(3, SuccessNum);
    }
    if (HasResultID) {
      size += pb::CodedOutputStream.ComputeUInt32Size(4, ResultID);
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasOtherName) {
      // OtherName is written as raw bytes; any text encoding comes from whoever built the
      // ByteString.
      output.WriteBytes(1, OtherName);
    }
    if (HasOtherPro) {
      output.WriteUInt32(2, OtherPro);
    }
    if (HasSuccessNum) {
      output.WriteUInt32(3, SuccessNum);
    }
    if (HasResultID) {
      output.WriteUInt32(4, ResultID);
    } 
  }
   public   override  PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
      {
        GC_ShowValentineResult builder = (GC_ShowValentineResult )_base;

    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        // Tag 10 is field 1 with wire type 2, because bytes are length-delimited; the numeric
        // fields use wire type 0, giving 16, 24 and 32.
        case 10: {
          builder.OtherName = input.ReadBytes();
          break;
        }
          
        case 16: {
          builder.OtherPro = input.ReadUInt32();
          break;
        }
          
        case 24: {
          builder.SuccessNum = input.ReadUInt32();
          break;
        }
          
        case 32: {
          builder.ResultID = input.ReadUInt32();
          break;
        }
      }
    }
    
    return builder;
  }
  
  /// <summary>
  /// All four fields must have been set, including OtherName even when its value is empty.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasOtherName) return false;
    if (!hasOtherPro) return false;
    if (!hasSuccessNum) return false;
    if (!hasResultID) return false;
    return true;
  }
  public override void ResetAndRecycle()//重置并且回池
  {
	 // OtherName_ keeps its old ByteString reference after the flag is cleared; the next
	 // SetOtherName replaces it.
	 hasOtherName = false; 
	 hasOtherPro = false; 
	 hasSuccessNum = false; 
	 hasResultID = false; 
	  memoizedSerializedSize = -1;
	  GameManager.GC_ShowValentineResultPool.Release(this);
  }
}
