/*
 * Represents a message with no fields. SerializedSize is always 0, WriteTo emits nothing, and
 * MergeFrom reads tags until the end marker 0 without storing any of them. ResetAndRecycle only
 * clears the size cache and hands the object to its GameManager pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

[Serializable]
public class CG_examine_OpenUI : PacketDistributed
{
    private int memoizedSerializedSize = -1;

    

    public CG_examine_OpenUI() {
    }

    

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        memoizedSerializedSize = size;
        return size;
    }

    

    public override void WriteTo(CodedOutputStream output) {
      int size = SerializedSize();
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_examine_OpenUI b = (CG_examine_OpenUI)_base;
        while (true)
        {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0: {
              return b;
            }
            default: {

              break;
            }

          }
        }
    }

    public override bool IsInitialized()
    {
	    // With no fields, nothing can be missing, so the message always counts as complete.
	    return true; 
    }

    public override void ResetAndRecycle()
    {
        memoizedSerializedSize = -1;
        GameManager.CG_examine_OpenUIPool.Release(this);
    }
}
