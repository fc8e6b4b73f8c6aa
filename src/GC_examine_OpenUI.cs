/*
 * Holds an eight-field int32 message and converts it to and from protobuf wire format. Every field
 * follows one pattern: a FieldNumber constant, a presence flag raised only by the setter, and a
 * property. SerializedSize, WriteTo and MergeFrom each walk fields 1 to 8 in order. IsInitialized
 * requires the first six fields, while SumNum and QuestionKEY are optional. ResetAndRecycle clears
 * the size cache and all flags before the object goes back to its GameManager pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

[Serializable]
public class GC_examine_OpenUI : PacketDistributed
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
    /// Raises the flag for any value, so an ID of 0 counts as present once it is set.
    /// </summary>
    public void SetID(int value) {
      hasID = true;
      ID_ = value;
    }

    /// <summary>
    /// The constant keeps the lower-case finshNum spelling while the property is FinshNum, and both
    /// refer to field 2.
    /// </summary>
    public const int finshNumFieldNumber = 2;
    private bool hasFinshNum ;
    private int finshNum_ ;
    public bool HasFinshNum {
      get { return hasFinshNum; }
    }
    public int FinshNum {
        get { return finshNum_; }
        set { SetFinshNum(value); }
    }
    public void SetFinshNum(int value) {
      hasFinshNum = true;
      finshNum_ = value;
    }

    public const int RightNumFieldNumber = 3;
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

    public const int helpnumFieldNumber = 4;
    private bool hasHelpnum ;
    private int helpnum_ ;
    public bool HasHelpnum {
      get { return hasHelpnum; }
    }
    public int Helpnum {
        get { return helpnum_; }
        set { SetHelpnum(value); }
    }
    public void SetHelpnum(int value) {
      hasHelpnum = true;
      helpnum_ = value;
    }

    public const int miandanumFieldNumber = 5;
    private bool hasMiandanum ;
    private int miandanum_ ;
    public bool HasMiandanum {
      get { return hasMiandanum; }
    }
    public int Miandanum {
        get { return miandanum_; }
        set { SetMiandanum(value); }
    }
    public void SetMiandanum(int value) {
      hasMiandanum = true;
      miandanum_ = value;
    }

    public const int blingjiangFieldNumber = 6;
    private bool hasBlingjiang ;
    private int blingjiang_ ;
    public bool HasBlingjiang {
      get { return hasBlingjiang; }
    }
    public int Blingjiang {
        get { return blingjiang_; }
        set { SetBlingjiang(value); }
    }
    public void SetBlingjiang(int value) {
      hasBlingjiang = true;
      blingjiang_ = value;
    }

    public const int SumNumFieldNumber = 7;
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

    public const int questionKEYFieldNumber = 8;
    private bool hasQuestionKEY ;
    private int questionKEY_ ;
    public bool HasQuestionKEY {
      get { return hasQuestionKEY; }
    }
    public int QuestionKEY {
        get { return questionKEY_; }
        set { SetQuestionKEY(value); }
    }
    public void SetQuestionKEY(int value) {
      hasQuestionKEY = true;
      questionKEY_ = value;
    }
    
    
    /// <summary>
    /// -1 marks an empty cache. Setters leave it alone, so a size computed earlier is still
    /// returned after later field changes, until ResetAndRecycle runs.
    /// </summary>
    private int memoizedSerializedSize = -1;

    

    public GC_examine_OpenUI() {
    }

    

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        // Adds the tag size plus the varint size for each flagged field. With the six required
        // fields set to values from 0 to 127, each adds 2 bytes, for 12. Setting QuestionKEY =
        // 1000 adds 1 + 2 = 3 more, giving 15.
        size = 0;
        if (HasID) {
          size += CodedOutputStream.ComputeInt32Size(1, ID);
        }
        if (HasFinshNum) {
          size += CodedOutputStream.ComputeInt32Size(2, FinshNum);
        }
        if (HasRightNum) {
          size += CodedOutputStream.ComputeInt32Size(3, RightNum);
        }
        if (HasHelpnum) {
          size += CodedOutputStream.ComputeInt32Size(4, Helpnum);
        }
        if (HasMiandanum) {
          size += CodedOutputStream.ComputeInt32Size(5, Miandanum);
        }
        if (HasBlingjiang) {
          size += CodedOutputStream.ComputeInt32Size(6, Blingjiang);
        }
        if (HasSumNum) {
          size += CodedOutputStream.ComputeInt32Size(7, SumNum);
        }
        if (HasQuestionKEY) {
          size += CodedOutputStream.ComputeInt32Size(8, QuestionKEY);
        }
        memoizedSerializedSize = size;
        return size;
    }

    

    /// <summary>
    /// Emits flagged fields in ascending field number, the same order SerializedSize counts.
    /// </summary>
    public override void WriteTo(CodedOutputStream output) {
      int size = SerializedSize();
      if (HasID) {
        output.WriteInt32(1, ID);
      }
      if (HasFinshNum) {
        output.WriteInt32(2, FinshNum);
      }
      if (HasRightNum) {
        output.WriteInt32(3, RightNum);
      }
      if (HasHelpnum) {
        output.WriteInt32(4, Helpnum);
      }
      if (HasMiandanum) {
        output.WriteInt32(5, Miandanum);
      }
      if (HasBlingjiang) {
        output.WriteInt32(6, Blingjiang);
      }
      if (HasSumNum) {
        output.WriteInt32(7, SumNum);
      }
      if (HasQuestionKEY) {
        output.WriteInt32(8, QuestionKEY);
      }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        // Decoding writes into _base after a cast, so passing an object of another type throws,
        // and the filled _base is returned.
        GC_examine_OpenUI b = (GC_examine_OpenUI)_base;
        while (true)
        {
          uint tag = input.ReadTag();
          // A tag is the field number times 8 plus wire type 0: 8 is ID, 40 is Miandanum, 64 is
          // QuestionKEY, and 0 means the input is exhausted. Repeated fields keep their last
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
            // Tag 16 is field 2, the field that the finshNumFieldNumber constant names.
            case 16: {
              b.FinshNum = input.ReadInt32();
              break;
            }
            case 24: {
              b.RightNum = input.ReadInt32();
              break;
            }
            case 32: {
              b.Helpnum = input.ReadInt32();
              break;
            }
            case 40: {
              b.Miandanum = input.ReadInt32();
              break;
            }
            case 48: {
              b.Blingjiang = input.ReadInt32();
              break;
            }
            case 56: {
              b.SumNum = input.ReadInt32();
              break;
            }
            case 64: {
                b.QuestionKEY = input.ReadInt32();
              break;
            }
          }
        }
    }

    /// <summary>
    /// Checks the six required flags. A value of 0 passes as long as it was set.
    /// </summary>
    public override bool IsInitialized()
    {
    		if (!hasID) return false;
    		if (!hasFinshNum) return false;
    		if (!hasRightNum) return false;
    		if (!hasHelpnum) return false;
    		if (!hasMiandanum) return false;
    		if (!hasBlingjiang) return false;
    		return true; 
    }

    /// <summary>
    /// Clears all eight flags but not the values, which the getters still return. With the flags
    /// false, nothing is sized or written.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasID = false;
        hasFinshNum = false;
        hasRightNum = false;
        hasHelpnum = false;
        hasMiandanum = false;
        hasBlingjiang = false;
        hasSumNum = false;
        hasQuestionKEY = false;
        memoizedSerializedSize = -1;
        GameManager.GC_examine_OpenUIPool.Release(this);
    }
}
