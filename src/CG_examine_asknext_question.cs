/*
 * Carries one required int32 field, ID, as protobuf field 1, with a presence flag raised by its
 * setter. SerializedSize caches its sum until ResetAndRecycle clears it. WriteTo emits ID only
 * when it is flagged, and MergeFrom fills the cast _base object until the end tag 0.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

[Serializable]
public class CG_examine_asknext_question : PacketDistributed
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
    
    
    private int memoizedSerializedSize = -1;

    

    public CG_examine_asknext_question() {
    }

    

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasID) {
          // With ID = 1 this is 1 tag byte plus 1 value byte, so 2 bytes. A negative ID takes 11.
          size += CodedOutputStream.ComputeInt32Size(1, ID);
        }
        memoizedSerializedSize = size;
        return size;
    }

    

    public override void WriteTo(CodedOutputStream output) {
      int size = SerializedSize();
      if (HasID) {
        output.WriteInt32(1, ID);
      }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_examine_asknext_question b = (CG_examine_asknext_question)_base;
        while (true)
        {
          uint tag = input.ReadTag();
          // Tag 8 is field 1 with varint wire type 0, and 0 is returned at the end of input.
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
          }
        }
    }

    public override bool IsInitialized()
    {
    		// Without a set ID the message is incomplete, even if ID_ still holds a value left
    		// from before a recycle.
    		if (!hasID) return false;
    		return true; 
    }

    public override void ResetAndRecycle()
    {
        hasID = false;
        memoizedSerializedSize = -1;
        GameManager.CG_examine_asknext_questionPool.Release(this);
    }
}
