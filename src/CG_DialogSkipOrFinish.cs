/*
 * Holds two flagged int fields of a network packet, writes them as protocol buffer varints and
 * reads them back. Each setter marks its field present, and SerializedSize, WriteTo and MergeFrom
 * include a field only when its flag is set. The computed size is cached until ResetAndRecycle
 * clears the flags and hands the instance to its GameManager pool.
 */
using System;
using Google.ProtocolBuffers;

[Serializable]
public class CG_DialogSkipOrFinish : PacketDistributed
{
    private bool hasIsSkipOrFinish;
    public const int isSkipOrFinishFieldNumber = 1;
    private int isSkipOrFinish_;
    /// <summary>
    /// -1 means the size has not been computed yet, since a real size is zero or more. Once filled,
    /// SerializedSize keeps returning it until ResetAndRecycle sets -1 again.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public bool HasIsSkipOrFinish
    {
        get { return hasIsSkipOrFinish; }
    }
    public int IsSkipOrFinish
    {
        get { return isSkipOrFinish_; }
        set { SetIsSkipOrFinish(value); }
    }
    public void SetIsSkipOrFinish(int value)
    {
        hasIsSkipOrFinish = true;
        isSkipOrFinish_ = value;
    }
    private bool hasClientStoryID;
    public const int clientStoryIDFieldNumber = 2;
    private int clientStoryID_;
    public bool HasClientStoryID
    {
        get { return hasClientStoryID; }
    }
    public int ClientStoryID
    {
        get { return clientStoryID_; }
        set { SetClientStoryID(value); }
    }
    public void SetClientStoryID(int value)
    {
        hasClientStoryID = true;
        clientStoryID_ = value;
    }
    /// <summary>
    /// Each present field costs one tag byte plus its varint. IsSkipOrFinish = 1 gives 2 bytes,
    /// while a negative int32 is sign-extended to a 10-byte varint, so -1 gives 11.
    /// </summary>
    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
        {
            return num;
        }
        num = 0;
        if (HasIsSkipOrFinish)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, IsSkipOrFinish);
        }
        if (HasClientStoryID)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, ClientStoryID);
        }
        memoizedSerializedSize = num;
        return num;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasIsSkipOrFinish)
        {
            output.WriteInt32(1, IsSkipOrFinish);
        }
        if (HasClientStoryID)
        {
            output.WriteInt32(2, ClientStoryID);
        }
    }
    /// <summary>
    /// Tag 8 is field 1 and tag 16 is field 2, both with the varint wire type (field number shifted
    /// left three bits). A zero tag ends the loop. A repeated tag overwrites the field, so the last
    /// value read wins.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        CG_DialogSkipOrFinish result = (CG_DialogSkipOrFinish)_base;
        while (true)
        {
            uint num = input.ReadTag();
            switch (num)
            {
                case 0u:
                    {
                        return result;
                    }
                case 8u:
                    {
                        result.IsSkipOrFinish = input.ReadInt32();
                        continue;
                    }
                case 16u:
                    {
                        result.ClientStoryID = input.ReadInt32();
                        continue;
                    }
            }
        }
    }
    /// <summary>
    /// Only field 1 is required, so a packet without ClientStoryID still passes.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasIsSkipOrFinish)
        {
            return false;
        }
        return true;
    }


    /// <summary>
    /// The flags are cleared but the stored ints keep their old values, so after recycling the HasX
    /// properties, not the getters, tell whether a field is set.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasIsSkipOrFinish = false;
        hasClientStoryID = false;
        memoizedSerializedSize = -1;
        GameManager.CG_DialogSkipOrFinishPool.Release(this);
    }
}
