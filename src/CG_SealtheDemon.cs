/*
 * Carries two optional ints, WID and Param, as protocol buffer fields 1 and 2 of a
 * PacketDistributed packet. Each setter records presence. SerializedSize and WriteTo emit only
 * present fields, in field order. MergeFrom fills a supplied instance until the stream ends, and
 * ResetAndRecycle clears presence and the cached size before returning the object to its pool on
 * GameManager.
 */
using Google.ProtocolBuffers;
using pb = Google.ProtocolBuffers;

[System.Serializable]
public class CG_SealtheDemon : PacketDistributed
{


    public CG_SealtheDemon()
    {
    }



    public const int wIDFieldNumber = 1;
    private bool hasWID;
    private int wID_;

    public bool HasWID
    {
        get { return hasWID; }
    }
    public int WID
    {
        get { return wID_; }
        set { SetWID(value); }
    }
    public void SetWID(int value)
    {
        hasWID = true;
        wID_ = value;
    }


    public const int paramFieldNumber = 2;
    private bool hasParam;
    private int param_;

    public bool HasParam
    {
        get { return hasParam; }
    }
    public int Param
    {
        get { return param_; }
        set { SetParam(value); }
    }
    public void SetParam(int value)
    {
        hasParam = true;
        param_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1)
        {
            return size;
        }

        size = 0;
        if (HasWID)
        {
            // Each present field costs one tag byte plus the varint of its value, so WID = 300
            // adds 1 + 2 = 3 bytes.
            size += pb::CodedOutputStream.ComputeInt32Size(1, WID);
        }
        if (HasParam)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(2, Param);
        }


        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasWID)
        {
            output.WriteInt32(1, WID);
        }
        if (HasParam)
        {
            output.WriteInt32(2, Param);
        }

    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_SealtheDemon _obj = (CG_SealtheDemon)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _obj;
                    }
                case 8:
                    {
                        _obj.WID = input.ReadInt32();
                        break;
                    }
                // Tag 16 is field 2 (2 << 3) with wire type 0. If the tag appears twice, the later
                // value overwrites the earlier one.
                case 16:
                    {
                        _obj.Param = input.ReadInt32();
                        break;
                    }
            }
        }
    }



    public override bool IsInitialized()
    {
        // Neither field is required, so even an empty packet counts as initialized and encodes to
        // 0 bytes.
        return true;
    }

    public override void ResetAndRecycle()
    {
        // Only the presence flags are cleared. wID_ and param_ keep their old values, but stay
        // hidden until they are set again.
        hasWID = false;
        hasParam = false;
        memoizedSerializedSize = -1;

        GameManager.CG_SealtheDemonPool.Release(this);
    }


}
