/*
 * Holds a nine-field int32 message and converts it to and from protobuf wire format. Fields 1 to 9
 * map to tags 8 through 72 in MergeFrom, and they are sized and written in that ascending order,
 * each only when its presence flag is set. Setters are the only place flags are raised, so
 * assigning a property, including from MergeFrom, is what marks a field present. The computed size
 * is cached until ResetAndRecycle clears it, along with every flag, and releases the object to its
 * GameManager pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

[Serializable]
public class GC_examine_Answer_Rst : PacketDistributed
{


    public const int IDFieldNumber = 1;
    private bool hasID ;
    private int ID_ ;
    public bool HasID {
      get { return hasID; }
    }
    public int ID {
        get { return ID_; }
        set { SetID(value); }
    }
    /// <summary>
    /// Assigning through the ID property also lands here, so the flag is raised for any value, 0
    /// included.
    /// </summary>
    public void SetID(int value) {
      hasID = true;
      ID_ = value;
    }

    public const int RstFieldNumber = 2;
    private bool hasRst ;
    private int Rst_ ;
    public bool HasRst {
      get { return hasRst; }
    }
    public int Rst {
        get { return Rst_; }
        set { SetRst(value); }
    }
    public void SetRst(int value) {
      hasRst = true;
      Rst_ = value;
    }

    public const int SelectIDFieldNumber = 3;
    private bool hasSelectID ;
    private int SelectID_ ;
    public bool HasSelectID {
      get { return hasSelectID; }
    }
    public int SelectID {
        get { return SelectID_; }
        set { SetSelectID(value); }
    }
    public void SetSelectID(int value) {
      hasSelectID = true;
      SelectID_ = value;
    }

    public const int RightNumFieldNumber = 4;
    private bool hasRightNum ;
    private int RightNum_ ;
    public bool HasRightNum {
      get { return hasRightNum; }
    }
    public int RightNum {
        get { return RightNum_; }
        set { SetRightNum(value); }
    }
    public void SetRightNum(int value) {
      hasRightNum = true;
      RightNum_ = value;
    }

    public const int SumNumFieldNumber = 5;
    private bool hasSumNum ;
    private int SumNum_ ;
    public bool HasSumNum {
      get { return hasSumNum; }
    }
    public int SumNum {
        get { return SumNum_; }
        set { SetSumNum(value); }
    }
    public void SetSumNum(int value) {
      hasSumNum = true;
      SumNum_ = value;
    }

    public const int AnswerIDFieldNumber = 6;
    private bool hasAnswerID ;
    private int AnswerID_ ;
    public bool HasAnswerID {
      get { return hasAnswerID; }
    }
    public int AnswerID {
        get { return AnswerID_; }
        set { SetAnswerID(value); }
    }
    public void SetAnswerID(int value) {
      hasAnswerID = true;
      AnswerID_ = value;
    }

    public const int ExpFieldNumber = 7;
    private bool hasExp ;
    private int Exp_ ;
    public bool HasExp {
      get { return hasExp; }
    }
    public int Exp {
        get { return Exp_; }
        set { SetExp(value); }
    }
    public void SetExp(int value) {
      hasExp = true;
      Exp_ = value;
    }

    /// <summary>
    /// Field 8 is named with a has prefix, so HasAcceptPrize is the value and HasHasAcceptPrize is
    /// its presence flag. Keep the two apart when editing.
    /// </summary>
    public const int hasAcceptPrizeFieldNumber = 8;
    private bool hasHasAcceptPrize ;
    private int hasAcceptPrize_ ;
    public bool HasHasAcceptPrize {
      get { return hasHasAcceptPrize; }
    }
    public int HasAcceptPrize {
        get { return hasAcceptPrize_; }
        set { SetHasAcceptPrize(value); }
    }
    public void SetHasAcceptPrize(int value) {
      hasHasAcceptPrize = true;
      hasAcceptPrize_ = value;
    }

    public const int AwardIDFieldNumber = 9;
    private bool hasAwardID ;
    private int AwardID_ ;
    public bool HasAwardID {
      get { return hasAwardID; }
    }
    public int AwardID {
        get { return AwardID_; }
        set { SetAwardID(value); }
    }
    public void SetAwardID(int value) {
      hasAwardID = true;
      AwardID_ = value;
    }
    
    
    /// <summary>
    /// -1 marks the cache as empty. Setters do not reset it, so every field should be set before
    /// SerializedSize or WriteTo is first called.
    /// </summary>
    private int memoizedSerializedSize = -1;

    

    public GC_examine_Answer_Rst() {
    }

    

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        // This sums the tag size plus the varint size of each flagged field. For example, ID = 3,
        // Rst = 1, SelectID = 2, RightNum = 4 and SumNum = 10 give five terms of 1 + 1, so 10
        // bytes. A negative value raises its own term to 11.
        size = 0;
        if (HasID) {
          size += CodedOutputStream.ComputeInt32Size(1, ID);
        }
        if (HasRst) {
          size += CodedOutputStream.ComputeInt32Size(2, Rst);
        }
        if (HasSelectID) {
          size += CodedOutputStream.ComputeInt32Size(3, SelectID);
        }
        if (HasRightNum) {
          size += CodedOutputStream.ComputeInt32Size(4, RightNum);
        }
        if (HasSumNum) {
          size += CodedOutputStream.ComputeInt32Size(5, SumNum);
        }
        if (HasAnswerID) {
          size += CodedOutputStream.ComputeInt32Size(6, AnswerID);
        }
        if (HasExp) {
          size += CodedOutputStream.ComputeInt32Size(7, Exp);
        }
        if (HasHasAcceptPrize) {
          size += CodedOutputStream.ComputeInt32Size(8, HasAcceptPrize);
        }
        if (HasAwardID) {
          size += CodedOutputStream.ComputeInt32Size(9, AwardID);
        }
        memoizedSerializedSize = size;
        return size;
    }

    

    /// <summary>
    /// The field order here matches SerializedSize, so the bytes written equal the cached count.
    /// </summary>
    public override void WriteTo(CodedOutputStream output) {
      int size = SerializedSize();
      if (HasID) {
        output.WriteInt32(1, ID);
      }
      if (HasRst) {
        output.WriteInt32(2, Rst);
      }
      if (HasSelectID) {
        output.WriteInt32(3, SelectID);
      }
      if (HasRightNum) {
        output.WriteInt32(4, RightNum);
      }
      if (HasSumNum) {
        output.WriteInt32(5, SumNum);
      }
      if (HasAnswerID) {
        output.WriteInt32(6, AnswerID);
      }
      if (HasExp) {
        output.WriteInt32(7, Exp);
      }
      if (HasHasAcceptPrize) {
        output.WriteInt32(8, HasAcceptPrize);
      }
      if (HasAwardID) {
        output.WriteInt32(9, AwardID);
      }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        // Reads into _base, cast to this type, rather than into this instance. A mismatched type
        // throws on the cast.
        GC_examine_Answer_Rst b = (GC_examine_Answer_Rst)_base;
        while (true)
        {
          uint tag = input.ReadTag();
          // Each tag is the field number times 8 with wire type 0, so 40 is field 5 and 72 is
          // field 9, and tag 0 means the end of input. A repeated field overwrites the earlier
          // value.
          switch (tag) {
            case 0: {
              return b;
            }
            default: {

              break;
            }
            case 8: {
              b.ID = input.ReadInt32();
              break;
            }
            case 16: {
              b.Rst = input.ReadInt32();
              break;
            }
            case 24: {
              b.SelectID = input.ReadInt32();
              break;
            }
            case 32: {
              b.RightNum = input.ReadInt32();
              break;
            }
            case 40: {
              b.SumNum = input.ReadInt32();
              break;
            }
            case 48: {
              b.AnswerID = input.ReadInt32();
              break;
            }
            case 56: {
              b.Exp = input.ReadInt32();
              break;
            }
            // Tag 64 is field 8, stored through the HasAcceptPrize value setter, which raises
            // HasHasAcceptPrize.
            case 64: {
              b.HasAcceptPrize = input.ReadInt32();
              break;
            }
            case 72: {
                b.AwardID = input.ReadInt32();
              break;
            }
          }
        }
    }

    /// <summary>
    /// Fields 1 to 5 are required, while AnswerID, Exp, HasAcceptPrize and AwardID may be absent
    /// and still pass.
    /// </summary>
    public override bool IsInitialized()
    {
    		if (!hasID) return false;
    		if (!hasRst) return false;
    		if (!hasSelectID) return false;
    		if (!hasRightNum) return false;
    		if (!hasSumNum) return false;
    		return true; 
    }

    /// <summary>
    /// All nine flags and the cache are cleared, but the values are left in place. A recycled
    /// object therefore serializes as empty until its fields are set again.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasID = false;
        hasRst = false;
        hasSelectID = false;
        hasRightNum = false;
        hasSumNum = false;
        hasAnswerID = false;
        hasExp = false;
        hasHasAcceptPrize = false;
        hasAwardID = false;
        memoizedSerializedSize = -1;
        GameManager.GC_examine_Answer_RstPool.Release(this);
    }
}
