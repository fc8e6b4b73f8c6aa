/*
 * Encodes and decodes ranking data in the Protocol Buffers wire format using the
 * Google.ProtocolBuffers CodedOutputStream and CodedInputStream. Three list messages share one
 * layout: optional header fields 1 to 3, one nested entry in field 4, and repeated nested entries
 * in field 5. The player and default entry messages hold only scalar and byte-string fields. Each
 * setter raises a presence flag, and sizing, writing and validation look only at flagged fields.
 * Sizes are cached on first use, so set every field before sizing or writing; ResetAndRecycle
 * clears the flags, recycles nested entries and hands the instance back to its GameManager pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using UnityEngine;
using pb = global::Google.ProtocolBuffers;


/// <summary>
/// List message whose nested entries are GC_RANKINTLIST_DATA_TONG. MergeFrom fills it from the wire
/// and ResetAndRecycle returns it to its pool.
/// </summary>
[System.Serializable]
public class GC_RANKINGLIST_TONG : PacketDistributed
{
    /// <summary>
    /// Field number constants match the tags used in MergeFrom. A tag is the field number shifted
    /// left three bits, OR'd with the wire type, so field 1 as a varint gives 1 &lt;&lt; 3 | 0 = 8.
    /// </summary>
    public const int timeFieldNumber = 1;
    private bool hasTime;
    private uint time_ = 0;

    public const int offsetFieldNumber = 2;
    private bool hasOffset;
    private int offset_ = 0;

    public const int totalFieldNumber = 3;
    private bool hasTotal;
    private int total_ = 0;

    public const int clientRankFieldNumber = 4;
    private bool hasClientRank;
    private global::GC_RANKINTLIST_DATA_TONG clientRank_;

    public const int ranksFieldNumber = 5;
    /// <summary>
    /// Repeated field 5. This list object is created once with the message and reused across
    /// recycles; ResetAndRecycle clears it rather than replacing it.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<global::GC_RANKINTLIST_DATA_TONG> ranks_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::GC_RANKINTLIST_DATA_TONG>();


    public bool HasTime
    {
        get { return hasTime; }
    }
    public uint Time
    {
        get { return time_; }
        set { SetTime(value); }
    }
    /// <summary>
    /// The flag alone decides whether Time is sized and written. Assigning 0 through the setter
    /// still puts field 1 on the wire, while a field that was never set is left out.
    /// </summary>
    public void SetTime(uint value)
    {
        hasTime = true;
        time_ = value;
    }

    public bool HasOffset
    {
        get { return hasOffset; }
    }
    public int Offset
    {
        get { return offset_; }
        set { SetOffset(value); }
    }
    public void SetOffset(int value)
    {
        hasOffset = true;
        offset_ = value;
    }

    public bool HasTotal
    {
        get { return hasTotal; }
    }
    public int Total
    {
        get { return total_; }
        set { SetTotal(value); }
    }
    public void SetTotal(int value)
    {
        hasTotal = true;
        total_ = value;
    }

    public bool HasClientRank
    {
        get { return hasClientRank; }
    }
    public global::GC_RANKINTLIST_DATA_TONG ClientRank
    {
        get { return clientRank_; }
        set { SetClientRank(value); }
    }
    public void SetClientRank(global::GC_RANKINTLIST_DATA_TONG value)
    {
        hasClientRank = true;
        clientRank_ = value;
    }

    /// <summary>
    /// Returns the live list, not a copy, so anything added or removed through it changes what
    /// SerializedSize and WriteTo produce.
    /// </summary>
    public System.Collections.Generic.IList<global::GC_RANKINTLIST_DATA_TONG> ranksList
    {
        get { return ranks_; }
    }
    public int ranksCount
    {
        get { return ranks_.Count; }
    }
    /// <summary>
    /// index must be from 0 to ranksCount - 1; the list indexer throws for anything else.
    /// </summary>
    public global::GC_RANKINTLIST_DATA_TONG GetRanks(int index)
    {
        return ranks_[index];
    }
    /// <summary>
    /// Appends at the end. Entries are written in list order, and MergeFrom also adds them in the
    /// order they are read.
    /// </summary>
    public void AddRanks(global::GC_RANKINTLIST_DATA_TONG value)
    {
        ranks_.Add(value);
    }

    public GC_RANKINGLIST_TONG() { }

    /// <summary>
    /// -1 means "not yet computed", because 0 is a real size for a message with no fields set. Only
    /// ResetAndRecycle puts it back to -1; the setters leave it unchanged.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        // Once a size is cached, every later call returns it, even if fields are set afterwards.
        if (size != -1) return size;

        size = 0;
        if (hasTime)
        {
            // Cost is the tag plus the varint. For example, Time = 300 costs 1 tag byte plus 2
            // varint bytes, 3 bytes in all.
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, Time);
        }
        if (hasOffset)
        {
            // An int32 varint sign-extends negatives to ten bytes. Offset = -1 therefore costs 11
            // bytes, while Offset = 5 costs 2.
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Offset);
        }
        if (hasTotal)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Total);
        }
        if (hasClientRank)
        {
            // A nested message costs its tag, a varint holding its length, and its own bytes. A
            // 20-byte entry adds 1 + 1 + 20 = 22; a 200-byte entry needs a 2-byte length and adds
            // 1 + 2 + 200 = 203.
            int msgSize = ClientRank.SerializedSize();
            size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
        }
        // Each repeated entry is framed on its own with tag 5 and its length, so an empty list
        // adds nothing.
        for (int i = 0; i < ranksList.Count; i++)
        {
            int msgSize = ranksList[i].SerializedSize();
            size += pb::CodedOutputStream.ComputeTagSize(5) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
        }
        // Each nested entry's size was requested above, so WriteTo's later calls for the length
        // prefixes are answered after this first pass.
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        // The local value is never read. The call runs the sizing pass over this message and every
        // nested entry before any bytes are written.
        int size = SerializedSize();
        // Fields are written in ascending field-number order, the same order SerializedSize added
        // them up.
        if (hasTime)
        {
            output.WriteUInt32(1, Time);
        }
        if (hasOffset)
        {
            output.WriteInt32(2, Offset);
        }
        if (hasTotal)
        {
            output.WriteInt32(3, Total);
        }
        if (hasClientRank)
        {
            // The length prefix must come before the entry's bytes and must equal what the entry
            // then writes; otherwise a reader would split the stream in the wrong place.
            output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)ClientRank.SerializedSize());
            ClientRank.WriteTo(output);
        }
        // One tag, length and body per entry, matching the per-entry framing counted in
        // SerializedSize.
        for (int i = 0; i < ranksList.Count; i++)
        {
            output.WriteTag(5, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)ranksList[i].SerializedSize());
            ranksList[i].WriteTo(output);
        }

    }

    /// <summary>
    /// Decodes into _base rather than a new object and returns that same object. _base must be a
    /// GC_RANKINGLIST_TONG or the cast throws InvalidCastException. Fields already set on _base
    /// remain unless the input sets them again.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        GC_RANKINGLIST_TONG result = (GC_RANKINGLIST_TONG)_base;

        while (true)
        {
            // ReadTag returns 0 when the input runs out, and that is the only way out of this
            // loop.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return result;
                    }
                default:
                    {
                        break;
                    }
                // 8, 16 and 24 are fields 1, 2 and 3 with the varint wire type 0.
                case 8:
                    {
                        result.Time = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        result.Offset = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        result.Total = input.ReadInt32();
                        break;
                    }
                // 34 is field 4 with wire type 2 (length-delimited): 4 << 3 | 2.
                case 34:
                    {
                        // Gets a fresh entry from CreatePacket with the matching message id.
                        // ReadMessage then reads the length prefix and fills the entry from
                        // exactly that many bytes.
                        GC_RANKINTLIST_DATA_TONG subBuilder = (GC_RANKINTLIST_DATA_TONG)CreatePacket(MessageID.PACKET_GC_RANKINTLIST_DATA_TONG);
                        input.ReadMessage(subBuilder);
                        // If field 4 appears more than once, each occurrence replaces the stored
                        // reference, so the last one read is kept.
                        result.ClientRank = subBuilder;
                        break;
                    }
                // 42 is field 5 with wire type 2: 5 << 3 | 2.
                case 42:
                    {
                        GC_RANKINTLIST_DATA_TONG subBuilder = (GC_RANKINTLIST_DATA_TONG)CreatePacket(MessageID.PACKET_GC_RANKINTLIST_DATA_TONG);
                        input.ReadMessage(subBuilder);
                        // Nothing clears the list first. Merging into an instance that already
                        // holds entries keeps those entries and appends the new ones after them.
                        result.AddRanks(subBuilder);
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// There are no required scalars at this level. The result depends only on the single entry,
    /// when present, and on every list entry.
    /// </summary>
    public override bool IsInitialized()
    {
        if (hasClientRank)
        {
            if (!ClientRank.IsInitialized()) return false;
        }
        for (int i = 0; i < ranksList.Count; i++)
        {
            if (!ranksList[i].IsInitialized()) return false;
        }

        return true;
    }
    /// <summary>
    /// Only the presence flags are cleared. time_, offset_ and total_ keep their old values, and
    /// the getters return them until a setter overwrites them.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasTime = false;
        hasOffset = false;
        hasTotal = false;
        // The nested entry is recycled together with its owner. Any reference a caller kept to
        // ClientRank or to a list element must not be used after this call.
        if (clientRank_ != null)
        {
            clientRank_.ResetAndRecycle();
        }
        // Dropping the reference stops this pooled instance from pointing at an entry that now
        // belongs to another pool.
        clientRank_ = null;
        hasClientRank = false;
        // Each non-null entry is recycled before the list is emptied, because clearing first would
        // lose the references needed to return them.
        for (int index = 0; index < ranksList.Count; index++)
        {
            if (ranksList[index] != null)
            {
                ranksList[index].ResetAndRecycle();
            }
        }
        // Empties the list in place, so the next user of this instance starts with no entries.
        ranksList.Clear();

        // The next user will set different fields, so the cached size must be dropped or WriteTo
        // would frame the next message with a stale length.
        memoizedSerializedSize = -1;
        // Released only after every field is reset, so the pool never holds a half-cleared
        // instance. The caller must not touch this object afterwards.
        GameManager.GC_RANKINGLIST_TONGPool.Release(this);
    }
}

/// <summary>
/// 玩家排行数据
/// </summary>
[System.Serializable]
public class GC_RANKINTLIST_DATA_PLAYER : PacketDistributed
{
    /// <summary>
    /// Cid (field 1) is an int64 varint and Value (field 2) a uint64 varint. A very large Value
    /// such as ulong.MaxValue takes ten varint bytes plus one tag byte.
    /// </summary>
    public const int cidFieldNumber = 1;
    private bool hasCid;
    private long cid_ = 0L;

    public const int valueFieldNumber = 2;
    private bool hasValue;
    private ulong value_ = 0UL;

    public const int rankFieldNumber = 3;
    private bool hasRank;
    private int rank_ = 0;

    public const int preRankFieldNumber = 4;
    private bool hasPreRank;
    private int preRank_ = 0;

    public const int occupationFieldNumber = 5;
    private bool hasOccupation;
    private int occupation_ = 0;

    public const int iconFieldNumber = 6;
    private bool hasIcon;
    private int icon_ = 0;

    public const int nameFieldNumber = 7;
    private bool hasName;
    /// <summary>
    /// Name is stored as raw bytes; any text encoding is up to whoever sets or reads it.
    /// </summary>
    private Google.ProtocolBuffers.ByteString name_ = global::Google.ProtocolBuffers.ByteString.Empty;


    public bool HasCid
    {
        get { return hasCid; }
    }
    public long Cid
    {
        get { return cid_; }
        set { SetCid(value); }
    }
    public void SetCid(long value)
    {
        hasCid = true;
        cid_ = value;
    }

    public bool HasValue
    {
        get { return hasValue; }
    }
    public ulong Value
    {
        get { return value_; }
        set { SetValue(value); }
    }
    public void SetValue(ulong value)
    {
        hasValue = true;
        value_ = value;
    }

    public bool HasRank
    {
        get { return hasRank; }
    }
    public int Rank
    {
        get { return rank_; }
        set { SetRank(value); }
    }
    public void SetRank(int value)
    {
        hasRank = true;
        rank_ = value;
    }

    public bool HasPreRank
    {
        get { return hasPreRank; }
    }
    public int PreRank
    {
        get { return preRank_; }
        set { SetPreRank(value); }
    }
    public void SetPreRank(int value)
    {
        hasPreRank = true;
        preRank_ = value;
    }

    public bool HasOccupation
    {
        get { return hasOccupation; }
    }
    public int Occupation
    {
        get { return occupation_; }
        set { SetOccupation(value); }
    }
    public void SetOccupation(int value)
    {
        hasOccupation = true;
        occupation_ = value;
    }

    public bool HasIcon
    {
        get { return hasIcon; }
    }
    public int Icon
    {
        get { return icon_; }
        set { SetIcon(value); }
    }
    public void SetIcon(int value)
    {
        hasIcon = true;
        icon_ = value;
    }

    public bool HasName
    {
        get { return hasName; }
    }
    public Google.ProtocolBuffers.ByteString Name
    {
        get { return name_; }
        set { SetName(value); }
    }
    public void SetName(Google.ProtocolBuffers.ByteString value)
    {
        hasName = true;
        name_ = value;
    }


    public GC_RANKINTLIST_DATA_PLAYER() { }

    /// <summary>
    /// Uses the same -1 "not computed" marker as the list messages and is likewise reset only by
    /// ResetAndRecycle.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (hasCid)
        {
            // ComputeInt64Size encodes the two's-complement bits of the value, so any negative Cid
            // costs ten varint bytes.
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, Cid);
        }
        if (hasValue)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(2, Value);
        }
        if (hasRank)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Rank);
        }
        if (hasPreRank)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, PreRank);
        }
        if (hasOccupation)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, Occupation);
        }
        if (hasIcon)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, Icon);
        }
        if (hasName)
        {
            // A bytes field costs its tag, a length varint, then the bytes. A 5-byte Name costs 1
            // + 1 + 5 = 7.
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(7, Name);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        // There is nothing nested here; the call only fills the size cache before writing.
        int size = SerializedSize();
        if (hasCid)
        {
            output.WriteInt64(1, Cid);
        }
        if (hasValue)
        {
            output.WriteUInt64(2, Value);
        }
        if (hasRank)
        {
            output.WriteInt32(3, Rank);
        }
        if (hasPreRank)
        {
            output.WriteInt32(4, PreRank);
        }
        if (hasOccupation)
        {
            output.WriteInt32(5, Occupation);
        }
        if (hasIcon)
        {
            output.WriteInt32(6, Icon);
        }
        if (hasName)
        {
            output.WriteBytes(7, Name);
        }
    }

    /// <summary>
    /// Same decoding loop as the list messages but with scalar fields only. _base must be a
    /// GC_RANKINTLIST_DATA_PLAYER or the cast throws.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        GC_RANKINTLIST_DATA_PLAYER result = (GC_RANKINTLIST_DATA_PLAYER)_base;

        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return result;
                    }
                default:
                    {
                        break;
                    }
                // Tags 8 through 48 are fields 1 to 6 as varints; field 6 gives 6 << 3 = 48.
                case 8:
                    {
                        result.Cid = input.ReadInt64();
                        break;
                    }
                case 16:
                    {
                        result.Value = input.ReadUInt64();
                        break;
                    }
                case 24:
                    {
                        result.Rank = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        result.PreRank = input.ReadInt32();
                        break;
                    }
                case 40:
                    {
                        result.Occupation = input.ReadInt32();
                        break;
                    }
                case 48:
                    {
                        result.Icon = input.ReadInt32();
                        break;
                    }
                // 58 is field 7 with wire type 2: 7 << 3 | 2.
                case 58:
                    {
                        // ReadBytes reads a length varint and then that many bytes.
                        result.Name = input.ReadBytes();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// No field is required, so an instance with nothing set still counts as complete. As a result,
    /// the player list's IsInitialized checks pass for every entry.
    /// </summary>
    public override bool IsInitialized()
    {
        return true;
    }
    /// <summary>
    /// Clears flags and the size cache only. cid_, value_, name_ and the other values remain until
    /// the next setter overwrites them.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasCid = false;
        hasValue = false;
        hasRank = false;
        hasPreRank = false;
        hasOccupation = false;
        hasIcon = false;
        hasName = false;
        memoizedSerializedSize = -1;
        // The player list's ResetAndRecycle calls this for each of its entries. An entry held by
        // two lists, or kept as ClientRank and also placed in ranks, would be released twice.
        GameManager.GC_RANKINTLIST_DATA_PLAYERPool.Release(this);
    }
}

/// <summary>
/// Same layout and behaviour as GC_RANKINGLIST_TONG, but fields 4 and 5 hold
/// GC_RANKINTLIST_DATA_PLAYER entries.
/// </summary>
[System.Serializable]
public class GC_RANKINGLIST_PLAYER : PacketDistributed
{
    /// <summary>
    /// Header fields 1 to 3 are varints, so their tags are 8, 16 and 24, as the MergeFrom switch
    /// expects.
    /// </summary>
    public const int timeFieldNumber = 1;
    private bool hasTime;
    private uint time_ = 0;

    public const int offsetFieldNumber = 2;
    private bool hasOffset;
    private int offset_ = 0;

    public const int totalFieldNumber = 3;
    private bool hasTotal;
    private int total_ = 0;

    public const int clientRankFieldNumber = 4;
    private bool hasClientRank;
    private global::GC_RANKINTLIST_DATA_PLAYER clientRank_;

    public const int ranksFieldNumber = 5;
    /// <summary>
    /// Repeated field 5, created once and emptied in place by ResetAndRecycle.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<global::GC_RANKINTLIST_DATA_PLAYER> ranks_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::GC_RANKINTLIST_DATA_PLAYER>();


    public bool HasTime
    {
        get { return hasTime; }
    }
    public uint Time
    {
        get { return time_; }
        set { SetTime(value); }
    }
    public void SetTime(uint value)
    {
        hasTime = true;
        time_ = value;
    }

    public bool HasOffset
    {
        get { return hasOffset; }
    }
    public int Offset
    {
        get { return offset_; }
        set { SetOffset(value); }
    }
    public void SetOffset(int value)
    {
        hasOffset = true;
        offset_ = value;
    }

    public bool HasTotal
    {
        get { return hasTotal; }
    }
    public int Total
    {
        get { return total_; }
        set { SetTotal(value); }
    }
    public void SetTotal(int value)
    {
        hasTotal = true;
        total_ = value;
    }

    public bool HasClientRank
    {
        get { return hasClientRank; }
    }
    public global::GC_RANKINTLIST_DATA_PLAYER ClientRank
    {
        get { return clientRank_; }
        set { SetClientRank(value); }
    }
    public void SetClientRank(global::GC_RANKINTLIST_DATA_PLAYER value)
    {
        hasClientRank = true;
        clientRank_ = value;
    }

    /// <summary>
    /// The live list is returned, so changes made through it show up in the next sizing and write.
    /// </summary>
    public System.Collections.Generic.IList<global::GC_RANKINTLIST_DATA_PLAYER> ranksList
    {
        get { return ranks_; }
    }
    public int ranksCount
    {
        get { return ranks_.Count; }
    }
    /// <summary>
    /// index must be from 0 to ranksCount - 1.
    /// </summary>
    public global::GC_RANKINTLIST_DATA_PLAYER GetRanks(int index)
    {
        return ranks_[index];
    }
    public void AddRanks(global::GC_RANKINTLIST_DATA_PLAYER value)
    {
        ranks_.Add(value);
    }

    public GC_RANKINGLIST_PLAYER() { }

    /// <summary>
    /// -1 marks an uncomputed size, since an empty message really is 0 bytes.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        // Returns the cached size as is; fields set after this point are not counted.
        if (size != -1) return size;

        size = 0;
        if (hasTime)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, Time);
        }
        if (hasOffset)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Offset);
        }
        if (hasTotal)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Total);
        }
        if (hasClientRank)
        {
            // Each player entry's SerializedSize is itself cached, so later calls during WriteTo
            // reuse this result. A 30-byte entry adds 1 tag byte + 1 length byte + 30 = 32.
            int msgSize = ClientRank.SerializedSize();
            size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
        }
        for (int i = 0; i < ranksList.Count; i++)
        {
            int msgSize = ranksList[i].SerializedSize();
            // An empty list contributes 0 bytes; each entry adds its own tag and length.
            size += pb::CodedOutputStream.ComputeTagSize(5) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        // Computes and caches sizes for this message and each player entry before writing, so the
        // length prefixes below are read from those caches.
        int size = SerializedSize();
        if (hasTime)
        {
            output.WriteUInt32(1, Time);
        }
        if (hasOffset)
        {
            output.WriteInt32(2, Offset);
        }
        if (hasTotal)
        {
            output.WriteInt32(3, Total);
        }
        if (hasClientRank)
        {
            // Tag 4 with wire type 2 is written as the single byte 34, followed by the entry's
            // length and body.
            output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)ClientRank.SerializedSize());
            ClientRank.WriteTo(output);
        }
        for (int i = 0; i < ranksList.Count; i++)
        {
            // One tag-length-body group per entry, in list order.
            output.WriteTag(5, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)ranksList[i].SerializedSize());
            ranksList[i].WriteTo(output);
        }

    }

    /// <summary>
    /// Decodes into _base and returns it; _base must be a GC_RANKINGLIST_PLAYER. Existing entries
    /// in its list are kept.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        GC_RANKINGLIST_PLAYER result = (GC_RANKINGLIST_PLAYER)_base;

        while (true)
        {
            // A tag of 0 means the input is exhausted and ends the loop.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return result;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        result.Time = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        result.Offset = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        result.Total = input.ReadInt32();
                        break;
                    }
                case 34:
                    {
                        // The entry comes from CreatePacket and is filled by ReadMessage from
                        // exactly the number of bytes its length prefix gives.
                        GC_RANKINTLIST_DATA_PLAYER subBuilder = (GC_RANKINTLIST_DATA_PLAYER)CreatePacket(MessageID.PACKET_GC_RANKINTLIST_DATA_PLAYER);
                        input.ReadMessage(subBuilder);
                        // A later field 4 replaces this reference, so the last occurrence wins.
                        result.ClientRank = subBuilder;
                        break;
                    }
                case 42:
                    {
                        GC_RANKINTLIST_DATA_PLAYER subBuilder = (GC_RANKINTLIST_DATA_PLAYER)CreatePacket(MessageID.PACKET_GC_RANKINTLIST_DATA_PLAYER);
                        input.ReadMessage(subBuilder);
                        // Appended after any entries already present, in the order they appear in
                        // the input.
                        result.AddRanks(subBuilder);
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Player entries always report themselves complete, so with the classes shown this returns
    /// true whatever the contents.
    /// </summary>
    public override bool IsInitialized()
    {
        if (hasClientRank)
        {
            if (!ClientRank.IsInitialized()) return false;
        }
        for (int i = 0; i < ranksList.Count; i++)
        {
            if (!ranksList[i].IsInitialized()) return false;
        }

        return true;
    }
    /// <summary>
    /// Flags are cleared but stored header values stay until the next setter overwrites them.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasTime = false;
        hasOffset = false;
        hasTotal = false;
        // The nested player entry goes back to its own pool here, before the reference is dropped.
        if (clientRank_ != null)
        {
            clientRank_.ResetAndRecycle();
        }
        clientRank_ = null;
        hasClientRank = false;
        // Every non-null list entry is recycled before the list is cleared; after this, element
        // references held elsewhere point at pooled objects.
        for (int index = 0; index < ranksList.Count; index++)
        {
            if (ranksList[index] != null)
            {
                ranksList[index].ResetAndRecycle();
            }
        }
        ranksList.Clear();

        // The cache is reset so the next user of this pooled instance gets a fresh size.
        memoizedSerializedSize = -1;
        // Released last, once fully reset; the caller must not use this instance afterwards.
        GameManager.GC_RANKINGLIST_PLAYERPool.Release(this);

    }
}





#region 

/// <summary>
/// Entry with an int64 id, two int32 ranks and three byte strings in fields 4 to 6; it holds no
/// nested messages.
/// </summary>
[System.Serializable]
public class GC_RANKINTLIST_DATA_DEFAULT : PacketDistributed
{
    /// <summary>
    /// The id uses the int64 varint encoding, so a negative id takes ten bytes plus its tag.
    /// </summary>
    public const int idFieldNumber = 1;
    private bool hasId;
    private long id_ = 0L;

    public const int preRankFieldNumber = 2;
    private bool hasPreRank;
    private int preRank_ = 0;

    public const int rankFieldNumber = 3;
    private bool hasRank;
    private int rank_ = 0;

    public const int value1FieldNumber = 4;
    private bool hasValue1;
    /// <summary>
    /// Value1 to Value3 are raw bytes; nothing in this class gives them any further structure.
    /// </summary>
    private Google.ProtocolBuffers.ByteString value1_ = global::Google.ProtocolBuffers.ByteString.Empty;

    public const int value2FieldNumber = 5;
    private bool hasValue2;
    private Google.ProtocolBuffers.ByteString value2_ = global::Google.ProtocolBuffers.ByteString.Empty;

    public const int value3FieldNumber = 6;
    private bool hasValue3;
    private Google.ProtocolBuffers.ByteString value3_ = global::Google.ProtocolBuffers.ByteString.Empty;


    public bool HasId
    {
        get { return hasId; }
    }
    public long Id
    {
        get { return id_; }
        set { SetId(value); }
    }
    public void SetId(long value)
    {
        hasId = true;
        id_ = value;
    }

    public bool HasPreRank
    {
        get { return hasPreRank; }
    }
    public int PreRank
    {
        get { return preRank_; }
        set { SetPreRank(value); }
    }
    public void SetPreRank(int value)
    {
        hasPreRank = true;
        preRank_ = value;
    }

    public bool HasRank
    {
        get { return hasRank; }
    }
    public int Rank
    {
        get { return rank_; }
        set { SetRank(value); }
    }
    public void SetRank(int value)
    {
        hasRank = true;
        rank_ = value;
    }

    public bool HasValue1
    {
        get { return hasValue1; }
    }
    public Google.ProtocolBuffers.ByteString Value1
    {
        get { return value1_; }
        set { SetValue1(value); }
    }
    public void SetValue1(Google.ProtocolBuffers.ByteString value)
    {
        hasValue1 = true;
        value1_ = value;
    }

    public bool HasValue2
    {
        get { return hasValue2; }
    }
    public Google.ProtocolBuffers.ByteString Value2
    {
        get { return value2_; }
        set { SetValue2(value); }
    }
    public void SetValue2(Google.ProtocolBuffers.ByteString value)
    {
        hasValue2 = true;
        value2_ = value;
    }

    public bool HasValue3
    {
        get { return hasValue3; }
    }
    public Google.ProtocolBuffers.ByteString Value3
    {
        get { return value3_; }
        set { SetValue3(value); }
    }
    public void SetValue3(Google.ProtocolBuffers.ByteString value)
    {
        hasValue3 = true;
        value3_ = value;
    }


    public GC_RANKINTLIST_DATA_DEFAULT() { }

    /// <summary>
    /// Same -1 sentinel for an uncomputed size as the other messages.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (hasId)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, Id);
        }
        if (hasPreRank)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, PreRank);
        }
        if (hasRank)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Rank);
        }
        if (hasValue1)
        {
            // Each of the three byte fields costs its tag, a length varint and its bytes. A 3-byte
            // Value1 costs 1 + 1 + 3 = 5; a 150-byte one needs a 2-byte length and costs 153.
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(4, Value1);
        }
        if (hasValue2)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(5, Value2);
        }
        if (hasValue3)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(6, Value3);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        // Only fills the size cache; with no nested messages, nothing below reads it.
        int size = SerializedSize();
        if (hasId)
        {
            output.WriteInt64(1, Id);
        }
        if (hasPreRank)
        {
            output.WriteInt32(2, PreRank);
        }
        if (hasRank)
        {
            output.WriteInt32(3, Rank);
        }
        // Byte fields are written tag first, then length, then content, in field order 4, 5, 6.
        if (hasValue1)
        {
            output.WriteBytes(4, Value1);
        }
        if (hasValue2)
        {
            output.WriteBytes(5, Value2);
        }
        if (hasValue3)
        {
            output.WriteBytes(6, Value3);
        }
    }

    /// <summary>
    /// Decodes into _base and returns it; _base must be a GC_RANKINTLIST_DATA_DEFAULT or the cast
    /// throws.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        GC_RANKINTLIST_DATA_DEFAULT result = (GC_RANKINTLIST_DATA_DEFAULT)_base;

        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return result;
                    }
                default:
                    {

                        break;
                    }
                // 8, 16 and 24 are the varint fields 1, 2 and 3.
                case 8:
                    {
                        result.Id = input.ReadInt64();
                        break;
                    }
                case 16:
                    {
                        result.PreRank = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        result.Rank = input.ReadInt32();
                        break;
                    }
                // 34, 42 and 50 are fields 4, 5 and 6 with wire type 2. In the list messages, 34
                // and 42 mean nested entries instead, because field numbers are scoped to each
                // message.
                case 34:
                    {
                        result.Value1 = input.ReadBytes();
                        break;
                    }
                case 42:
                    {
                        result.Value2 = input.ReadBytes();
                        break;
                    }
                case 50:
                    {
                        result.Value3 = input.ReadBytes();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// No required fields, so this is always true; every default entry in a list therefore passes
    /// the list's IsInitialized check.
    /// </summary>
    public override bool IsInitialized()
    {
        return true;
    }
    /// <summary>
    /// Clears flags and the cache; id_, the ranks and the three byte strings keep their old values
    /// until overwritten.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasId = false;
        hasPreRank = false;
        hasRank = false;
        hasValue1 = false;
        hasValue2 = false;
        hasValue3 = false;
        memoizedSerializedSize = -1;
        // Called by GC_RANKINGLIST_DEFAULT.ResetAndRecycle for each of its entries, so an entry
        // must belong to only one list message at a time.
        GameManager.GC_RANKINTLIST_DATA_DEFAULTPool.Release(this);

    }
}

/// <summary>
/// Same layout as the other two list messages, with GC_RANKINTLIST_DATA_DEFAULT entries in fields 4
/// and 5.
/// </summary>
[System.Serializable]
public class GC_RANKINGLIST_DEFAULT : PacketDistributed
{
    public const int timeFieldNumber = 1;
    private bool hasTime;
    private uint time_ = 0;

    public const int offsetFieldNumber = 2;
    private bool hasOffset;
    private int offset_ = 0;

    public const int totalFieldNumber = 3;
    private bool hasTotal;
    private int total_ = 0;

    public const int clientRankFieldNumber = 4;
    private bool hasClientRank;
    private global::GC_RANKINTLIST_DATA_DEFAULT clientRank_;

    public const int ranksFieldNumber = 5;
    /// <summary>
    /// Repeated field 5; the same list object lives for the whole life of the pooled instance.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<global::GC_RANKINTLIST_DATA_DEFAULT> ranks_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::GC_RANKINTLIST_DATA_DEFAULT>();


    public bool HasTime
    {
        get { return hasTime; }
    }
    public uint Time
    {
        get { return time_; }
        set { SetTime(value); }
    }
    public void SetTime(uint value)
    {
        hasTime = true;
        time_ = value;
    }

    public bool HasOffset
    {
        get { return hasOffset; }
    }
    public int Offset
    {
        get { return offset_; }
        set { SetOffset(value); }
    }
    public void SetOffset(int value)
    {
        hasOffset = true;
        offset_ = value;
    }

    public bool HasTotal
    {
        get { return hasTotal; }
    }
    public int Total
    {
        get { return total_; }
        set { SetTotal(value); }
    }
    public void SetTotal(int value)
    {
        hasTotal = true;
        total_ = value;
    }

    public bool HasClientRank
    {
        get { return hasClientRank; }
    }
    public global::GC_RANKINTLIST_DATA_DEFAULT ClientRank
    {
        get { return clientRank_; }
        set { SetClientRank(value); }
    }
    public void SetClientRank(global::GC_RANKINTLIST_DATA_DEFAULT value)
    {
        hasClientRank = true;
        clientRank_ = value;
    }

    /// <summary>
    /// The live list is returned; changes through it affect the next SerializedSize and WriteTo.
    /// </summary>
    public System.Collections.Generic.IList<global::GC_RANKINTLIST_DATA_DEFAULT> ranksList
    {
        get { return ranks_; }
    }
    public int ranksCount
    {
        get { return ranks_.Count; }
    }
    /// <summary>
    /// index must be from 0 to ranksCount - 1.
    /// </summary>
    public global::GC_RANKINTLIST_DATA_DEFAULT GetRanks(int index)
    {
        return ranks_[index];
    }
    public void AddRanks(global::GC_RANKINTLIST_DATA_DEFAULT value)
    {
        ranks_.Add(value);
    }

    public GC_RANKINGLIST_DEFAULT() { }

    /// <summary>
    /// -1 means the size has not been computed; it is reset only on recycle.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (hasTime)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, Time);
        }
        if (hasOffset)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Offset);
        }
        if (hasTotal)
        {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Total);
        }
        if (hasClientRank)
        {
            int msgSize = ClientRank.SerializedSize();
            // The nested cost is tag + length varint + body. With a 10-byte entry that is 1 + 1 +
            // 10 = 12.
            size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
        }
        for (int i = 0; i < ranksList.Count; i++)
        {
            int msgSize = ranksList[i].SerializedSize();
            // Each entry adds its own framing; 0 entries add 0 bytes.
            size += pb::CodedOutputStream.ComputeTagSize(5) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        // Fills this message's size cache and each default entry's before any bytes are written.
        int size = SerializedSize();
        if (hasTime)
        {
            output.WriteUInt32(1, Time);
        }
        if (hasOffset)
        {
            output.WriteInt32(2, Offset);
        }
        if (hasTotal)
        {
            output.WriteInt32(3, Total);
        }
        if (hasClientRank)
        {
            // The length written here must match the bytes ClientRank then writes.
            output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)ClientRank.SerializedSize());
            ClientRank.WriteTo(output);
        }
        for (int i = 0; i < ranksList.Count; i++)
        {
            // Entries are written in list order, each with tag 5 and its own length.
            output.WriteTag(5, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)ranksList[i].SerializedSize());
            ranksList[i].WriteTo(output);
        }

    }

    /// <summary>
    /// Decodes into _base and returns it; _base must be a GC_RANKINGLIST_DEFAULT. Existing list
    /// entries remain ahead of the newly read ones.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        GC_RANKINGLIST_DEFAULT result = (GC_RANKINGLIST_DEFAULT)_base;

        while (true)
        {
            // The loop ends only when ReadTag returns 0 at the end of input.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return result;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        result.Time = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        result.Offset = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        result.Total = input.ReadInt32();
                        break;
                    }
                case 34:
                    {
                        // The entry comes from CreatePacket with the default-entry message id, and
                        // ReadMessage fills it from its length-prefixed bytes.
                        GC_RANKINTLIST_DATA_DEFAULT subBuilder = (GC_RANKINTLIST_DATA_DEFAULT)CreatePacket(MessageID.PACKET_GC_RANKINTLIST_DATA_DEFAULT);
                        input.ReadMessage(subBuilder);
                        // A repeated field 4 replaces the stored reference; the last one read is
                        // kept.
                        result.ClientRank = subBuilder;
                        break;
                    }
                case 42:
                    {
                        GC_RANKINTLIST_DATA_DEFAULT subBuilder = (GC_RANKINTLIST_DATA_DEFAULT)CreatePacket(MessageID.PACKET_GC_RANKINTLIST_DATA_DEFAULT);
                        input.ReadMessage(subBuilder);
                        // Each occurrence of tag 42 adds one entry, in input order.
                        result.AddRanks(subBuilder);
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Default entries always return true, so with the classes shown this also always returns true.
    /// </summary>
    public override bool IsInitialized()
    {
        if (hasClientRank)
        {
            if (!ClientRank.IsInitialized()) return false;
        }
        for (int i = 0; i < ranksList.Count; i++)
        {
            if (!ranksList[i].IsInitialized()) return false;
        }

        return true;
    }

    /// <summary>
    /// Clears presence flags; the header values stay stored until the next setter call.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasTime = false;
        hasOffset = false;
        hasTotal = false;
        // The nested default entry is handed back to its own pool before the reference is dropped.
        if (clientRank_ != null)
        {
            clientRank_.ResetAndRecycle();
        }
        clientRank_ = null;
        hasClientRank = false;
        // Non-null entries are recycled before the list is cleared, which is the only point at
        // which their references are still reachable.
        for (int index = 0; index < ranksList.Count; index++)
        {
            if (ranksList[index] != null)
            {
                ranksList[index].ResetAndRecycle();
            }
        }
        ranksList.Clear();

        // Drops the cached size so the next user of this pooled instance starts fresh.
        memoizedSerializedSize = -1;
        // Released only after all fields are reset; the instance belongs to the pool from here on.
        GameManager.GC_RANKINGLIST_DEFAULTPool.Release(this);
    }
}

#endregion
