/*
 * Encodes and decodes a protocol-buffer message holding one repeated list of result entries, each
 * with five uint32 fields and a byte-string name. GC_AcrossServerBattleResultList nests each
 * AcrossServerResultData as a length-prefixed field 1, so its size, write and parse passes call
 * into the entry's own. Both types cache the encoded size in memoizedSerializedSize until
 * ResetAndRecycle sets it back to -1. Recycling the list resets every entry, clears the list and
 * releases the list object to a pool held by GameManager; the entries themselves are not released
 * to a pool here.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;

/// <summary>
/// One result entry with six fields, each tracked by a has-flag that decides whether it is encoded;
/// IsInitialized demands all six.
/// </summary>
[System.Serializable]
public class AcrossServerResultData : PacketDistributed
{
    /// <summary>
    /// Field numbers 1 to 6 all fit the one-byte tag range, so every uint32 field here costs one
    /// tag byte plus its varint.
    /// </summary>
    public const int nScoreFieldNumber = 1;
    private bool hasNScore;
    private uint nScore_;

    public const int nServerIDFieldNumber = 2;
    private bool hasNServerID;
    private uint nServerID_;

    public const int nKillNumFieldNumber = 3;
    private bool hasNKillNum;
    private uint nKillNum_;

    public const int nDeadTimesFieldNumber = 4;
    private bool hasNDeadTimes;
    private uint nDeadTimes_;

    public const int nEnterRankFieldNumber = 5;
    private bool hasNEnterRank;
    private uint nEnterRank_;

    public const int szNameFieldNumber = 6;
    private bool hasSzName;
    private ByteString szName_ = ByteString.Empty;


	/// <summary>
	/// -1 marks the size as not yet computed.
	/// </summary>
	private int memoizedSerializedSize = -1;

    #region IPacket Members

    #region Properties

    public bool HasNScore
    {
        get { return hasNScore; }
    }

    public uint NScore
    {
        get { return nScore_; }
        set { SetNScore(value); }
    }

    /// <summary>
    /// Setting through the property or this method marks the field present even for 0, so a 0 is
    /// still encoded and decoded as set.
    /// </summary>
    public void SetNScore(uint value)
    {
        hasNScore = true;
        nScore_ = value;
    }
    public bool HasNServerID
    {
        get { return hasNServerID; }
    }

    public uint NServerID
    {
        get { return nServerID_; }
        set { SetNServerID(value); }
    }

    public void SetNServerID(uint value)
    {
        hasNServerID = true;
        nServerID_ = value;
    }
    public bool HasNKillNum
    {
        get { return hasNKillNum; }
    }

    public uint NKillNum
    {
        get { return nKillNum_; }
        set { SetNKillNum(value); }
    }

    public void SetNKillNum(uint value)
    {
        hasNKillNum = true;
        nKillNum_ = value;
    }
    public bool HasNDeadTimes
    {
        get { return hasNDeadTimes; }
    }

    public uint NDeadTimes
    {
        get { return nDeadTimes_; }
        set { SetNDeadTimes(value); }
    }

    public void SetNDeadTimes(uint value)
    {
        hasNDeadTimes = true;
        nDeadTimes_ = value;
    }
    public bool HasNEnterRank
    {
        get { return hasNEnterRank; }
    }

    public uint NEnterRank
    {
        get { return nEnterRank_; }
        set { SetNEnterRank(value); }
    }

    public void SetNEnterRank(uint value)
    {
        hasNEnterRank = true;
        nEnterRank_ = value;
    }
    public bool HasSzName
    {
        get { return hasSzName; }
    }

    public ByteString SzName
    {
        get { return szName_; }
        set { SetSzName(value); }
    }

    public void SetSzName(ByteString value)
    {
        hasSzName = true;
        szName_ = value;
    }

    #endregion

    /// <summary>
    /// Sums the present fields. For example, NKillNum = 5 costs 1 + 1 = 2 bytes, while NDeadTimes =
    /// 200 costs 1 + 2 = 3 because values from 128 upward need a second varint byte.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNScore)
        {
            size += CodedOutputStream.ComputeUInt32Size(1, NScore);
        }
        if (HasNServerID)
        {
            size += CodedOutputStream.ComputeUInt32Size(2, NServerID);
        }
        if (HasNKillNum)
        {
            size += CodedOutputStream.ComputeUInt32Size(3, NKillNum);
        }
        if (HasNDeadTimes)
        {
            size += CodedOutputStream.ComputeUInt32Size(4, NDeadTimes);
        }
        if (HasNEnterRank)
        {
            size += CodedOutputStream.ComputeUInt32Size(5, NEnterRank);
        }
        if (HasSzName)
        {
            size += CodedOutputStream.ComputeBytesSize(6, SzName);
        }
        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Writes fields in ascending field number, the same order in which SerializedSize counts them.
    /// </summary>
    public override void WriteTo(CodedOutputStream output)
	{
		int _ = SerializedSize();
        if (HasNScore)
        {
            output.WriteUInt32(1, NScore);
        }
        if (HasNServerID)
        {
            output.WriteUInt32(2, NServerID);
        }
        if (HasNKillNum)
        {
            output.WriteUInt32(3, NKillNum);
        }
        if (HasNDeadTimes)
        {
            output.WriteUInt32(4, NDeadTimes);
        }
        if (HasNEnterRank)
        {
            output.WriteUInt32(5, NEnterRank);
        }
        if (HasSzName)
        {
            output.WriteBytes(6, SzName);
        }
    }

    /// <summary>
    /// Loops until ReadTag returns 0 at the end of input, writing each field into _base and
    /// returning it; a field seen twice keeps the last value.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        AcrossServerResultData mb = (AcrossServerResultData)(object)_base;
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
                        mb.NScore = input.ReadUInt32();

                        break;
                    }
                case 16:
                    {
                        mb.NServerID = input.ReadUInt32();

                        break;
                    }
                case 24:
                    {
                        mb.NKillNum = input.ReadUInt32();

                        break;
                    }
                // Tag 32 is field 4 as a varint (4 << 3). Tag 40 is field 5, and tag 50 is field 6
                // length-delimited (6 << 3 | 2).
                case 32:
                    {
                        mb.NDeadTimes = input.ReadUInt32();

                        break;
                    }
                case 40:
                    {
                        mb.NEnterRank = input.ReadUInt32();
                        break;
                    }
                case 50:
                    {
                        mb.SzName = input.ReadBytes();
                        break;
                    }
            }
        }
    }


    /// <summary>
    /// Any unset field makes this entry, and so the enclosing GC_AcrossServerBattleResultList,
    /// report not initialized.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNScore) return false;
        if (!hasNServerID) return false;
        if (!hasNKillNum) return false;
        if (!hasNDeadTimes) return false;
        if (!hasNEnterRank) return false;
        if (!hasSzName) return false;
        return true;
    }

    #endregion





    /// <summary>
    /// Clears the flags and the size cache, so none of the fields is encoded until it is set again.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNScore = false;
        hasNServerID = false;
        hasNKillNum = false;
        hasNDeadTimes = false;
        hasNEnterRank = false;
        hasSzName = false;
        memoizedSerializedSize = -1;
    }
}
/// <summary>
/// Wrapper carrying a single repeated list of AcrossServerResultData under field 1, with no scalar
/// fields.
/// </summary>
[System.Serializable]
public class GC_AcrossServerBattleResultList : PacketDistributed
{
    public const int ResultListFieldNumber = 1;
    /// <summary>
    /// Created once and only cleared, never replaced; ResultListList exposes this same instance.
    /// </summary>
    private PopsicleList<AcrossServerResultData> ResultList_ = new PopsicleList<AcrossServerResultData>();


	private int memoizedSerializedSize = -1;

    #region IPacket Members

    #region Properties

    public IList<AcrossServerResultData> ResultListList
    {
        get { return ResultList_; }
    }
    public int ResultListCount
    {
        get { return ResultList_.Count; }
    }
    public AcrossServerResultData GetResultList(int index)
    {
        return ResultList_[index];
    }


    /// <summary>
    /// Appends in order; WriteTo emits entries in this order.
    /// </summary>
    public void AddResultList(AcrossServerResultData value)
    {
        ResultList_.Add(value);
    }

    #endregion

    /// <summary>
    /// Each entry adds tag, length varint and body. Two entries of 20 and 150 bytes add (1 + 1 +
    /// 20) + (1 + 2 + 150) = 175, since a length of 150 needs two varint bytes.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        foreach (AcrossServerResultData element in ResultListList)
        {
            int messageSize = element.SerializedSize();
            size += CodedOutputStream.ComputeTagSize(1) + CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
	{
		// Fills the size caches before writing, so the per-entry SerializedSize calls in the loop
		// reuse stored values.
		int _ = SerializedSize();
        foreach (AcrossServerResultData element in ResultListList)
        {
            output.WriteTag(1, WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)element.SerializedSize());
            element.WriteTo(output);
        }
    }

    /// <summary>
    /// Tag 10 (field 1, wire type 2) creates a new entry, reads the nested bytes into it and
    /// appends it to the list of _base; existing entries are kept.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_AcrossServerBattleResultList mb = (GC_AcrossServerBattleResultList)(object)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return mb;
                    }
                case 10:
                    {
                        AcrossServerResultData subBuilder = new AcrossServerResultData();
                         input.ReadMessage(subBuilder);
                        mb.AddResultList(subBuilder);
                        break;
                    }
            }
        }
    }


    /// <summary>
    /// An empty list counts as initialized; otherwise every entry must have all six fields set.
    /// </summary>
    public override bool IsInitialized()
    {
        foreach (AcrossServerResultData element in ResultListList)
        {
            if (!element.IsInitialized()) return false;
        }
        return true;
    }

    #endregion





    /// <summary>
    /// Entries are reset before the list is cleared, and the list object goes to the pool last,
    /// once its state is emptied.
    /// </summary>
    public override void ResetAndRecycle()
    {
        foreach (AcrossServerResultData e in ResultListList)
        {
            if (e != null)
            {
                e.ResetAndRecycle();
            }
        }
        ResultListList.Clear();
        memoizedSerializedSize = -1;
        GameManager.GC_AcrossServerBattleResultListPool.Release(this);
    }
}
