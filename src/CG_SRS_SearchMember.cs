/*
 * Wraps one flagged byte-string field of a network packet, sizing, writing and reading it as a
 * length-delimited protocol buffer field, and releases itself to
 * GameManager.CG_SRS_SearchMemberPool on reset.
 */
using System;
using Google.ProtocolBuffers;

[Serializable]
public class CG_SRS_SearchMember : PacketDistributed
{
    private bool hasNCharName;
    public const int nCharNameFieldNumber = 1;
    /// <summary>
    /// Starts as ByteString.Empty so the getter has a value before any set. HasNCharName still
    /// stays false until SetNCharName runs.
    /// </summary>
    private Google.ProtocolBuffers.ByteString nCharName_ = Google.ProtocolBuffers.ByteString.Empty;
    private int memoizedSerializedSize = -1;
    public bool HasNCharName
    {
        get { return hasNCharName; }
    }
    public Google.ProtocolBuffers.ByteString NCharName
    {
        get { return nCharName_; }
        set { SetNCharName(value); }
    }
    public void SetNCharName(Google.ProtocolBuffers.ByteString value)
    {
        hasNCharName = true;
        nCharName_ = value;
    }
    /// <summary>
    /// A bytes field costs a tag byte, a varint length and the bytes themselves: a 6-byte name
    /// gives 1 + 1 + 6 = 8.
    /// </summary>
    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
        {
            return num;
        }
        num = 0;
        if (HasNCharName)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(1, NCharName);
        }
        memoizedSerializedSize = num;
        return num;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNCharName)
        {
            output.WriteBytes(1, NCharName);
        }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        CG_SRS_SearchMember result = (CG_SRS_SearchMember)_base;
        while (true)
        {
            uint num = input.ReadTag();
            switch (num)
            {
                case 0u:
                    {
                        return result;
                    }
                // Tag 10 is field 1 with the length-delimited wire type.
                case 10u:
                    {
                        result.NCharName = input.ReadBytes();
                        continue;
                    }
            }
        }
    }
    /// <summary>
    /// No field is required, so a packet without a name still counts as initialized.
    /// </summary>
    public override bool IsInitialized()
    {
        return true;
    }


    /// <summary>
    /// nCharName_ keeps its last bytes; only the presence flag is cleared.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNCharName = false;
        memoizedSerializedSize = -1;
        GameManager.CG_SRS_SearchMemberPool.Release(this);
    }
}
