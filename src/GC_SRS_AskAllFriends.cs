/*
 * Defines a friend record and three server-to-client list packets built from it, each converting
 * itself to and from protocol buffer wire bytes. GC_Friendinfo carries one character's data as
 * numbered optional fields, and each field's presence flag decides whether it is sized and
 * written. GC_SRS_AskAllFriends, GC_SRS_AskAllBlacks and GC_SRS_AskAllStrangers share one layout:
 * an owner id in field 1 and repeated, length-prefixed GC_Friendinfo records in field 2.
 * Serialization sizes each nested record first so that its length prefix can be written ahead of
 * its bytes. Recycling a list packet recycles every non-null record before the container itself is
 * released.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using System.Collections.Generic;
using System;
using Google.ProtocolBuffers.Descriptors;

/// <summary>
/// 发送好友信息结构
/// </summary>
[Serializable]
public class GC_Friendinfo : PacketDistributed
{
    /// <summary>
    /// These field numbers match the numbers hardcoded in SerializedSize, WriteTo and MergeFrom, so
    /// changing one means changing all four places.
    /// </summary>
    public const int CharIDFieldNumber = 1;
    private bool hasCharID;
    private ulong CharID_;


    public const int NameFieldNumber = 2;
    private bool hasName;
    /// <summary>
    /// Starts as the empty byte string, so the getter returns empty rather than null before SetName
    /// is called. Whether the name is written depends on hasName, not on its content.
    /// </summary>
    private Google.ProtocolBuffers.ByteString Name_ = Google.ProtocolBuffers.ByteString.Empty;


    public const int PicIDFieldNumber = 3;
    private bool hasPicID;
    private uint PicID_;


    public const int LevelFieldNumber = 4;
    private bool hasLevel;
    private uint Level_;


    public const int StateFieldNumber = 5;
    private bool hasState;
    /// <summary>
    /// The only signed 32-bit field in this record. A negative State is written as a sign-extended
    /// varint and costs ten bytes plus the tag.
    /// </summary>
    private int State_;


    public const int ProIdFieldNumber = 6;
    private bool hasProId;
    private uint ProId_;


    public const int DegreeFieldNumber = 7;
    private bool hasDegree;
    private uint Degree_;


    public const int bClockFieldNumber = 8;
    private bool hasBClock;
    private uint bClock_;


    public const int timeFieldNumber = 9;
    private bool hasTime;
    private uint time_;


    public const int accIDFieldNumber = 10;
    private bool hasAccID;
    private uint accID_;


    public const int cakeFieldNumber = 11;
    private bool hasCake;
    private uint cake_;


    /// <summary>
    /// Holds the cached byte count of the present fields, or -1 until it is first computed. Setters
    /// do not clear it, so set every field before SerializedSize or WriteTo is first called;
    /// ResetAndRecycle puts it back to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public bool HasCharID
    {
        get { return hasCharID; }
    }

    public ulong CharID
    {
        get { return CharID_; }
        set { SetCharID(value); }
    }

    /// <summary>
    /// Setting a value always marks the field present, even when the value is zero. A zero CharID
    /// is therefore still sent and still satisfies IsInitialized.
    /// </summary>
    public void SetCharID(ulong value)
    {
        hasCharID = true;
        CharID_ = value;
    }

    public bool HasName
    {
        get { return hasName; }
    }

    public Google.ProtocolBuffers.ByteString Name
    {
        get { return Name_; }
        set { SetName(value); }
    }

    /// <summary>
    /// Stores the ByteString reference as given. The name is kept as raw bytes, and no text
    /// encoding is applied here.
    /// </summary>
    public void SetName(Google.ProtocolBuffers.ByteString value)
    {
        hasName = true;
        Name_ = value;
    }

    public bool HasPicID
    {
        get { return hasPicID; }
    }

    public uint PicID
    {
        get { return PicID_; }
        set { SetPicID(value); }
    }

    public void SetPicID(uint value)
    {
        hasPicID = true;
        PicID_ = value;
    }

    public bool HasLevel
    {
        get { return hasLevel; }
    }

    public uint Level
    {
        get { return Level_; }
        set { SetLevel(value); }
    }

    public void SetLevel(uint value)
    {
        hasLevel = true;
        Level_ = value;
    }

    public bool HasState
    {
        get { return hasState; }
    }

    public int State
    {
        get { return State_; }
        set { SetState(value); }
    }

    public void SetState(int value)
    {
        hasState = true;
        State_ = value;
    }

    public bool HasProId
    {
        get { return hasProId; }
    }

    public uint ProId
    {
        get { return ProId_; }
        set { SetProId(value); }
    }

    public void SetProId(uint value)
    {
        hasProId = true;
        ProId_ = value;
    }

    public bool HasDegree
    {
        get { return hasDegree; }
    }

    public uint Degree
    {
        get { return Degree_; }
        set { SetDegree(value); }
    }

    public void SetDegree(uint value)
    {
        hasDegree = true;
        Degree_ = value;
    }

    public bool HasBClock
    {
        get { return hasBClock; }
    }

    public uint BClock
    {
        get { return bClock_; }
        set { SetBClock(value); }
    }

    public void SetBClock(uint value)
    {
        hasBClock = true;
        bClock_ = value;
    }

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


    public  bool HasAccID
    {
        get { return hasAccID; }
    }

    public  uint AccID
    {
        get { return accID_; }
        set { SetAccID(value); }
    }

    public  void SetAccID(uint value)
    {
        hasAccID = true;
        accID_ = value;
    }

    public  bool HasCake
    {
        get { return hasCake; }
    }

    public  uint Cake
    {
        get { return cake_; }
        set { SetCake(value); }
    }

    public  void SetCake(uint value)
    {
        hasCake = true;
        cake_ = value;
    }

    /// <summary>
    /// For each field whose presence flag is set, adds one tag byte plus the value's varint length,
    /// then caches the total. Example: with only CharID 300 and Level 5 set, ComputeUInt64Size
    /// gives 1 + 2 = 3 and ComputeUInt32Size gives 1 + 1 = 2, so the total is 5 bytes.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasCharID)
        {
            size += CodedOutputStream.ComputeUInt64Size(1, CharID);
        }
        if (HasName)
        {
            // A length-delimited field costs one tag byte, a varint length, then the bytes. A
            // 10-byte name costs 1 + 1 + 10 = 12.
            size += CodedOutputStream.ComputeBytesSize(2, Name);
        }
        if (HasPicID)
        {
            size += CodedOutputStream.ComputeUInt32Size(3, PicID);
        }
        if (HasLevel)
        {
            size += CodedOutputStream.ComputeUInt32Size(4, Level);
        }
        if (HasState)
        {
            size += CodedOutputStream.ComputeInt32Size(5, State);
        }
        if (HasProId)
        {
            size += CodedOutputStream.ComputeUInt32Size(6, ProId);
        }
        if (HasDegree)
        {
            size += CodedOutputStream.ComputeUInt32Size(7, Degree);
        }
        if (HasBClock)
        {
            size += CodedOutputStream.ComputeUInt32Size(8, BClock);
        }
        if (HasTime)
        {
            size += CodedOutputStream.ComputeUInt32Size(9, Time);
        }
        if (HasAccID)
        {
            size += CodedOutputStream.ComputeUInt32Size(10, AccID);
        }
        if (HasCake)
        {
            size += CodedOutputStream.ComputeUInt32Size(11, Cake);
        }
        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each only when its presence flag is set, so
    /// the bytes emitted match what SerializedSize counted.
    /// </summary>
    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasCharID)
        {
            output.WriteUInt64(1, CharID);
        }
        if (HasName)
        {
            output.WriteBytes(2, Name);
        }
        if (HasPicID)
        {
            output.WriteUInt32(3, PicID);
        }
        if (HasLevel)
        {
            output.WriteUInt32(4, Level);
        }
        if (HasState)
        {
            output.WriteInt32(5, State);
        }
        if (HasProId)
        {
            output.WriteUInt32(6, ProId);
        }
        if (HasDegree)
        {
            output.WriteUInt32(7, Degree);
        }
        if (HasBClock)
        {
            output.WriteUInt32(8, BClock);
        }
        if (HasTime)
        {
            output.WriteUInt32(9, Time);
        }
        if (HasAccID)
        {
            output.WriteUInt32(10, AccID);
        }
        if (HasCake)
        {
            output.WriteUInt32(11, Cake);
        }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at end of input. Each recognised field goes through its
    /// setter, so its presence flag is set too. Fields are merged into the passed instance: a field
    /// repeated in the stream keeps the last value read, and a field absent from the stream keeps
    /// whatever the instance already held.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) 
    {
        GC_Friendinfo _this = (GC_Friendinfo)_base;
        while (true)
        {
            // Each tag is (field number << 3) | wire type. So 8 is field 1 varint, 18 is field 2
            // length-delimited (2 << 3 | 2), and 88 is field 11 varint (11 << 3 | 0).
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                case 8:
                    {
                        _this.CharID = input.ReadUInt64();
                        break;
                    }
                case 18:
                    {
                        _this.Name = input.ReadBytes();
                        break;
                    }
                case 24:
                    {
                        _this.PicID = input.ReadUInt32();
                        break;
                    }
                case 32:
                    {
                        _this.Level = input.ReadUInt32();
                        break;
                    }
                case 40:
                    {
                        _this.State = input.ReadInt32();
                        break;
                    }
                case 48:
                    {
                        _this.ProId = input.ReadUInt32();
                        break;
                    }
                case 56:
                    {
                        _this.Degree = input.ReadUInt32();
                        break;
                    }
                case 64:
                    {
                        _this.BClock = input.ReadUInt32();
                        break;
                    }
                case 72:
                    {
                        _this.Time = input.ReadUInt32();
                        break;
                    }
                case 80:
                    {
                        _this.AccID = input.ReadUInt32();
                        break;
                    }
                case 88:
                    {
                        _this.Cake = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Only CharID is required; every other field may be absent and the record still counts as
    /// complete.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasCharID) return false;
        return true;
    }

    /// <summary>
    /// Clears every presence flag and the cached size but leaves the stored values in place. All
    /// output and IsInitialized go through the flags, so old values are not sent again, though the
    /// plain getters still return them until they are overwritten.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasCharID = false;
        hasName = false;
        hasPicID = false;
        hasLevel = false;
        hasState = false;
        hasProId = false;
        hasDegree = false;
        hasBClock = false;
        hasTime = false;
        hasAccID = false;
        hasCake = false;
        memoizedSerializedSize = -1;
        // Release comes after the clearing, so the object goes back with no presence flags set and
        // a reset size cache.
        GameManager.GC_FriendinfoPool.Release(this);
    }
}

/// <summary>
/// 发送到客户端,好友信息
/// </summary>
[Serializable]
public class GC_SRS_AskAllFriends : PacketDistributed
{
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private ulong nCharID_;


    public const int nFriendInfoFieldNumber = 2;
    /// <summary>
    /// Repeated field 2. Insertion order is the order written to the wire and the order MergeFrom
    /// rebuilds.
    /// </summary>
    private PopsicleList<GC_Friendinfo> nFriendInfo_ = new PopsicleList<GC_Friendinfo>();
    private int memoizedSerializedSize = -1;

    public bool HasNCharID
    {
        get { return hasNCharID; }
    }

    public ulong NCharID
    {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }

    public void SetNCharID(ulong value)
    {
        hasNCharID = true;
        nCharID_ = value;
    }

    /// <summary>
    /// Returns the backing list itself, not a copy, so changes made through it are the same as
    /// changes made through AddNFriendInfo.
    /// </summary>
    public IList<GC_Friendinfo> nFriendInfoList
    {
        get { return nFriendInfo_; }
    }

	public int nFriendInfoCount
    {
        get { return nFriendInfo_.Count; }
    }

    /// <summary>
    /// Passes the index to the list indexer as is, with no range check here.
    /// </summary>
    public GC_Friendinfo GetNFriendInfo(int index)
    {
        return nFriendInfo_[index];
    }

    public void AddNFriendInfo(GC_Friendinfo value)
    {
        nFriendInfo_.Add(value);
    }

    /// <summary>
    /// Counts field 1 if present. Then, for each record, it adds one tag byte, the varint of the
    /// record's own size, and the record bytes. Example: records of 40 and 200 bytes add (1 + 1 +
    /// 40) + (1 + 2 + 200) = 245, because 200 needs two varint bytes. An empty list adds nothing,
    /// and the result is cached the same way as the record's.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNCharID)
        {
            size += CodedOutputStream.ComputeUInt64Size(1, NCharID);
        }
        foreach (GC_Friendinfo element in nFriendInfoList)
        {
            // Each record caches its own size here, and WriteTo later reads that cached size back
            // for the length prefix.
            int typeMessageSize = element.SerializedSize();
            size += CodedOutputStream.ComputeTagSize(2) + CodedOutputStream.ComputeRawVarint32Size((uint)typeMessageSize) + typeMessageSize;
        }
        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Each record is written as tag, length prefix, then body. The prefix comes from the record's
    /// cached size while the body comes from its current fields, so a record must not change
    /// between being sized and being written.
    /// </summary>
    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNCharID)
        {
            output.WriteUInt64(1, NCharID);
        }
        foreach (GC_Friendinfo element in nFriendInfoList)
        {
            // Writes the tag for field 2 with wire type 2, the single byte 18 that MergeFrom
            // matches.
            output.WriteTag(2, WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)element.SerializedSize());
            element.WriteTo(output);
        }
    }

    /// <summary>
    /// Each field-2 entry becomes a fresh record from PacketDistributed.CreatePacket, which
    /// input.ReadMessage fills and which is then appended. Records therefore accumulate on top of
    /// any already in the list.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) 
    {
        GC_SRS_AskAllFriends _this = (GC_SRS_AskAllFriends)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                case 8:
                    {
                        _this.NCharID = input.ReadUInt64();
                        break;
                    }
                case 18:
                    {
                        GC_Friendinfo element = (GC_Friendinfo)PacketDistributed.CreatePacket(MessageID.PACKET_GC_FRIENDINFO);
                        input.ReadMessage(element);
                        _this.AddNFriendInfo(element);
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Complete only when the owner id is present and every record has its CharID; an empty list
    /// passes.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNCharID) return false;
        foreach (GC_Friendinfo element in nFriendInfoList)
        {
            if (!element.IsInitialized()) return false;
        }
        return true;
    }

    /// <summary>
    /// Recycles each non-null record before clearing the list, so the records are released along
    /// with this packet; null entries are skipped.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNCharID = false;
        foreach (GC_Friendinfo element in nFriendInfoList)
        {
            if(element!=null)
                element.ResetAndRecycle();
        }
        // Clearing happens after the loop so the iteration stays valid; clearing first would leave
        // nothing to recycle.
        nFriendInfoList.Clear();
        memoizedSerializedSize = -1;
        GameManager.GC_SRS_AskAllFriendsPool.Release(this);
    }
}

/// <summary>
/// 向客户端发送黑名单信息
/// </summary>
[Serializable]
public class GC_SRS_AskAllBlacks : PacketDistributed
{
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private ulong nCharID_;


    public const int nFriendInfoFieldNumber = 2;
    /// <summary>
    /// Holds the same GC_Friendinfo records as the friends packet under the same member names; only
    /// the class and its pool differ.
    /// </summary>
    private PopsicleList<GC_Friendinfo> nFriendInfo_ = new PopsicleList<GC_Friendinfo>();
    private int memoizedSerializedSize = -1;

    public bool HasNCharID
    {
        get { return hasNCharID; }
    }

    public ulong NCharID
    {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }

    public void SetNCharID(ulong value)
    {
        hasNCharID = true;
        nCharID_ = value;
    }

    public IList<GC_Friendinfo> nFriendInfoList
    {
        get { return nFriendInfo_; }
    }

    public int nFriendInfoCount
    {
        get { return nFriendInfo_.Count; }
    }

    public GC_Friendinfo GetNFriendInfo(int index)
    {
        return nFriendInfo_[index];
    }

    public void AddNFriendInfo(GC_Friendinfo value)
    {
        nFriendInfo_.Add(value);
    }

    /// <summary>
    /// Uses the same layout and arithmetic as the friends list: field 1 plus one length-prefixed
    /// entry per record. A single record of 130 bytes needs a two-byte length varint, so it adds 1
    /// + 2 + 130 = 133.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNCharID)
        {
            size += CodedOutputStream.ComputeUInt64Size(1, NCharID);
        }
        foreach (GC_Friendinfo element in nFriendInfoList)
        {
            int typeMessageSize = element.SerializedSize();
            size += CodedOutputStream.ComputeTagSize(2) + CodedOutputStream.ComputeRawVarint32Size((uint)typeMessageSize) + typeMessageSize;
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNCharID)
        {
            output.WriteUInt64(1, NCharID);
        }
        foreach (GC_Friendinfo element in nFriendInfoList)
        {
            output.WriteTag(2, WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)element.SerializedSize());
            element.WriteTo(output);
        }
    }

    /// <summary>
    /// Parses exactly the tags the friends list parses, 8 and 18. Nested records are created as
    /// PACKET_GC_FRIENDINFO packets here as well.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) 
    {
        GC_SRS_AskAllBlacks _this = (GC_SRS_AskAllBlacks)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                case 8:
                    {
                        _this.NCharID = input.ReadUInt64();
                        break;
                    }
                case 18:
                    {
                        GC_Friendinfo element = (GC_Friendinfo)PacketDistributed.CreatePacket(MessageID.PACKET_GC_FRIENDINFO);
                        input.ReadMessage(element);
                        _this.AddNFriendInfo(element);
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// A single record without CharID makes the whole packet report incomplete.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNCharID) return false;
        foreach (GC_Friendinfo element in nFriendInfoList)
        {
            if (!element.IsInitialized()) return false;
        }
        return true;
    }

    /// <summary>
    /// Recycles the records, then releases this packet to GC_SRS_AskAllBlacksPool rather than to
    /// the friends pool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNCharID = false;
        foreach (GC_Friendinfo element in nFriendInfoList)
        {
            if(element!=null)
                element.ResetAndRecycle();
        }
        nFriendInfoList.Clear();
        memoizedSerializedSize = -1;
        GameManager.GC_SRS_AskAllBlacksPool.Release(this);
    }
}

/// <summary>
/// 向客户端发送陌生人列表
/// </summary>
[Serializable]
public class GC_SRS_AskAllStrangers : PacketDistributed
{
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private ulong nCharID_;


    public const int nFriendInfoFieldNumber = 2;
    /// <summary>
    /// Record list for field 2, with the same shape as in the other two list packets.
    /// </summary>
    private PopsicleList<GC_Friendinfo> nFriendInfo_ = new PopsicleList<GC_Friendinfo>();
    private int memoizedSerializedSize = -1;

    public bool HasNCharID
    {
        get { return hasNCharID; }
    }

    public ulong NCharID
    {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }

    public void SetNCharID(ulong value)
    {
        hasNCharID = true;
        nCharID_ = value;
    }

    public IList<GC_Friendinfo> nFriendInfoList
    {
        get { return nFriendInfo_; }
    }

    public int nFriendInfoCount
    {
        get { return nFriendInfo_.Count; }
    }

    public GC_Friendinfo GetNFriendInfo(int index)
    {
        return nFriendInfo_[index];
    }

    public void AddNFriendInfo(GC_Friendinfo value)
    {
        nFriendInfo_.Add(value);
    }

    /// <summary>
    /// Returns the cached total if there is one. With no owner id and no records, the total is 0.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNCharID)
        {
            size += CodedOutputStream.ComputeUInt64Size(1, NCharID);
        }
        foreach (GC_Friendinfo element in nFriendInfoList)
        {
            int typeMessageSize = element.SerializedSize();
            size += CodedOutputStream.ComputeTagSize(2) + CodedOutputStream.ComputeRawVarint32Size((uint)typeMessageSize) + typeMessageSize;
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNCharID)
        {
            output.WriteUInt64(1, NCharID);
        }
        foreach (GC_Friendinfo element in nFriendInfoList)
        {
            output.WriteTag(2, WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)element.SerializedSize());
            // The nested record writes straight into the same output stream, directly after its
            // length prefix.
            element.WriteTo(output);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) 
    {
        GC_SRS_AskAllStrangers _this = (GC_SRS_AskAllStrangers)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                case 8:
                    {
                        _this.NCharID = input.ReadUInt64();
                        break;
                    }
                case 18:
                    {
                        // The result of the generic packet factory is cast to GC_Friendinfo. The
                        // id passed must map to that class, or the cast throws.
                        GC_Friendinfo element = (GC_Friendinfo)PacketDistributed.CreatePacket(MessageID.PACKET_GC_FRIENDINFO);
                        input.ReadMessage(element);
                        _this.AddNFriendInfo(element);
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        if (!hasNCharID) return false;
        foreach (GC_Friendinfo element in nFriendInfoList)
        {
            if (!element.IsInitialized()) return false;
        }
        return true;
    }

    /// <summary>
    /// Releases to GC_SRS_AskAllStrangersPool after recycling its records and resetting the cache.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNCharID = false;
        foreach (GC_Friendinfo element in nFriendInfoList)
        {
            if(element!=null)
                element.ResetAndRecycle();
        }
        nFriendInfoList.Clear();
        memoizedSerializedSize = -1;

        GameManager.GC_SRS_AskAllStrangersPool.Release(this);
    }
}
