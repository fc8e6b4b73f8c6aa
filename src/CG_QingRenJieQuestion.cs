/*
 * Holds two required unsigned fields, QuestionID and Answer, and converts them to and from
 * protobuf wire format for the PacketDistributed packet system. Each setter stores a value and
 * raises a presence flag. SerializedSize, WriteTo and IsInitialized look only at those flags, so
 * an unset field is neither counted nor written. SerializedSize caches its result and only
 * ResetAndRecycle clears that cache, so both fields are set before the first size or write call.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;
[System.Serializable]
public class        CG_QingRenJieQuestion: PacketDistributed {
  public CG_QingRenJieQuestion() { }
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
 
  public const int AnswerFieldNumber = 2;
  private bool hasAnswer;
  private uint Answer_;
  public bool HasAnswer {
    get { return hasAnswer; }
  }
  public uint Answer {
    get { return Answer_; }
    set { SetAnswer(value); }
  }
  public void SetAnswer(uint value) {
    hasAnswer = true;
    Answer_ = value;
  }
 

  /// <summary>
  /// -1 marks the cache as not yet computed; any real size is zero or more.
  /// </summary>
  private int memoizedSerializedSize = -1;
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
 
    size = 0;
    // Example: QuestionID 5 costs one tag byte plus one varint byte, 2 in all; Answer 300 needs a
    // two-byte varint, so it costs 3 and the total is 5.
    if (HasQuestionID) {
      size += pb::CodedOutputStream.ComputeUInt32Size(1, QuestionID);
    }
    if (HasAnswer) {
      size += pb::CodedOutputStream.ComputeUInt32Size(2, Answer);
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasQuestionID) {
      output.WriteUInt32(1, QuestionID);
    }
    if (HasAnswer) {
      output.WriteUInt32(2, Answer);
    } 
  }
   public   override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
      {
        CG_QingRenJieQuestion builder = (CG_QingRenJieQuestion )_base;

    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        // Tag 8 is field 1 shifted left three bits with wire type 0 (varint); 16 is field 2 built
        // the same way.
        case 8: {
          builder.QuestionID = input.ReadUInt32();
          break;
        }
          
        case 16: {
          builder.Answer = input.ReadUInt32();
          break;
        }
      }
    }
    
    return builder;
  }
  
  public override bool IsInitialized() {
    if (!hasQuestionID) return false;
    if (!hasAnswer) return false;
    return true;
  }
  public override void ResetAndRecycle()//重置并且回池
  {
	 // Only the presence flags and the size cache are cleared; the stored numbers stay until the
	 // next setter overwrites them.
	 hasQuestionID = false; 
	 hasAnswer = false; 
	  memoizedSerializedSize = -1;
	  GameManager.CG_QingRenJieQuestionPool.Release(this);
  }
}
