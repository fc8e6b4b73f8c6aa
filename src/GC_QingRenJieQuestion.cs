/*
 * Carries one required unsigned QuestionID as protobuf field 1 and turns it into wire bytes and
 * back for the PacketDistributed system. Its presence flag drives sizing, writing and
 * IsInitialized, and its size is cached until ResetAndRecycle.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
[System.Serializable]
public class         GC_QingRenJieQuestion: PacketDistributed {
  public GC_QingRenJieQuestion() { }
  public const int QuestionIDFieldNumber = 1;
  private bool hasQuestionID;
  private uint QuestionID_;
  public bool HasQuestionID {
    get { return hasQuestionID; }
  }
  public uint QuestionID {
    get { return QuestionID_; }
    set { SetQuestionID(value); }
  }
  public void SetQuestionID(uint value) {
    hasQuestionID = true;
    QuestionID_ = value;
  }
 

  private int memoizedSerializedSize = -1;
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
 
    size = 0;
    // Example: QuestionID 1000 takes a one-byte tag and a two-byte varint, so the size is 3; when
    // unset, the size is 0.
    if (HasQuestionID) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, QuestionID);
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasQuestionID) {
      output.WriteUInt32(1, QuestionID);
    } 
  }
   public   override  PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
      {
        GC_QingRenJieQuestion builder = (GC_QingRenJieQuestion) _base;

    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        // Tag 8 is field 1 with varint wire type 0, and setting through the property also raises
        // the presence flag.
        case 8: {
          builder.QuestionID = input.ReadUInt32();
          break;
        }
      }
    }
    
    return builder;
  }
  
  public override bool IsInitialized() {
    if (!hasQuestionID) return false;
    return true;
  }
  public override void ResetAndRecycle()//重置并且回池
  {
	 // Clears presence and the cached size so the instance holds no fields when it is taken from
	 // the pool again.
	 hasQuestionID = false; 
	  memoizedSerializedSize = -1;
	  GameManager.GC_QingRenJieQuestionPool.Release(this);
  }
}
