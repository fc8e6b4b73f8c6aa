/*
 * Serializes and parses a protocol-buffer message that holds three ranked lists of entries plus an
 * optional name, along with the entry type those lists contain. GC_AcrossServerBattleRankList
 * nests each AcrossServerRankInfo as a length-prefixed field, so its size, write and parse passes
 * each call into the entry's own. Both types cache their encoded size in memoizedSerializedSize,
 * and only ResetAndRecycle sets it back to -1, so fields are expected to be set before the first
 * SerializedSize or WriteTo call. Recycling the outer message resets its entries first, then
 * clears the lists and hands the object to a pool on GameManager.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;

/// <summary>
/// One ranking entry with four fields, each paired with a has-flag recording whether it was set;
/// only flagged fields are sized, written and accepted by IsInitialized.
/// </summary>
[System.Serializable]
public class AcrossServerRankInfo : PacketDistributed
{
    /// <summary>
    /// The encoder derives its tags from these field numbers: the number is shifted left three bits
    /// and combined with the wire type, so field 1 as a varint reads back as tag 8 in MergeFrom.
    /// </summary>
    public const int nScoreFieldNumber = 1;
    private bool hasNScore;
    private uint nScore_;

    public const int nServerIDFieldNumber = 2;
    private bool hasNServerID;
    private uint nServerID_;

    public const int nEnterRankFieldNumber = 3;
    private bool hasNEnterRank;
    private uint nEnterRank_;

    public const int szNameFieldNumber = 4;
    private bool hasSzName;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so reading SzName before any assignment returns
    /// an empty byte string; the has-flag, not the value, decides whether the field is written.
    /// </summary>
    private ByteString szName_ = ByteString.Empty;


	/// <summary>
	/// -1 means the size has not been computed yet; SerializedSize returns any other value
	/// unchanged.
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
    /// Setting through this method or the property marks the field present even when the value is
    /// 0, so a zero is still written to the wire.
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
    /// Sums the encoded length of every present field and stores the total for later calls. A
    /// uint32 field costs one tag byte plus its varint length, so NScore = 300 costs 1 + 2 = 3
    /// bytes.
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
        if (HasNEnterRank)
        {
            size += CodedOutputStream.ComputeUInt32Size(3, NEnterRank);
        }
        if (HasSzName)
        {
            // A bytes field also carries a length prefix: a 5-byte name costs 1 tag byte, 1 length
            // byte and 5 data bytes, 7 in total.
            size += CodedOutputStream.ComputeBytesSize(4, SzName);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
	{
		// Fills memoizedSerializedSize before any field is written; the returned value itself is
		// not needed here.
		int _ = SerializedSize();
        if (HasNScore)
        {
            output.WriteUInt32(1, NScore);
        }
        if (HasNServerID)
        {
            output.WriteUInt32(2, NServerID);
        }
        if (HasNEnterRank)
        {
            output.WriteUInt32(3, NEnterRank);
        }
        if (HasSzName)
        {
            output.WriteBytes(4, SzName);
        }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input, then returns _base. Each recognised
    /// field is stored into _base, not into this instance, and a tag seen twice keeps the last
    /// value.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        // The cast throws InvalidCastException if _base is a different packet type.
        AcrossServerRankInfo mb = (AcrossServerRankInfo)(object)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return mb;
                    }
                // Tag 8 is field 1 with wire type 0 (varint): 1 << 3 | 0.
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
                        mb.NEnterRank = input.ReadUInt32();
                        break;
                    }
                // Tag 34 is field 4 with wire type 2 (length-delimited): 4 << 3 | 2.
                case 34:
                    {
                        mb.SzName = input.ReadBytes();
                        break;
                    }
            }
        }
    }


    /// <summary>
    /// Requires all four fields to have been set, by setters or by MergeFrom; one entry missing any
    /// field makes the whole rank list report not initialized.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNScore) return false;
        if (!hasNServerID) return false;
        if (!hasNEnterRank) return false;
        if (!hasSzName) return false;
        return true;
    }

    #endregion





    /// <summary>
    /// Clears only the has-flags and the size cache, so the entry encodes as empty afterwards;
    /// unlike the list message, it does not pass itself to a pool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNScore = false;
        hasNServerID = false;
        hasNEnterRank = false;
        hasSzName = false;
        memoizedSerializedSize = -1;
    }
}
/// <summary>
/// Outer message holding three repeated lists of AcrossServerRankInfo under field numbers 1 to 3
/// and an optional name under field 4.
/// </summary>
[System.Serializable]
public class GC_AcrossServerBattleRankList : PacketDistributed
{
    public const int GuanfuListFieldNumber = 1;
    /// <summary>
    /// Each list is created once per instance and only cleared, never replaced; the list getters
    /// hand out these same instances, so adding through GuanfuListList or AddGuanfuList changes the
    /// same storage.
    /// </summary>
    private PopsicleList<AcrossServerRankInfo> GuanfuList_ = new PopsicleList<AcrossServerRankInfo>();

    public const int HeiShiListFieldNumber = 2;
    private PopsicleList<AcrossServerRankInfo> HeiShiList_ = new PopsicleList<AcrossServerRankInfo>();

    public const int ShengWangListFieldNumber = 3;
    private PopsicleList<AcrossServerRankInfo> ShengWangList_ = new PopsicleList<AcrossServerRankInfo>();

    public const int szCaptainNameFieldNumber = 4;
    private bool hasSzCaptainName;
    private ByteString szCaptainName_ = ByteString.Empty;


	private int memoizedSerializedSize = -1;

    #region IPacket Members

    #region Properties

    public IList<AcrossServerRankInfo> GuanfuListList
    {
        get { return GuanfuList_; }
    }
    public int GuanfuListCount
    {
        get { return GuanfuList_.Count; }
    }
    /// <summary>
    /// Plain index access; an index outside 0 to GuanfuListCount - 1 throws from the list indexer.
    /// </summary>
    public AcrossServerRankInfo GetGuanfuList(int index)
    {
        return GuanfuList_[index];
    }


    /// <summary>
    /// Appends at the end, keeping arrival order, which is the order WriteTo later emits.
    /// </summary>
    public void AddGuanfuList(AcrossServerRankInfo value)
    {
        GuanfuList_.Add(value);
    }
    public IList<AcrossServerRankInfo> HeiShiListList
    {
        get { return HeiShiList_; }
    }
    public int HeiShiListCount
    {
        get { return HeiShiList_.Count; }
    }
    public AcrossServerRankInfo GetHeiShiList(int index)
    {
        return HeiShiList_[index];
    }


    public void AddHeiShiList(AcrossServerRankInfo value)
    {
        HeiShiList_.Add(value);
    }
    public IList<AcrossServerRankInfo> ShengWangListList
    {
        get { return ShengWangList_; }
    }
    public int ShengWangListCount
    {
        get { return ShengWangList_.Count; }
    }
    public AcrossServerRankInfo GetShengWangList(int index)
    {
        return ShengWangList_[index];
    }


    public void AddShengWangList(AcrossServerRankInfo value)
    {
        ShengWangList_.Add(value);
    }
    public bool HasSzCaptainName
    {
        get { return hasSzCaptainName; }
    }

    public ByteString SzCaptainName
    {
        get { return szCaptainName_; }
        set { SetSzCaptainName(value); }
    }

    public void SetSzCaptainName(ByteString value)
    {
        hasSzCaptainName = true;
        szCaptainName_ = value;
    }

    #endregion

    /// <summary>
    /// Each entry costs a tag, a varint of its own size, and its bytes. An entry of 12 bytes adds 1
    /// + 1 + 12 = 14, so three such entries in GuanfuList add 42. Each entry's size comes from its
    /// own cached SerializedSize.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        foreach (AcrossServerRankInfo element in GuanfuListList)
        {
            int messageSize = element.SerializedSize();
            size += CodedOutputStream.ComputeTagSize(1) + CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
        }
        foreach (AcrossServerRankInfo element in HeiShiListList)
        {
            int messageSize = element.SerializedSize();
            size += CodedOutputStream.ComputeTagSize(2) + CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
        }
        foreach (AcrossServerRankInfo element in ShengWangListList)
        {
            int messageSize = element.SerializedSize();
            size += CodedOutputStream.ComputeTagSize(3) + CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
        }
        // The name counts only when set; the lists have no flag, and an empty list contributes 0.
        if (HasSzCaptainName)
        {
            size += CodedOutputStream.ComputeBytesSize(4, SzCaptainName);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
	{
		// Sizing first fills the cache of this message and of every entry, so the per-entry
		// SerializedSize calls in the loops below return stored values.
		int _ = SerializedSize();
        foreach (AcrossServerRankInfo element in GuanfuListList)
        {
            // Each entry is framed as tag, length, then body. The length written must equal the
            // bytes the entry then writes, which holds while its fields are unchanged since its
            // size was cached.
            output.WriteTag(1, WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)element.SerializedSize());
            element.WriteTo(output);
        }
        foreach (AcrossServerRankInfo element in HeiShiListList)
        {
            output.WriteTag(2, WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)element.SerializedSize());
            element.WriteTo(output);
        }
        foreach (AcrossServerRankInfo element in ShengWangListList)
        {
            output.WriteTag(3, WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)element.SerializedSize());
            element.WriteTo(output);
        }
        if (HasSzCaptainName)
        {
            output.WriteBytes(4, SzCaptainName);
        }
    }

    /// <summary>
    /// Each length-delimited entry tag creates a fresh AcrossServerRankInfo, fills it from the
    /// nested bytes via ReadMessage and appends it. Decoding therefore adds to any entries _base
    /// already holds rather than replacing them.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_AcrossServerBattleRankList mb = (GC_AcrossServerBattleRankList)(object)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return mb;
                    }
                // Tag 10 is field 1 with wire type 2; 18 and 26 are the same wire type for fields
                // 2 and 3.
                case 10:
                    {
                        AcrossServerRankInfo subBuilder = new AcrossServerRankInfo();
                         input.ReadMessage(subBuilder);
                        mb.AddGuanfuList(subBuilder);
                        break;
                    }
                case 18:
                    {
                        AcrossServerRankInfo subBuilder = new AcrossServerRankInfo();
                         input.ReadMessage(subBuilder);
                        mb.AddHeiShiList(subBuilder);
                        break;
                    }
                case 26:
                    {
                        AcrossServerRankInfo subBuilder = new AcrossServerRankInfo();
                         input.ReadMessage(subBuilder);
                        mb.AddShengWangList(subBuilder);
                        break;
                    }
                case 34:
                    {
                        mb.SzCaptainName = input.ReadBytes();
                        break;
                    }
            }
        }
    }


    /// <summary>
    /// Checks only the entries, since the captain name is optional; empty lists pass.
    /// </summary>
    public override bool IsInitialized()
    {
        foreach (AcrossServerRankInfo element in GuanfuListList)
        {
            if (!element.IsInitialized()) return false;
        }
        foreach (AcrossServerRankInfo element in HeiShiListList)
        {
            if (!element.IsInitialized()) return false;
        }
        foreach (AcrossServerRankInfo element in ShengWangListList)
        {
            if (!element.IsInitialized()) return false;
        }
        return true;
    }

    #endregion





    /// <summary>
    /// Each entry is reset before its list is cleared, because after Clear the entries are no
    /// longer reachable from here; null entries are skipped.
    /// </summary>
    public override void ResetAndRecycle()
    {
        foreach (AcrossServerRankInfo e in GuanfuListList)
        {
            if (e != null)
            {
                e.ResetAndRecycle();
            }
        }
        GuanfuListList.Clear();
        foreach (AcrossServerRankInfo e in HeiShiListList)
        {
            if (e != null)
            {
                e.ResetAndRecycle();
            }
        }
        HeiShiListList.Clear();
        foreach (AcrossServerRankInfo e in ShengWangListList)
        {
            if (e != null)
            {
                e.ResetAndRecycle();
            }
        }
        ShengWangListList.Clear();
        hasSzCaptainName = false;
        memoizedSerializedSize = -1;
        // The object goes back to the pool only after all its state is cleared, so the next user
        // receives an empty message.
        GameManager.GC_AcrossServerBattleRankListPool.Release(this);
    }
}
