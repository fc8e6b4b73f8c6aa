/*
 * Carries five required unsigned answer values, AnswerType1 to AnswerType5, as protobuf field
 * numbers 1 to 5 for the PacketDistributed system. Each setter stores the value and raises its
 * presence flag. Those flags decide which fields SerializedSize counts and WriteTo emits, and
 * which ones MergeFrom has filled. IsInitialized reports true only once all five flags are set.
 * The computed size is cached until ResetAndRecycle, so all values are set before SerializedSize
 * or WriteTo is first called.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
[System.Serializable]
public class        CG_Valentine: PacketDistributed {
  public CG_Valentine() { }
  public const int AnswerType1FieldNumber = 1;
  /// <summary>
  /// The getter returns AnswerType1_ whether or not it was set, so HasAnswerType1 is the only way
  /// to tell a real 0 from an unset field; the other four fields follow the same rule.
  /// </summary>
  private bool hasAnswerType1;
  private uint AnswerType1_;
  public bool HasAnswerType1 {
    get { return hasAnswerType1; }
  }
  public uint AnswerType1 {
    get { return AnswerType1_; }
    set { SetAnswerType1(value); }
  }
  public void SetAnswerType1(uint value) {
    hasAnswerType1 = true;
    AnswerType1_ = value;
  }
 
  public const int AnswerType2FieldNumber = 2;
  private bool hasAnswerType2;
  private uint AnswerType2_;
  public bool HasAnswerType2 {
    get { return hasAnswerType2; }
  }
  public uint AnswerType2 {
    get { return AnswerType2_; }
    set { SetAnswerType2(value); }
  }
  public void SetAnswerType2(uint value) {
    hasAnswerType2 = true;
    AnswerType2_ = value;
  }
 
  public const int AnswerType3FieldNumber = 3;
  private bool hasAnswerType3;
  private uint AnswerType3_;
  public bool HasAnswerType3 {
    get { return hasAnswerType3; }
  }
  public uint AnswerType3 {
    get { return AnswerType3_; }
    set { SetAnswerType3(value); }
  }
  public void SetAnswerType3(uint value) {
    hasAnswerType3 = true;
    AnswerType3_ = value;
  }
 
  public const int AnswerType4FieldNumber = 4;
  private bool hasAnswerType4;
  private uint AnswerType4_;
  public bool HasAnswerType4 {
    get { return hasAnswerType4; }
  }
  public uint AnswerType4 {
    get { return AnswerType4_; }
    set { SetAnswerType4(value); }
  }
  public void SetAnswerType4(uint value) {
    hasAnswerType4 = true;
    AnswerType4_ = value;
  }
 
  public const int AnswerType5FieldNumber = 5;
  private bool hasAnswerType5;
  private uint AnswerType5_;
  public bool HasAnswerType5 {
    get { return hasAnswerType5; }
  }
  public uint AnswerType5 {
    get { return AnswerType5_; }
    set { SetAnswerType5(value); }
  }
  public void SetAnswerType5(uint value) {
    hasAnswerType5 = true;
    AnswerType5_ = value;
  }
 

  /// <summary>
  /// Cached byte count of the encoded message; -1 means not yet computed.
  /// </summary>
  private int memoizedSerializedSize = -1;
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
 
    // Example: five values all below 128 each cost one tag byte and one value byte, giving 10; a
    // value of 200 needs a two-byte varint, so that field alone costs 3 and the total becomes 11.
    size = 0;
    if (HasAnswerType1) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, AnswerType1);
    }
    if (HasAnswerType2) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, AnswerType2);
    }
    if (HasAnswerType3) {
      size += pb::CodedOutputStream.ComputeUInt32Size(3, AnswerType3);
    }
    if (HasAnswerType4) {
      size += pb::CodedOutputStream.ComputeUInt32Size(4, AnswerType4);
    }
    if (HasAnswerType5) {
      size += pb::CodedOutputStream.ComputeUInt32Size(5, AnswerType5);
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    // Computing the size here fills the cache; the writes below do not read the local.
    int size = SerializedSize();
    // Fields are written in ascending field-number order, the same order SerializedSize counts
    // them.
    if (HasAnswerType1) {
      output.WriteUInt32(1, AnswerType1);
    }
    if (HasAnswerType2) {
      output.WriteUInt32(2, AnswerType2);
    }
    if (HasAnswerType3) {
      output.WriteUInt32(3, AnswerType3);
    }
    if (HasAnswerType4) {
      output.WriteUInt32(4, AnswerType4);
    }
    if (HasAnswerType5) {
      output.WriteUInt32(5, AnswerType5);
    } 
  }
   public   override  PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
      {
        CG_Valentine builder = (CG_Valentine) _base;

    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; fields already set on
    // builder that do not appear in the input keep their values.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        // Each tag is the field number times 8 plus wire type 0, so 8, 16, 24, 32 and 40 map to
        // fields 1 through 5; a field that appears twice keeps the last value read.
        case 8: {
          builder.AnswerType1 = input.ReadUInt32();
          break;
        }
          
        case 16: {
          builder.AnswerType2 = input.ReadUInt32();
          break;
        }
          
        case 24: {
          builder.AnswerType3 = input.ReadUInt32();
          break;
        }
          
        case 32: {
          builder.AnswerType4 = input.ReadUInt32();
          break;
        }
          
        case 40: {
          builder.AnswerType5 = input.ReadUInt32();
          break;
        }
      }
    }
    
    // Returns the same object that was passed in as _base, now filled in.
    return builder;
  }
  
  public override bool IsInitialized() {
    if (!hasAnswerType1) return false;
    if (!hasAnswerType2) return false;
    if (!hasAnswerType3) return false;
    if (!hasAnswerType4) return false;
    if (!hasAnswerType5) return false;
    return true;
  }
  public override void ResetAndRecycle()//重置并且回池
  {
	 // Every presence flag is cleared, so a reused instance reports no answers until they are set
	 // again.
	 hasAnswerType1 = false; 
	 hasAnswerType2 = false; 
	 hasAnswerType3 = false; 
	 hasAnswerType4 = false; 
	 hasAnswerType5 = false; 
	  memoizedSerializedSize = -1;
	  GameManager.CG_ValentinePool.Release(this);
  }
}
