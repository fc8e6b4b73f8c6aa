/*
 * Holds a four-field int32 message (ID, QuestionID, RightNum, SumNum) and converts it to and from
 * protobuf wire format. Each field's setter raises its presence flag, and only flagged fields are
 * sized, written and checked. MergeFrom decodes into the object it is handed. ResetAndRecycle
 * clears the flags and the size cache before returning the object to its GameManager pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

[Serializable]
public class GC_examine_DownloadQuestion : PacketDistributed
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
    public void SetID(int value) {
      hasID = true;
      ID_ = value;
    }

    public const int QuestionIDFieldNumber = 2;
    private bool hasQuestionID ;
    private int QuestionID_ ;
    public bool HasQuestionID {
      get { return hasQuestionID; }
    }
    public int QuestionID {
        get { return QuestionID_; }
        set { SetQuestionID(value); }
    }
    public void SetQuestionID(int value) {
      hasQuestionID = true;
      QuestionID_ = value;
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

    public const int SumNumFieldNumber = 4;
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
    
    
    /// <summary>
    /// -1 means not yet computed. The first SerializedSize call after ResetAndRecycle refills it,
    /// and setters never touch it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    

    public GC_examine_DownloadQuestion() {
    }

    

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        // For ID = 1, QuestionID = 20, RightNum = 3 and SumNum = 150, the sum is 2 + 2 + 2 + 3 = 9
        // bytes, since 150 needs two varint bytes.
        size = 0;
        if (HasID) {
          size += CodedOutputStream.ComputeInt32Size(1, ID);
        }
        if (HasQuestionID) {
          size += CodedOutputStream.ComputeInt32Size(2, QuestionID);
        }
        if (HasRightNum) {
          size += CodedOutputStream.ComputeInt32Size(3, RightNum);
        }
        if (HasSumNum) {
          size += CodedOutputStream.ComputeInt32Size(4, SumNum);
        }
        memoizedSerializedSize = size;
        return size;
    }

    

    /// <summary>
    /// Writes flagged fields in field order, the same order SerializedSize counts.
    /// </summary>
    public override void WriteTo(CodedOutputStream output) {
      int size = SerializedSize();
      if (HasID) {
        output.WriteInt32(1, ID);
      }
      if (HasQuestionID) {
        output.WriteInt32(2, QuestionID);
      }
      if (HasRightNum) {
        output.WriteInt32(3, RightNum);
      }
      if (HasSumNum) {
        output.WriteInt32(4, SumNum);
      }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        // Values go into the cast _base, which is also what gets returned.
        GC_examine_DownloadQuestion b = (GC_examine_DownloadQuestion)_base;
        while (true)
        {
          uint tag = input.ReadTag();
          // Tags 8, 16, 24 and 32 are fields 1 to 4 with varint wire type, and 0 ends decoding.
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
              b.QuestionID = input.ReadInt32();
              break;
            }
            case 24: {
              b.RightNum = input.ReadInt32();
              break;
            }
            case 32: {
                b.SumNum = input.ReadInt32();
              break;
            }
          }
        }
    }

    /// <summary>
    /// Only ID and QuestionID are required, while RightNum and SumNum are optional.
    /// </summary>
    public override bool IsInitialized()
    {
    		if (!hasID) return false;
    		if (!hasQuestionID) return false;
    		return true; 
    }

    /// <summary>
    /// Values stay in the backing fields, and only the flags mark them as absent.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasID = false;
        hasQuestionID = false;
        hasRightNum = false;
        hasSumNum = false;
        memoizedSerializedSize = -1;
        GameManager.GC_examine_DownloadQuestionPool.Release(this);
    }
}
