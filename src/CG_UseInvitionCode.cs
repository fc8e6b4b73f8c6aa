/*
 * Carries one byte-string field, Code, as protobuf field 1 and encodes or decodes it for the
 * PacketDistributed layer, returning itself to a GameManager pool on reset. Code starts as an
 * empty ByteString. The packet counts as complete only once Code has been set, even if it is set
 * to an empty value.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
[System.Serializable]
public class CG_UseInvitionCode :
    PacketDistributed
{
    // fields
    public const int codeFieldNumber = 1;
    private bool hasCode;
    private ByteString code_ = ByteString.Empty;
    private int memoizedSerializedSize = -1;

    public CG_UseInvitionCode()
    {
    }

    public bool HasCode
    {
        get
        {
            return hasCode;
        }
    }
    public ByteString Code
    {
        get
        {
            return code_;
        }
        set
        {
            SetCode(value);
        }
    }
    public void SetCode(ByteString value)
    {
        hasCode = true;
        code_ = value;
    }

    public override int SerializedSize()
    {
        int size = this.memoizedSerializedSize;
        if (size != -1)
        {
            return size;
        }
        // A length-delimited field costs the tag, a varint length and the bytes themselves. A
        // 6-byte code gives 1 + 1 + 6 = 8.
        size = 0;
        if (this.HasCode)
        {
            size += CodedOutputStream.ComputeBytesSize(1, this.Code);
        }
        this.memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        this.SerializedSize();
        if (this.HasCode)
        {
            output.WriteBytes(1, this.Code);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_UseInvitionCode instance = (CG_UseInvitionCode)_base;
        while (true)
        {
            uint num2;
            switch ((num2 = input.ReadTag()))
            {
                case 0:
                    return instance;

                // Tag 10 is field 1 with wire type 2, length-delimited.
                case 10:
                    {
                        instance.Code = input.ReadBytes();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        if (!this.hasCode)
        {
            return false;
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        // Only the flag is cleared. code_ keeps its last bytes, but they are not written while
        // hasCode is false.
        this.hasCode = false;
        this.memoizedSerializedSize = -1;
        GameManager.CG_UseInvitionCodePool.Release(this);
    }
}
