/*
 * Holds a four-field int32 message and converts it to and from protobuf wire format through the
 * PacketDistributed overrides. Each field's setter raises its presence flag, and SerializedSize,
 * WriteTo and IsInitialized act only on flagged fields, while MergeFrom sets fields through those
 * same setters as their tags arrive. SerializedSize caches its result, so fields should be set
 * before it is first called. ResetAndRecycle clears the flags and the cache and releases the
 * object to its GameManager pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

[Serializable]
public class CG_examine_Answer : PacketDistributed
{
    /// <summary>
    /// AnType below is a plain int, and nothing in this class converts it to or checks it against
    /// these values.
    /// </summary>
    public enum AnswerType
    {

        /// <summary>
        /// 选答
        /// </summary>
        SelectQuestion = 1,

        /// <summary>
        /// 强退
        /// </summary>
        Force = 2,

        /// <summary>
        /// 请求答案
        /// </summary>
        AskHelp = 3,

        /// <summary>
        /// 领取奖励
        /// </summary>
        Accepttheprize = 4,

    }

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

    public const int AnTypeFieldNumber = 2;
    private bool hasAnType ;
    private int AnType_ ;
    public bool HasAnType {
      get { return hasAnType; }
    }
    public int AnType {
        get { return AnType_; }
        set { SetAnType(value); }
    }
    public void SetAnType(int value) {
      hasAnType = true;
      AnType_ = value;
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

    public const int QuestionIDFieldNumber = 4;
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

    
    
    /// <summary>
    /// -1 means not yet computed. Setters leave it alone, and only ResetAndRecycle sets it back.
    /// </summary>
    private int memoizedSerializedSize = -1;

    

    public CG_examine_Answer() {
    }

    

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        // Each term is the tag size plus the varint size of the value. ID = 5 on field 1 gives 1 +
        // 1 = 2 bytes, and 300 gives 1 + 2 = 3. A negative value is sign-extended to 10 bytes,
        // giving 11.
        size = 0;
        if (HasID) {
          size += CodedOutputStream.ComputeInt32Size(1, ID);
        }
        if (HasAnType) {
          size += CodedOutputStream.ComputeInt32Size(2, AnType);
        }
        if (HasSelectID) {
          size += CodedOutputStream.ComputeInt32Size(3, SelectID);
        }
        if (HasQuestionID) {
          size += CodedOutputStream.ComputeInt32Size(4, QuestionID);
        }
        memoizedSerializedSize = size;
        return size;
    }

    

    public override void WriteTo(CodedOutputStream output) {
      int size = SerializedSize();
      if (HasID) {
        output.WriteInt32(1, ID);
      }
      if (HasAnType) {
        output.WriteInt32(2, AnType);
      }
      if (HasSelectID) {
        output.WriteInt32(3, SelectID);
      }
      if (HasQuestionID) {
        output.WriteInt32(4, QuestionID);
      }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        // Values go into the cast _base, not into this instance, and _base is what gets returned.
        // An object of another type makes the cast throw.
        CG_examine_Answer b = (CG_examine_Answer)_base;
        while (true)
        {
          uint tag = input.ReadTag();
          // Tags are the field number times 8 with wire type 0, so tags 8 to 32 are fields 1 to 4,
          // and 0 marks the end of input. A field that appears twice keeps its last value.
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
              b.AnType = input.ReadInt32();
              break;
            }
            case 24: {
              b.SelectID = input.ReadInt32();
              break;
            }
            case 32: {
              b.QuestionID = input.ReadInt32();
              break;
            }
          }
        }
    }

    public override bool IsInitialized()
    {
            // ID and AnType are required, while SelectID and QuestionID may be absent.
            if (!hasID) return false;
            if (!hasAnType) return false;
            return true; 
    }

    public override void ResetAndRecycle()
    {
        // Only the flags and the cache are reset. The old values stay in the backing fields and
        // are still returned by the getters.
        hasID = false;
        hasAnType = false;
        hasSelectID = false;
        hasQuestionID = false;
        memoizedSerializedSize = -1;
        GameManager.CG_examine_AnswerPool.Release(this);
    }
}
