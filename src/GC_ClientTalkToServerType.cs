/*
 * Carries one signed integer, ServerType, as protobuf field 1 and encodes or decodes it for the
 * PacketDistributed layer, returning to a GameManager pool on reset. The packet is complete only
 * once ServerType is set.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
[System.Serializable]
public class GC_ClientTalkToServerType :
    PacketDistributed
{
    // fields
    public const int serverTypeFieldNumber = 1;
    private bool hasServerType;
    private int serverType_;
    private int memoizedSerializedSize = -1;

    public GC_ClientTalkToServerType()
    {
    }

    public bool HasServerType
    {
        get
        {
            return hasServerType;
        }
    }
    public int ServerType
    {
        get
        {
            return serverType_;
        }
        set
        {
            SetServerType(value);
        }
    }
    public void SetServerType(int value)
    {
        hasServerType = true;
        serverType_ = value;
    }

    public override int SerializedSize()
    {
        int size = this.memoizedSerializedSize;
        if (size != -1)
        {
            return size;
        }
        // ServerType is an int32 varint, so a negative value is sign-extended to 10 bytes. With
        // the tag, -1 costs 11 bytes while 5 costs 2.
        size = 0;
        if (this.HasServerType)
        {
            size += CodedOutputStream.ComputeInt32Size(1, this.ServerType);
        }
        this.memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        // Called only to fill the size cache; the return value is unused.
        this.SerializedSize();
        if (this.HasServerType)
        {
            output.WriteInt32(1, this.ServerType);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_ClientTalkToServerType instance = (GC_ClientTalkToServerType)_base;
        while (true)
        {
            uint num2;
            switch ((num2 = input.ReadTag()))
            {
                case 0:
                    return instance;

                // Tag 8 is field 1 as a varint, read back as a signed 32-bit value.
                case 8:
                    {
                        instance.ServerType = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        if (!this.hasServerType)
        {
            return false;
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        // serverType_ keeps its value after reset; only the flag hides it from sizing and output.
        this.hasServerType = false;
        this.memoizedSerializedSize = -1;
        GameManager.GC_ClientTalkToServerTypePool.Release(this);
    }
}
