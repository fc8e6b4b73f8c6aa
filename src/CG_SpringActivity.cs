/*
 * Encodes and decodes a two-field protocol-buffer packet made of a signed 64-bit CharID and a
 * uint32 NOpType, with a nested OPType enum that lists four numbered codes. The encoded size is
 * cached until ResetAndRecycle, which clears both flags and returns the object to a GameManager
 * pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;

[System.Serializable]
public class CG_SpringActivity : PacketDistributed
{
    public const int CharIDFieldNumber = 1;
    private bool hasCharID;
    /// <summary>
    /// Encoded as a protobuf int64 varint, so a negative value always takes 10 bytes, while CharID
    /// = 1 takes 1 tag byte plus 1.
    /// </summary>
    private long CharID_;

    public const int nOpTypeFieldNumber = 2;
    private bool hasNOpType;
    private uint nOpType_;


	private int memoizedSerializedSize = -1;

    #region IPacket Members

    #region Properties

    public bool HasCharID
    {
        get { return hasCharID; }
    }

    public long CharID
    {
        get { return CharID_; }
        set { SetCharID(value); }
    }

    public void SetCharID(long value)
    {
        hasCharID = true;
        CharID_ = value;
    }
    public bool HasNOpType
    {
        get { return hasNOpType; }
    }

    public uint NOpType
    {
        get { return nOpType_; }
        set { SetNOpType(value); }
    }

    public void SetNOpType(uint value)
    {
        hasNOpType = true;
        nOpType_ = value;
    }

    #endregion

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasCharID)
        {
            size += CodedOutputStream.ComputeInt64Size(1, CharID);
        }
        if (HasNOpType)
        {
            size += CodedOutputStream.ComputeUInt32Size(2, NOpType);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
	{
		int _ = SerializedSize();
        if (HasCharID)
        {
            output.WriteInt64(1, CharID);
        }
        if (HasNOpType)
        {
            output.WriteUInt32(2, NOpType);
        }
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint and tag 16 is field 2; reading stops when ReadTag returns 0,
    /// and the filled _base is returned.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_SpringActivity mb = (CG_SpringActivity)(object)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return mb;
                    }
                case 8:
                    {
                        mb.CharID = input.ReadInt64();

                        break;
                    }
                case 16:
                    {
                        mb.NOpType = input.ReadUInt32();
                        break;
                    }
            }
        }
    }


    /// <summary>
    /// Neither field is required, so any instance, even an empty one, counts as initialized.
    /// </summary>
    public override bool IsInitialized()
    {
        return true;
    }

    #endregion





    public override void ResetAndRecycle()
    {
        hasCharID = false;
        hasNOpType = false;
        memoizedSerializedSize = -1;
        GameManager.CG_SpringActivityPool.Release(this);
    }

	/// <summary>
	/// Codes start at 1, so a default value of 0 matches no named entry.
	/// </summary>
	public enum OPType : int
	{
		sendRedPacket = 1,
		SpringNPC = 2,
		SpringNianShou = 3,
		SpringSendRedPackect = 4,
	}
}
