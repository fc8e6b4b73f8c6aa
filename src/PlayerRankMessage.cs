/*
 * Defines the player ranking packets as a three-level tree. GC_RANK_SINGLE_PLAYER is one entry
 * with id, value, previous rank, occupation and name. GC_RANK_PLAYER holds an int32 Offset and a
 * repeated list of those entries. GC_RANKS_PLAYER holds a Time and three optional GC_RANK_PLAYER
 * lists, while GC_RANK_PLAYER_INFO stands apart with an id, icon and name. Each class caches its
 * size, writes set fields in field-number order, reads tags in MergeFrom until the end tag, and in
 * ResetAndRecycle clears its flags, recycles any children and returns itself to its GameManager
 * pool.
 */
using System;
using System.Collections.Generic;

using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers;

/// <summary>
/// One player's ranking entry, written as a length-prefixed child of GC_RANK_PLAYER.
/// </summary>
[System.SerializableAttribute()]
public class GC_RANK_SINGLE_PLAYER : PacketDistributed
{
    #region Constructors and property definitions.
    public GC_RANK_SINGLE_PLAYER()
    {
    }

    public const int cidFieldNumber = 1;
    bool hasCid;
    /// <summary>
    /// Cid is an int64 varint. An id of 1 costs 1 + 1 = 2 bytes, and any negative id costs 1 + 10 =
    /// 11.
    /// </summary>
    long cid_;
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

    public const int valueFieldNumber = 2;
    bool hasValue;
    long value_;
    public bool HasValue
    {
        get { return hasValue; }
    }
    public long Value
    {
        get { return value_; }
        set { SetValue(value); }
    }
    public void SetValue(long value)
    {
        hasValue = true;
        value_ = value;
    }

    /// <summary>
    /// PreRank is an int32 varint, so a negative rank is sign-extended and costs 1 + 10 = 11 bytes.
    /// </summary>
    public const int preRankFieldNumber = 3;
    bool hasPreRank;
    int preRank_;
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

    /// <summary>
    /// Name is field 5 even though it is declared before Occupation, which is field 4.
    /// SerializedSize and WriteTo handle Occupation first, keeping the output in field-number
    /// order.
    /// </summary>
    public const int nameFieldNumber = 5;
    bool hasName;
    Google.ProtocolBuffers.ByteString name_ = Google.ProtocolBuffers.ByteString.Empty;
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

    public const int occupationFieldNumber = 4;
    bool hasOccupation;
    int occupation_;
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
    #endregion

    /// <summary>
    /// -1 means not yet computed. Once set, the value is reused until ResetAndRecycle puts -1 back.
    /// </summary>
    int memoizedSerializedSize = -1;

    /// <summary>
    /// Example entry: Cid 1, Value 1000, PreRank 3, Occupation 2 and a 6-byte name sum to 2 + 3 + 2
    /// + 2 + 8 = 17. GC_RANK_PLAYER then wraps it as 1 + 1 + 17 = 19.
    /// </summary>
    public override int SerializedSize()
    {
        int num = this.memoizedSerializedSize;
        if (num != -1)
        {
            return num;
        }
        num = 0;
        if (this.HasCid)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, this.Cid);
        }
        if (this.HasValue)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, this.Value);
        }
        if (this.HasPreRank)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, this.PreRank);
        }
        if (this.HasOccupation)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, this.Occupation);
        }
        if (this.HasName)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(5, this.Name);
        }

        this.memoizedSerializedSize = num;
        return num;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        // Fills the cache that GC_RANK_PLAYER reads for this entry's length prefix.
        int num = this.SerializedSize();
        if (this.HasCid)
        {
            output.WriteInt64(1, this.Cid);
        }
        if (this.HasValue)
        {
            output.WriteInt64(2, this.Value);
        }
        if (this.HasPreRank)
        {
            output.WriteInt32(3, this.PreRank);
        }
        if (this.HasOccupation)
        {
            output.WriteInt32(4, this.Occupation);
        }
        if (this.HasName)
        {
            output.WriteBytes(5, this.Name);
        }
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        // Reads into _base, not this. The cast throws if _base is another packet type.
        GC_RANK_SINGLE_PLAYER _this = (GC_RANK_SINGLE_PLAYER)_base;
        while (true)
        {
            // 8, 16, 24 and 32 are varint fields 1 to 4. 42 is field 5 as length-delimited bytes
            // (5 * 8 + 2).
            uint num = input.ReadTag();
            switch (num)
            {
                case 0:
                    {
                        return _this;
                    }
                case 8:
                    {
                        _this.Cid = input.ReadInt64();
                        continue;
                    }
                case 16:
                    {
                        _this.Value = input.ReadInt64();
                        continue;
                    }
                case 24:
                    {
                        _this.PreRank = input.ReadInt32();
                        continue;
                    }
                case 32:
                    {
                        _this.Occupation = input.ReadInt32();
                        continue;
                    }
                
                case 42:
                    {
                        // As with the other fields, a second occurrence overwrites the first.
                        _this.Name = input.ReadBytes();
                        continue;
                    }
                
            }
        }
    }

    public override bool IsInitialized() { return true; }

    public override void ResetAndRecycle()
    {
        // Only the flags are cleared. cid_, name_ and the rest keep stale values that stay off the
        // wire until they are set again.
        hasCid = false;
        hasValue = false;
        hasPreRank = false;
        hasOccupation = false;
        hasName = false;
        memoizedSerializedSize = -1;
        GameManager.GC_RANK_SINGLE_PLAYERPool.Release(this);
    }
}

