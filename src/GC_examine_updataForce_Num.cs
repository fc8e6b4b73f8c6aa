/*
 * Holds two required int32 fields, ForceNum and AskHelpNum, as protobuf fields 1 and 2, and
 * converts them to and from wire format. Each setter raises its presence flag. SerializedSize sums
 * and caches only flagged fields, WriteTo emits them in field order, and MergeFrom fills the cast
 * _base object until the end tag 0.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

[Serializable]
public class GC_examine_updataForce_Num : PacketDistributed
{

    public const int ForceNumFieldNumber = 1;
    private bool hasForceNum ;
    private int ForceNum_ ;
    public bool HasForceNum {
      get { return hasForceNum; }
    }
    public int ForceNum {
        get { return ForceNum_; }
        set { SetForceNum(value); }
    }
    public void SetForceNum(int value) {
      hasForceNum = true;
      ForceNum_ = value;
    }

    public const int AskHelpNumFieldNumber = 2;
    private bool hasAskHelpNum ;
    private int AskHelpNum_ ;
    public bool HasAskHelpNum {
      get { return hasAskHelpNum; }
    }
    public int AskHelpNum {
        get { return AskHelpNum_; }
        set { SetAskHelpNum(value); }
    }
    public void SetAskHelpNum(int value) {
      hasAskHelpNum = true;
      AskHelpNum_ = value;
    }
    
    
    /// <summary>
    /// -1 means the size is not yet computed, and only ResetAndRecycle sets it back.
    /// </summary>
    private int memoizedSerializedSize = -1;

    

    public GC_examine_updataForce_Num() {
    }

    

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        // With ForceNum = 3 and AskHelpNum = 200, the size is (1 + 1) + (1 + 2) = 5 bytes, because
        // 200 exceeds 127 and needs two varint bytes.
        size = 0;
        if (HasForceNum) {
          size += CodedOutputStream.ComputeInt32Size(1, ForceNum);
        }
        if (HasAskHelpNum) {
          size += CodedOutputStream.ComputeInt32Size(2, AskHelpNum);
        }
        memoizedSerializedSize = size;
        return size;
    }

    

    public override void WriteTo(CodedOutputStream output) {
      int size = SerializedSize();
      if (HasForceNum) {
        output.WriteInt32(1, ForceNum);
      }
      if (HasAskHelpNum) {
        output.WriteInt32(2, AskHelpNum);
      }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_examine_updataForce_Num b = (GC_examine_updataForce_Num)_base;
        while (true)
        {
          uint tag = input.ReadTag();
          // Tag 8 is field 1 and tag 16 is field 2, both with varint wire type, and 0 signals the
          // end of input.
          switch (tag) {
            case 0: {
              return b;
            }
            default: {

              break;
            }
            case 8: {
              b.ForceNum = input.ReadInt32();
              break;
            }
            case 16: {
              b.AskHelpNum = input.ReadInt32();
              break;
            }
          }
        }
    }

    /// <summary>
    /// Both fields must be present, so a message with only one of them set fails.
    /// </summary>
    public override bool IsInitialized()
    {
    		if (!hasForceNum) return false;
    		if (!hasAskHelpNum) return false;
    		return true; 
    }

    /// <summary>
    /// Flags and cache are cleared, but the values stay until a setter overwrites them.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasForceNum = false;
        hasAskHelpNum = false;
        memoizedSerializedSize = -1;
        GameManager.GC_examine_updataForce_NumPool.Release(this);
    }
}
