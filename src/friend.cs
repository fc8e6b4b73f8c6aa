/*
 * Five protocol buffer messages built around a 64-bit character ID. One carries only that ID, one
 * adds an int32, and three carry a repeated list of nested GC_Friendinfo messages beside it; one
 * of those three also has a result code and a byte-string name. Setters mark scalar fields
 * present, and sizing, writing and validation read only those flags. List entries are written as
 * length-delimited submessages and decoded into fresh GC_Friendinfo objects from
 * PacketDistributed.CreatePacket. ResetAndRecycle recycles each entry before the parent returns to
 * its GameManager pool.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Google.ProtocolBuffers;

/// <summary>
/// Single-field message whose only field, NCharID, is a required 64-bit value written as field 1.
/// </summary>
[System.Serializable]
public class CG_SRS_AddToFoeList : PacketDistributed
{

    public override int SerializedSize()
    {
        // -1 means not computed. Only ResetAndRecycle resets it, so NCharID should be set before
        // sizing or writing.
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNCharID)
        {
            // Example: NCharID 1 costs a 1-byte tag plus a 1-byte varint, 2 bytes in all; a
            // negative ID takes 11 bytes.
            size += CodedOutputStream.ComputeInt64Size(1, NCharID);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output)
    {
        int _ = SerializedSize();
        if (HasNCharID)
        {
            output.WriteInt64(1, NCharID);
        }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        CG_SRS_AddToFoeList _product = (CG_SRS_AddToFoeList)_base;
        while (true)
        {
            // Tag 8 is field 1 with varint wire type (1 << 3 | 0). Tag 0 signals end of input and
            // returns the filled message.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return _product;
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        _product.NCharID = input.ReadInt64();
                        break;
                    }
            }
        }
    }
    public override bool IsInitialized()
    {
        if (!hasNCharID) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        hasNCharID = false;
        this.memoizedSerializedSize = -1;
        // The flag and cache are cleared first, so the pooled object is handed out empty; it
        // should not be used after release.
        GameManager.CG_SRS_AddToFoeListPool.Release(this);
    }
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private long nCharID_;
    public bool HasNCharID
    {
        get { return hasNCharID; }
    }
    public long NCharID
    {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }
    public void SetNCharID(long value)
    {
        hasNCharID = true;
        nCharID_ = value;
    }
    private int memoizedSerializedSize = -1;
}

/// <summary>
/// Result message with a required CharID and NRst, an optional byte-string SzName, and any number
/// of nested GC_Friendinfo entries as repeated field 4.
/// </summary>
[System.Serializable]
public class GC_SRS_AddToFoeList_Rst : PacketDistributed
{

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasCharID)
        {
            size += CodedOutputStream.ComputeInt64Size(1, CharID);
        }
        // NRst is int32 field 2. A negative code is sign-extended to ten varint bytes, so it costs
        // 11 bytes with its tag.
        if (HasNRst)
        {
            size += CodedOutputStream.ComputeInt32Size(2, NRst);
        }
        if (HasSzName)
        {
            size += CodedOutputStream.ComputeBytesSize(3, SzName);
        }
        // Each list element adds a tag, a varint length prefix and its own encoded size. Example:
        // a 20-byte element adds 1 + 1 + 20 = 22 bytes, and a 200-byte one needs a two-byte
        // prefix, so it adds 1 + 2 + 200 = 203. An empty list adds nothing.
        foreach (GC_Friendinfo element in playerinfoList)
        {
            int s = element.SerializedSize();
            size += CodedOutputStream.ComputeTagSize(4) + CodedOutputStream.ComputeRawVarint32Size((uint)s) + s;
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
        if (HasNRst)
        {
            output.WriteInt32(2, NRst);
        }
        // SzName is emitted as tag 26, a length and the raw bytes. An empty ByteString that has
        // been set still costs 2 bytes.
        if (HasSzName)
        {
            output.WriteBytes(3, SzName);
        }
        // Elements are written in list order: tag 4 with the length-delimited wire type, then the
        // element's byte length, then its own fields. The length must match what element.WriteTo
        // emits, or a reader cannot find the next field.
        foreach (GC_Friendinfo element in playerinfoList)
        {
            output.WriteTag(4, WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)element.SerializedSize());
            element.WriteTo(output);
        }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_SRS_AddToFoeList_Rst _product = (GC_SRS_AddToFoeList_Rst)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            // Tags 8 and 16 are varint fields 1 and 2. Tags 26 and 34 are the length-delimited
            // (wire type 2) fields 3 and 4, that is 3 << 3 | 2 and 4 << 3 | 2.
            switch (tag)
            {
                case 0:
                    return _product;
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        _product.CharID = input.ReadInt64();
                        break;
                    }
                case 16:
                    {
                        _product.NRst = input.ReadInt32();
                        break;
                    }
                case 26:
                    {
                        _product.SzName = input.ReadBytes();
                        break;
                    }
                case 34:
                    {
                        // Each occurrence of field 4 appends a new element, so entries build up in
                        // stream order instead of replacing one another. The element comes from
                        // CreatePacket, not from new.
                        GC_Friendinfo obj = (GC_Friendinfo)PacketDistributed.CreatePacket(MessageID.PACKET_GC_FRIENDINFO);
                        input.ReadMessage(obj);
                        _product.AddPlayerinfo(obj);
                        break;
                    }
            }
        }
    }
    public override bool IsInitialized()
    {
        // SzName is optional, and every nested element must itself be complete. An empty list
        // passes.
        if (!hasCharID) return false;
        if (!hasNRst) return false;
        foreach (GC_Friendinfo element in playerinfoList)
        {
            if (!element.IsInitialized()) return false;
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        hasCharID = false;
        hasNRst = false;
        hasSzName = false;
        // Children are recycled before Clear, because clearing first would drop the only
        // references to them. Null entries are skipped.
        foreach (GC_Friendinfo element in playerinfoList)
        {
            if (element != null)
            {
                element.ResetAndRecycle();
            }
        }
        playerinfo_.Clear();
        this.memoizedSerializedSize = -1;
        // Release comes after every child and flag has been reset, so the object enters the pool
        // empty.
        GameManager.GC_SRS_AddToFoeList_RstPool.Release(this);
    }
    public const int CharIDFieldNumber = 1;
    private bool hasCharID;
    private long CharID_;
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
    public const int nRstFieldNumber = 2;
    private bool hasNRst;
    private int nRst_;
    public bool HasNRst
    {
        get { return hasNRst; }
    }
    public int NRst
    {
        get { return nRst_; }
        set { SetNRst(value); }
    }
    public void SetNRst(int value)
    {
        hasNRst = true;
        nRst_ = value;
    }
    public const int szNameFieldNumber = 3;
    private bool hasSzName;
    /// <summary>
    /// Starts as ByteString.Empty, so the getter returns an empty value, not null, when the field
    /// was never set.
    /// </summary>
    private global::Google.ProtocolBuffers.ByteString szName_ = global::Google.ProtocolBuffers.ByteString.Empty;
    public bool HasSzName
    {
        get { return hasSzName; }
    }
    public global::Google.ProtocolBuffers.ByteString SzName
    {
        get { return szName_; }
        set { SetSzName(value); }
    }
    public void SetSzName(global::Google.ProtocolBuffers.ByteString value)
    {
        hasSzName = true;
        szName_ = value;
    }
    public const int playerinfoFieldNumber = 4;
    /// <summary>
    /// GetPlayerinfo indexes this list directly, so an index outside 0 to playerinfoCount - 1
    /// throws.
    /// </summary>
    private System.Collections.Generic.IList<GC_Friendinfo> playerinfo_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<GC_Friendinfo>();
    public System.Collections.Generic.IList<GC_Friendinfo> playerinfoList
    {
        get { return playerinfo_; }
    }
    public int playerinfoCount
    {
        get { return playerinfo_.Count; }
    }
    public GC_Friendinfo GetPlayerinfo(int index)
    {
        return playerinfo_[index];
    }
    public void AddPlayerinfo(GC_Friendinfo value)
    {
        playerinfo_.Add(value);
    }
    /// <summary>
    /// Same cache rule as the scalars: -1 until SerializedSize runs, and reset only when the object
    /// is recycled.
    /// </summary>
    private int memoizedSerializedSize = -1;
}

/// <summary>
/// Message with a required CharID as field 1 and a repeated list of nested GC_Friendinfo messages
/// as field 2.
/// </summary>
[System.Serializable]
public class GC_SRS_OnLineBrost : PacketDistributed
{

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasCharID)
        {
            size += CodedOutputStream.ComputeInt64Size(1, CharID);
        }
        // List entries are sized as tag plus length prefix plus body. For example, three 10-byte
        // entries add 3 × (1 + 1 + 10) = 36 bytes.
        foreach (GC_Friendinfo element in playerinfoList)
        {
            int s = element.SerializedSize();
            size += CodedOutputStream.ComputeTagSize(2) + CodedOutputStream.ComputeRawVarint32Size((uint)s) + s;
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
        // Writing follows the same tag, length, body sequence that SerializedSize counted, in list
        // order.
        foreach (GC_Friendinfo element in playerinfoList)
        {
            output.WriteTag(2, WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)element.SerializedSize());
            element.WriteTo(output);
        }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_SRS_OnLineBrost _product = (GC_SRS_OnLineBrost)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            // 8 is the varint CharID. 18 is 2 << 3 | 2, field 2 with the length-delimited wire
            // type, and it appears once per list entry.
            switch (tag)
            {
                case 0:
                    return _product;
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        _product.CharID = input.ReadInt64();
                        break;
                    }
                case 18:
                    {
                        // Each tag-18 entry is decoded into its own freshly created GC_Friendinfo
                        // and appended.
                        GC_Friendinfo obj = (GC_Friendinfo)PacketDistributed.CreatePacket(MessageID.PACKET_GC_FRIENDINFO);
                        input.ReadMessage(obj);
                        _product.AddPlayerinfo(obj);
                        break;
                    }
            }
        }
    }
    public override bool IsInitialized()
    {
        if (!hasCharID) return false;
        foreach (GC_Friendinfo element in playerinfoList)
        {
            if (!element.IsInitialized()) return false;
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        hasCharID = false;
        // Each child is reset and recycled before the list is cleared, and the parent is released
        // last.
        foreach (GC_Friendinfo element in playerinfoList)
        {
            if (element != null)
            {
                element.ResetAndRecycle();
            }
        }
        playerinfo_.Clear();
        this.memoizedSerializedSize = -1;
        GameManager.GC_SRS_OnLineBrostPool.Release(this);
    }
    public const int CharIDFieldNumber = 1;
    private bool hasCharID;
    private long CharID_;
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
    public const int playerinfoFieldNumber = 2;
    private System.Collections.Generic.IList<GC_Friendinfo> playerinfo_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<GC_Friendinfo>();
    public System.Collections.Generic.IList<GC_Friendinfo> playerinfoList
    {
        get { return playerinfo_; }
    }
    public int playerinfoCount
    {
        get { return playerinfo_.Count; }
    }
    public GC_Friendinfo GetPlayerinfo(int index)
    {
        return playerinfo_[index];
    }
    public void AddPlayerinfo(GC_Friendinfo value)
    {
        playerinfo_.Add(value);
    }
    private int memoizedSerializedSize = -1;
}

/// <summary>
/// Same layout as the message above under other names: a required NCharID as field 1 and repeated
/// GC_Friendinfo entries in nFriendInfoList as field 2.
/// </summary>
[System.Serializable]
public class GC_SRS_AskAllFoes : PacketDistributed
{

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNCharID)
        {
            size += CodedOutputStream.ComputeInt64Size(1, NCharID);
        }
        // An empty list adds 0 bytes, which leaves only the NCharID field, if it is set.
        foreach (GC_Friendinfo element in nFriendInfoList)
        {
            int s = element.SerializedSize();
            size += CodedOutputStream.ComputeTagSize(2) + CodedOutputStream.ComputeRawVarint32Size((uint)s) + s;
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output)
    {
        int _ = SerializedSize();
        if (HasNCharID)
        {
            output.WriteInt64(1, NCharID);
        }
        foreach (GC_Friendinfo element in nFriendInfoList)
        {
            output.WriteTag(2, WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)element.SerializedSize());
            element.WriteTo(output);
        }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_SRS_AskAllFoes _product = (GC_SRS_AskAllFoes)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return _product;
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        _product.NCharID = input.ReadInt64();
                        break;
                    }
                case 18:
                    {
                        // A fresh element is obtained for each occurrence and appended through
                        // AddNFriendInfo, which keeps stream order.
                        GC_Friendinfo obj = (GC_Friendinfo)PacketDistributed.CreatePacket(MessageID.PACKET_GC_FRIENDINFO);
                        input.ReadMessage(obj);
                        _product.AddNFriendInfo(obj);
                        break;
                    }
            }
        }
    }
    public override bool IsInitialized()
    {
        if (!hasNCharID) return false;
        // Returns false as soon as one nested entry is incomplete; entries after it are not
        // checked.
        foreach (GC_Friendinfo element in nFriendInfoList)
        {
            if (!element.IsInitialized()) return false;
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        hasNCharID = false;
        foreach (GC_Friendinfo element in nFriendInfoList)
        {
            if (element != null)
            {
                element.ResetAndRecycle();
            }
        }
        // Clear runs after the loop, so every child is recycled first.
        nFriendInfo_.Clear();
        this.memoizedSerializedSize = -1;
        GameManager.GC_SRS_AskAllFoesPool.Release(this);
    }
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private long nCharID_;
    public bool HasNCharID
    {
        get { return hasNCharID; }
    }
    public long NCharID
    {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }
    public void SetNCharID(long value)
    {
        hasNCharID = true;
        nCharID_ = value;
    }
    public const int nFriendInfoFieldNumber = 2;
    private System.Collections.Generic.IList<GC_Friendinfo> nFriendInfo_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<GC_Friendinfo>();
    public System.Collections.Generic.IList<GC_Friendinfo> nFriendInfoList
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
    private int memoizedSerializedSize = -1;
}

/// <summary>
/// Two-field message: NCharID, a required int64 as field 1, and Num, a required int32 as field 2.
/// </summary>
[System.Serializable]
public class GC_SRS_UpdataGress : PacketDistributed
{

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        // Example: NCharID 1000 and Num 3 give (1 + 2) + (1 + 1) = 5 bytes, since 1000 needs a
        // two-byte varint.
        if (HasNCharID)
        {
            size += CodedOutputStream.ComputeInt64Size(1, NCharID);
        }
        if (HasNum)
        {
            size += CodedOutputStream.ComputeInt32Size(2, Num);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output)
    {
        int _ = SerializedSize();
        if (HasNCharID)
        {
            output.WriteInt64(1, NCharID);
        }
        if (HasNum)
        {
            output.WriteInt32(2, Num);
        }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_SRS_UpdataGress _product = (GC_SRS_UpdataGress)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            // 8 and 16 are fields 1 and 2 with varint wire type; 0 ends decoding.
            switch (tag)
            {
                case 0:
                    return _product;
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        _product.NCharID = input.ReadInt64();
                        break;
                    }
                case 16:
                    {
                        _product.Num = input.ReadInt32();
                        break;
                    }
            }
        }
    }
    public override bool IsInitialized()
    {
        if (!hasNCharID) return false;
        // Both fields must have been set.
        if (!hasNum) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        hasNCharID = false;
        hasNum = false;
        this.memoizedSerializedSize = -1;
        // Flags and the cached size are cleared before the object goes back to the pool.
        GameManager.GC_SRS_UpdataGressPool.Release(this);
    }
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private long nCharID_;
    public bool HasNCharID
    {
        get { return hasNCharID; }
    }
    public long NCharID
    {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }
    public void SetNCharID(long value)
    {
        hasNCharID = true;
        nCharID_ = value;
    }
    public const int numFieldNumber = 2;
    private bool hasNum;
    private int num_;
    public bool HasNum
    {
        get { return hasNum; }
    }
    public int Num
    {
        get { return num_; }
        set { SetNum(value); }
    }
    public void SetNum(int value)
    {
        hasNum = true;
        num_ = value;
    }
    /// <summary>
    /// -1 until the first SerializedSize call; ResetAndRecycle puts it back to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
}
