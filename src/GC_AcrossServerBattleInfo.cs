/*
 * Encodes and decodes one protocol-buffer message with four uint32 fields, a rank, a score and two
 * server IDs, plus two byte-string names. Each field has a has-flag that decides whether it is
 * sized, written or counted. SerializedSize caches its total in memoizedSerializedSize, WriteTo
 * fills that cache before writing, and MergeFrom reads tags into a passed-in instance until the
 * input ends. Only the rank and score are required by IsInitialized, and ResetAndRecycle clears
 * every flag before returning the object to a GameManager pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;

[System.Serializable]
public class GC_AcrossServerBattleInfo : PacketDistributed
{
    public const int nRankFieldNumber = 1;
    private bool hasNRank;
    private uint nRank_;

    public const int nScoreFieldNumber = 2;
    private bool hasNScore;
    private uint nScore_;

    public const int nServerID1FieldNumber = 3;
    private bool hasNServerID1;
    private uint nServerID1_;

    public const int nServerID2FieldNumber = 4;
    private bool hasNServerID2;
    private uint nServerID2_;

    public const int szGuanFuNameFieldNumber = 5;
    private bool hasSzGuanFuName;
    /// <summary>
    /// Both names start as ByteString.Empty, so reading them before any assignment gives an empty
    /// value rather than null.
    /// </summary>
    private ByteString szGuanFuName_ = ByteString.Empty;

    public const int szHeiShiNameFieldNumber = 6;
    private bool hasSzHeiShiName;
    private ByteString szHeiShiName_ = ByteString.Empty;


	/// <summary>
	/// -1 marks the size as not yet computed.
	/// </summary>
	private int memoizedSerializedSize = -1;

    #region IPacket Members

    #region Properties

    public bool HasNRank
    {
        get { return hasNRank; }
    }

    public uint NRank
    {
        get { return nRank_; }
        set { SetNRank(value); }
    }

    /// <summary>
    /// The setter marks the field present even when given 0, so a zero rank is still encoded.
    /// </summary>
    public void SetNRank(uint value)
    {
        hasNRank = true;
        nRank_ = value;
    }
    public bool HasNScore
    {
        get { return hasNScore; }
    }

    public uint NScore
    {
        get { return nScore_; }
        set { SetNScore(value); }
    }

    public void SetNScore(uint value)
    {
        hasNScore = true;
        nScore_ = value;
    }
    public bool HasNServerID1
    {
        get { return hasNServerID1; }
    }

    public uint NServerID1
    {
        get { return nServerID1_; }
        set { SetNServerID1(value); }
    }

    public void SetNServerID1(uint value)
    {
        hasNServerID1 = true;
        nServerID1_ = value;
    }
    public bool HasNServerID2
    {
        get { return hasNServerID2; }
    }

    public uint NServerID2
    {
        get { return nServerID2_; }
        set { SetNServerID2(value); }
    }

    public void SetNServerID2(uint value)
    {
        hasNServerID2 = true;
        nServerID2_ = value;
    }
    public bool HasSzGuanFuName
    {
        get { return hasSzGuanFuName; }
    }

    public ByteString SzGuanFuName
    {
        get { return szGuanFuName_; }
        set { SetSzGuanFuName(value); }
    }

    public void SetSzGuanFuName(ByteString value)
    {
        hasSzGuanFuName = true;
        szGuanFuName_ = value;
    }
    public bool HasSzHeiShiName
    {
        get { return hasSzHeiShiName; }
    }

    public ByteString SzHeiShiName
    {
        get { return szHeiShiName_; }
        set { SetSzHeiShiName(value); }
    }

    public void SetSzHeiShiName(ByteString value)
    {
        hasSzHeiShiName = true;
        szHeiShiName_ = value;
    }

    #endregion

    /// <summary>
    /// Adds up each present field. NRank = 1 and NScore = 1000 cost (1 + 1) + (1 + 2) = 5 bytes,
    /// and a 6-byte SzGuanFuName adds 1 + 1 + 6 = 8, for 13 in total.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNRank)
        {
            size += CodedOutputStream.ComputeUInt32Size(1, NRank);
        }
        if (HasNScore)
        {
            size += CodedOutputStream.ComputeUInt32Size(2, NScore);
        }
        if (HasNServerID1)
        {
            size += CodedOutputStream.ComputeUInt32Size(3, NServerID1);
        }
        if (HasNServerID2)
        {
            size += CodedOutputStream.ComputeUInt32Size(4, NServerID2);
        }
        if (HasSzGuanFuName)
        {
            size += CodedOutputStream.ComputeBytesSize(5, SzGuanFuName);
        }
        if (HasSzHeiShiName)
        {
            size += CodedOutputStream.ComputeBytesSize(6, SzHeiShiName);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
	{
		// Computes and caches the size before writing; the returned value is not otherwise used
		// here.
		int _ = SerializedSize();
        if (HasNRank)
        {
            output.WriteUInt32(1, NRank);
        }
        if (HasNScore)
        {
            output.WriteUInt32(2, NScore);
        }
        if (HasNServerID1)
        {
            output.WriteUInt32(3, NServerID1);
        }
        if (HasNServerID2)
        {
            output.WriteUInt32(4, NServerID2);
        }
        if (HasSzGuanFuName)
        {
            output.WriteBytes(5, SzGuanFuName);
        }
        if (HasSzHeiShiName)
        {
            output.WriteBytes(6, SzHeiShiName);
        }
    }

    /// <summary>
    /// Tags 8, 16, 24 and 32 are fields 1 to 4 as varints, and 42 and 50 are fields 5 and 6
    /// length-delimited (5 &lt;&lt; 3 | 2, 6 &lt;&lt; 3 | 2). Values land in _base, which is
    /// returned on tag 0.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_AcrossServerBattleInfo mb = (GC_AcrossServerBattleInfo)(object)_base;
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
                        mb.NRank = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        mb.NScore = input.ReadUInt32();
                        break;
                    }
                case 24:
                    {
                        mb.NServerID1 = input.ReadUInt32();
                        break;
                    }
                case 32:
                    {
                        mb.NServerID2 = input.ReadUInt32();
                        break;
                    }
                case 42:
                    {
                        mb.SzGuanFuName = input.ReadBytes();
                        break;
                    }
                case 50:
                    {
                        mb.SzHeiShiName = input.ReadBytes();
                        break;
                    }
            }
        }
    }


    /// <summary>
    /// Server IDs and names are optional, so a message with only NRank and NScore set passes.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNRank) return false;
        if (!hasNScore) return false;
        return true;
    }

    #endregion





    /// <summary>
    /// All six flags are cleared before the object is released to the pool, so the next user starts
    /// with no field marked present.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNRank = false;
        hasNScore = false;
        hasNServerID1 = false;
        hasNServerID2 = false;
        hasSzGuanFuName = false;
        hasSzHeiShiName = false;
        memoizedSerializedSize = -1;
        GameManager.GC_AcrossServerBattleInfoPool.Release(this);
    }
}
