/*
 * Carries five required unsigned question IDs, QuestionID1 to QuestionID5, as protobuf fields 1 to
 * 5 and converts them to and from wire format for the PacketDistributed system. A setter stores a
 * value and marks it present. SerializedSize and WriteTo include only present fields, in
 * field-number order, and MergeFrom sets fields on the instance it is given as they appear in the
 * input. The encoded size is cached and only ResetAndRecycle resets that cache, so all five IDs
 * are set before the first size or write call.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
[System.Serializable]
public class         GC_Valentine: PacketDistributed {
  public GC_Valentine() { }
  public const int QuestionID1FieldNumber = 1;
  /// <summary>
  /// QuestionID1_ defaults to 0, so this flag is the only way to tell an unset ID from an ID of 0;
  /// the other four fields work the same way.
  /// </summary>
  private bool hasQuestionID1;
  private uint QuestionID1_;
  public bool HasQuestionID1 {
    get { return hasQuestionID1; }
  }
  public uint QuestionID1 {
    get { return QuestionID1_; }
    set { SetQuestionID1(value); }
  }
  public void SetQuestionID1(uint value) {
    hasQuestionID1 = true;
    QuestionID1_ = value;
  }
 
  public const int QuestionID2FieldNumber = 2;
  private bool hasQuestionID2;
  private uint QuestionID2_;
  public bool HasQuestionID2 {
    get { return hasQuestionID2; }
  }
  public uint QuestionID2 {
    get { return QuestionID2_; }
    set { SetQuestionID2(value); }
  }
  public void SetQuestionID2(uint value) {
    hasQuestionID2 = true;
    QuestionID2_ = value;
  }
 
  public const int QuestionID3FieldNumber = 3;
  private bool hasQuestionID3;
  private uint QuestionID3_;
  public bool HasQuestionID3 {
    get { return hasQuestionID3; }
  }
  public uint QuestionID3 {
    get { return QuestionID3_; }
    set { SetQuestionID3(value); }
  }
  public void SetQuestionID3(uint value) {
    hasQuestionID3 = true;
    QuestionID3_ = value;
  }
 
  public const int QuestionID4FieldNumber = 4;
  private bool hasQuestionID4;
  private uint QuestionID4_;
  public bool HasQuestionID4 {
    get { return hasQuestionID4; }
  }
  public uint QuestionID4 {
    get { return QuestionID4_; }
    set { SetQuestionID4(value); }
  }
  public void SetQuestionID4(uint value) {
    hasQuestionID4 = true;
    QuestionID4_ = value;
  }
 
  public const int QuestionID5FieldNumber = 5;
  private bool hasQuestionID5;
  private uint QuestionID5_;
  public bool HasQuestionID5 {
    get { return hasQuestionID5; }
  }
  public uint QuestionID5 {
    get { return QuestionID5_; }
    set { SetQuestionID5(value); }
  }
  public void SetQuestionID5(uint value) {
    hasQuestionID5 = true;
    QuestionID5_ = value;
  }
 

  /// <summary>
  /// Holds the last computed size; -1 means it still has to be computed.
  /// </summary>
  private int memoizedSerializedSize = -1;
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
 
    // Example: IDs 1, 2, 3 and 4 cost 2 bytes each (tag plus a one-byte varint) and ID 500 costs
    // 3, for 11 in total; with no IDs set the size is 0.
    size = 0;
    if (HasQuestionID1) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, QuestionID1);
    }
    if (HasQuestionID2) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, QuestionID2);
    }
    if (HasQuestionID3) {
      size += pb::CodedOutputStream.ComputeUInt32Size(3, QuestionID3);
    }
    if (HasQuestionID4) {
      size += pb::CodedOutputStream.ComputeUInt32Size(4, QuestionID4);
    }
    if (HasQuestionID5) {
      size += pb::CodedOutputStream.ComputeUInt32Size(5, QuestionID5);
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    // Calling SerializedSize here fills the cache before the fields are written.
    int size = SerializedSize();
    if (HasQuestionID1) {
      output.WriteUInt32(1, QuestionID1);
    }
    if (HasQuestionID2) {
      output.WriteUInt32(2, QuestionID2);
    }
    if (HasQuestionID3) {
      output.WriteUInt32(3, QuestionID3);
    }
    if (HasQuestionID4) {
      output.WriteUInt32(4, QuestionID4);
    }
    if (HasQuestionID5) {
      output.WriteUInt32(5, QuestionID5);
    } 
  }
   public   override  PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
      {
        GC_Valentine builder = (GC_Valentine) _base;

    uint tag;
    // Reads tags until ReadTag returns 0 at the end of the input.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        // Tags are the field number times 8 with varint wire type 0, so 8 through 40 map to
        // QuestionID1 through QuestionID5; going through the property also raises the presence
        // flag.
        case 8: {
          builder.QuestionID1 = input.ReadUInt32();
          break;
        }
          
        case 16: {
          builder.QuestionID2 = input.ReadUInt32();
          break;
        }
          
        case 24: {
          builder.QuestionID3 = input.ReadUInt32();
          break;
        }
          
        case 32: {
          builder.QuestionID4 = input.ReadUInt32();
          break;
        }
          
        case 40: {
          builder.QuestionID5 = input.ReadUInt32();
          break;
        }
      }
    }
    
    return builder;
  }
  
  /// <summary>
  /// Checks the fields in order and stops at the first missing one; all five must be present.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasQuestionID1) return false;
    if (!hasQuestionID2) return false;
    if (!hasQuestionID3) return false;
    if (!hasQuestionID4) return false;
    if (!hasQuestionID5) return false;
    return true;
  }
  public override void ResetAndRecycle()//重置并且回池
  {
	 // Clearing every flag makes the recycled instance report no IDs, even though the old numbers
	 // remain in the backing fields.
	 hasQuestionID1 = false; 
	 hasQuestionID2 = false; 
	 hasQuestionID3 = false; 
	 hasQuestionID4 = false; 
	 hasQuestionID5 = false; 
	  memoizedSerializedSize = -1;
	  GameManager.GC_ValentinePool.Release(this);
  }
}