/// <summary>
/// A standalone record of id, icon and name. No other class in this file nests it.
/// </summary>
[System.SerializableAttribute()]
public class GC_RANK_PLAYER_INFO : PacketDistributed
{
    #region Constructors and property definitions.
    public GC_RANK_PLAYER_INFO()
    {
    }

    public const int cidFieldNumber = 1;
    bool hasCid;
    long cid_;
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

    public const int iconFieldNumber = 2;
    bool hasIcon;
    int icon_;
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

    public const int nameFieldNumber = 3;
    bool hasName;
    /// <summary>
    /// Empty until set. The has-flag, not the contents, decides whether field 3 is written, so a
    /// set empty name still costs 1 + 1 = 2 bytes.
    /// </summary>
    Google.ProtocolBuffers.ByteString name_ = Google.ProtocolBuffers.ByteString.Empty;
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
    #endregion

    int memoizedSerializedSize = -1;

    public override int SerializedSize()
    {
        int num = this.memoizedSerializedSize;
        if (num != -1)
        {
            return num;
        }
        num = 0;
        if (this.HasCid)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, this.Cid);
        }
        if (this.HasIcon)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, this.Icon);
        }
        // Example: Cid 1, Icon 3 and a 4-byte Name give 2 + 2 + (1 + 1 + 4) = 10.
        if (this.HasName)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(3, this.Name);
        }
        
        this.memoizedSerializedSize = num;
        return num;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int num = this.SerializedSize();
        if (this.HasCid)
        {
            output.WriteInt64(1, this.Cid);
        }
        if (this.HasIcon)
        {
            output.WriteInt32(2, this.Icon);
        }
        if (this.HasName)
        {
            output.WriteBytes(3, this.Name);
        }
      
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_RANK_PLAYER_INFO _this = (GC_RANK_PLAYER_INFO)_base;
        while (true)
        {
            // 8 and 16 are varint fields 1 and 2. 26 is field 3 as bytes (3 * 8 + 2).
            uint num = input.ReadTag();
            switch (num)
            {
                case 0:
                    {
                        return _this;
                    }
                case 8:
                    {
                        _this.Cid = input.ReadInt64();
                        continue;
                    }
                case 16:
                    {
                        _this.Icon = input.ReadInt32();
                        continue;
                    }
                case 26:
                    {
                        _this.Name = input.ReadBytes();
                        continue;
                    }
               
            }
        }
    }

    public override bool IsInitialized() { return true; }

    public override void ResetAndRecycle()
    {
        // Only the flags are cleared. The values remain in place but are neither sized nor written
        // until set again.
        hasCid = false;
        hasIcon = false;
        hasName = false;
       
        memoizedSerializedSize = -1;
        GameManager.GC_RANK_PLAYER_INFOPool.Release(this);
    }

}

/// <summary>
/// One ranking list: an optional Offset plus the repeated entries of field 2, each a
/// GC_RANK_SINGLE_PLAYER.
/// </summary>
[System.SerializableAttribute()]
public class GC_RANK_PLAYER : PacketDistributed
{
    #region Constructors and property definitions.
    public GC_RANK_PLAYER()
    {
    }

    public const int offsetFieldNumber = 1;
    bool hasOffset;
    int offset_;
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

    public const int ranksFieldNumber = 2;
    /// <summary>
    /// Entries keep the order in which they were added or read. An empty list adds nothing to the
    /// size or the output.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<GC_RANK_SINGLE_PLAYER> ranks_ = new PopsicleList<GC_RANK_SINGLE_PLAYER>();
    public IList<GC_RANK_SINGLE_PLAYER> ranksList
    {
        get { return this.ranks_; }
    }
    public int ranksCount
    {
        get { return ranks_.Count; }
    }
    public GC_RANK_SINGLE_PLAYER GetRanks(int index)
    {
        return ranks_[index];
    }
    public void AddRanks(GC_RANK_SINGLE_PLAYER value)
    {
        ranks_.Add(value);
    }
    #endregion

    int memoizedSerializedSize = -1;

    public override int SerializedSize()
    {
        int num = this.memoizedSerializedSize;
        if (num != -1)
        {
            return num;
        }
        num = 0;
        if (this.HasOffset)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, this.Offset);
        }
        // Each entry costs a 1-byte tag, a length varint and its body. Three entries of 10 bytes
        // each add 3 * (1 + 1 + 10) = 36. A body of 128 bytes or more takes a 2-byte length.
        for (int i = 0; i < this.ranksList.Count; i++)
        {
            int msgSize = this.ranksList[i].SerializedSize();
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
        }
        this.memoizedSerializedSize = num;
        return num;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int num = this.SerializedSize();
        if (this.HasOffset)
        {
            output.WriteInt32(1, this.Offset);
        }
        for (int i = 0; i < this.ranksList.Count; i++)
        {
            // Writes the tag, then the entry's cached size as the length, then the body. The
            // length must match what the entry's WriteTo emits.
            output.WriteTag(2, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)this.ranksList[i].SerializedSize());
            this.ranksList[i].WriteTo(output);
        }
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_RANK_PLAYER _this = (GC_RANK_PLAYER)_base;
        while (true)
        {
            // 8 is the varint Offset. 18 (2 * 8 + 2) is one length-delimited entry, appended each
            // time it occurs.
            uint num = input.ReadTag();
            switch (num)
            {
                case 0:
                    {
                        return _this;
                    }
                case 8:
                    {
                        _this.Offset = input.ReadInt32();
                        continue;
                    }
                case 18:
                    {
                        // Each occurrence gets its own entry from CreatePacket. ReadMessage fills
                        // it from the length-delimited body before it joins the list.
                        GC_RANK_SINGLE_PLAYER value = (GC_RANK_SINGLE_PLAYER)PacketDistributed.CreatePacket(MessageID.PACKET_GC_RANK_SINGLE_PLAYER);
                        input.ReadMessage(value);
                        _this.AddRanks(value);
                        continue;
                    }
            }
        }
    }

    /// <summary>
    /// Returns false as soon as one entry does. An empty list passes.
    /// </summary>
    public override bool IsInitialized() {
        
        for (int i = 0; i < ranksList.Count; i++) {
            if (!ranksList[i].IsInitialized()) return false;
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        hasOffset = false;
        // Children go back to their pools before Clear drops them. Null slots are skipped.
        for (int i = 0; i < ranksList.Count; i++)
        {
            if (ranksList[i] != null)
            ranksList[i].ResetAndRecycle(); 
        }
        this.ranksList.Clear();
        
        memoizedSerializedSize = -1;
        // Released last, once the list is empty and the cache is reset.
        GameManager.GC_RANK_PLAYERPool.Release(this);
    }

}

/// <summary>
/// Top-level reply holding Time and up to three GC_RANK_PLAYER lists in fields 2 to 4. Each list is
/// sent only when its has-flag is set.
/// </summary>
[System.SerializableAttribute()]
public class GC_RANKS_PLAYER : PacketDistributed
{
    #region Constructors and property definitions.
    public GC_RANKS_PLAYER()
    {
    }

    public const int timeFieldNumber = 1;
    bool hasTime;
    int time_;
    public bool HasTime
    {
        get { return hasTime; }
    }
    public int Time
    {
        get { return time_; }
        set { SetTime(value); }
    }
    public void SetTime(int value)
    {
        hasTime = true;
        time_ = value;
    }

    public const int moneyFieldNumber = 2;
    bool hasMoney;
    /// <summary>
    /// Null until it is set or read. SetMoney raises HasMoney whatever value it stores.
    /// </summary>
    GC_RANK_PLAYER money_;
    public bool HasMoney
    {
        get { return hasMoney; }
    }
    /// <summary>
    /// 金钱排行榜
    /// </summary>
    public GC_RANK_PLAYER Money
    {
        get { return money_; }
        set { SetMoney(value); }
    }
    public void SetMoney(GC_RANK_PLAYER value)
    {
        hasMoney = true;
        money_ = value;
    }

    public const int levelFieldNumber = 3;
    bool hasLevel;
    GC_RANK_PLAYER level_;
    public bool HasLevel
    {
        get { return hasLevel; }
    }
    /// <summary>
    /// 等级排行榜
    /// </summary>
    public GC_RANK_PLAYER Level
    {
        get { return level_; }
        set { SetLevel(value); }
    }
    public void SetLevel(GC_RANK_PLAYER value)
    {
        hasLevel = true;
        level_ = value;
    }

    public const int powerFieldNumber = 4;
    bool hasPower;
    GC_RANK_PLAYER power_;
    public bool HasPower
    {
        get { return hasPower; }
    }
    /// <summary>
    /// 战力排行榜
    /// </summary>
    public GC_RANK_PLAYER Power
    {
        get { return power_; }
        set { SetPower(value); }
    }
    public void SetPower(GC_RANK_PLAYER value)
    {
        hasPower = true;
        power_ = value;
    }
    #endregion

    int memoizedSerializedSize = -1;

    public override int SerializedSize()
    {
        // Sizes cascade: this sum reads each list's cached size, and each list's size in turn
        // reads each entry's cached size.
        int num = this.memoizedSerializedSize;
        if (num != -1)
        {
            return num;
        }
        num = 0;
        if (this.HasTime)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, this.Time);
        }
        // Like Time, each of the three sub-lists is sized only when its has-flag is set.
        if (this.HasMoney)
        {
            int moneySize = this.Money.SerializedSize();
            // Example: a Money list of 36 bytes adds 1 + 1 + 36 = 38.
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)moneySize) + moneySize;
        }
        if (this.HasLevel)
        {
            int levelSize = this.Level.SerializedSize();
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(3) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)levelSize) + levelSize;
        }
        if (this.HasPower)
        {
            int powerSize = this.Power.SerializedSize();
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(4) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)powerSize) + powerSize;
        }
        this.memoizedSerializedSize = num;
        return num;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        // Fills this packet's cache. Each list's length prefix below comes from that list's own
        // cache.
        int num = this.SerializedSize();
        if (this.HasTime)
        {
            output.WriteInt32(1, this.Time);
        }
        // Each set sub-list is written, even an empty one. An empty list still costs its
        // tag plus a zero length byte: 1 + 1 + 0 = 2 bytes.
        if (this.HasMoney)
        {
            output.WriteTag(2, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)this.Money.SerializedSize());
            this.Money.WriteTo(output);
        }
        if (this.HasLevel)
        {
            output.WriteTag(3, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)this.Level.SerializedSize());
            this.Level.WriteTo(output);
        }
        if (this.HasPower)
        {
            output.WriteTag(4, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)this.Power.SerializedSize());
            this.Power.WriteTo(output);
        }
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_RANKS_PLAYER _this = (GC_RANKS_PLAYER)_base;
        while (true)
        {
            // 8 is Time. 18, 26 and 34 are fields 2, 3 and 4 with wire type 2, mapped to Money,
            // Level and Power.
            uint num = input.ReadTag();
            switch (num)
            {
                case 0:
                    {
                        return _this;
                    }
                case 8:
                    {
                        _this.Time = input.ReadInt32();
                        continue;
                    }
                case 18:
                    {
                        GC_RANK_PLAYER value = (GC_RANK_PLAYER)PacketDistributed.CreatePacket(MessageID.PACKET_GC_RANK_PLAYER);
                        input.ReadMessage(value);
                        // A second field-2 block replaces the earlier Money instead of merging
                        // into it. Level and Power behave the same way.
                        _this.Money = value;
                        continue;
                    }
                case 26:
                    {
                        GC_RANK_PLAYER value = (GC_RANK_PLAYER)PacketDistributed.CreatePacket(MessageID.PACKET_GC_RANK_PLAYER);
                        input.ReadMessage(value);
                        _this.Level = value;
                        continue;
                    }
                case 34:
                    {
                        GC_RANK_PLAYER value = (GC_RANK_PLAYER)PacketDistributed.CreatePacket(MessageID.PACKET_GC_RANK_PLAYER);
                        input.ReadMessage(value);
                        _this.Power = value;
                        continue;
                    }
            }
        }
    }

    /// <summary>
    /// Children are checked only when their flag is set, so an unset list counts as valid.
    /// </summary>
    public override bool IsInitialized() {
        if (HasMoney)
        {
            if (!Money.IsInitialized()) return false;
        }
        if (HasLevel)
        {
            if (!Level.IsInitialized()) return false;
        }
        if (HasPower)
        {
            if (!Power.IsInitialized()) return false;
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        hasTime = false;
        // Each child is recycled if present, whether or not its has-flag is set. The reference is
        // then cleared so this pooled object keeps no link to it.
        if (money_ != null)
            money_.ResetAndRecycle();

        money_ = null;
        hasMoney = false;
        if (level_ != null)
            level_.ResetAndRecycle();

        level_ = null;
        hasLevel = false;
        if (power_ != null)
            power_.ResetAndRecycle();
       
        power_ = null;
        hasPower = false;
        memoizedSerializedSize = -1;
        // Released after all three children are detached and the cache is reset.
        GameManager.GC_RANKS_PLAYERPool.Release(this);
    }

}
