/*
 * Defines a chat room member record and a list message that holds such members together with a
 * room type. ChatRoomMember holds a required 64-bit character ID plus optional name bytes and six
 * uint fields. GC_ChatRoomMemberList writes each member as a length-prefixed nested message under
 * field 1. Serializing the list asks each member for its size first, so member sizes are cached
 * before any bytes are written, and parsing builds a new ChatRoomMember for each entry and appends
 * it. Recycling the list clears every member's flags, empties the list and returns the list object
 * to its pool.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers.Collections;
using pb = Google.ProtocolBuffers;
using pbc = Google.ProtocolBuffers.Collections;
using pbd = Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

/// <summary>
/// Each field pairs a has-flag with a stored value; a setter raises the flag, and only flagged
/// fields are counted and written.
/// </summary>
[global::System.Serializable]
public class ChatRoomMember : PacketDistributed
{

    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private ulong nCharID_;

    public const int nCharNameFieldNumber = 2;
    private bool hasNCharName;
    /// <summary>
    /// Starts as the empty ByteString so the getter does not return null before a name is set; the
    /// bytes are passed through here without any text decoding.
    /// </summary>
    private pb::ByteString nCharName_ = pb::ByteString.Empty;

    public const int nOnlineFieldNumber = 3;
    private bool hasNOnline;
    private uint nOnline_;

    public const int nSpeakerOnFieldNumber = 4;
    private bool hasNSpeakerOn;
    private uint nSpeakerOn_;

    public const int nIconIdFieldNumber = 5;
    private bool hasNIconId;
    private uint nIconId_;

    public const int nLevelFieldNumber = 6;
    private bool hasNLevel;
    private uint nLevel_;

    public const int nInRoomFieldNumber = 7;
    private bool hasNInRoom;
    private uint nInRoom_;

    public const int nTimeFieldNumber = 8;
    private bool hasNTime;
    private uint nTime_;

    /// <summary>
    /// Minus one means not computed; SerializedSize stores its result here and ResetAndRecycle puts
    /// minus one back.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public ChatRoomMember()
    {
    }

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
    public bool HasNCharName
    {
        get { return hasNCharName; }
    }
    public pb::ByteString NCharName
    {
        get { return nCharName_; }
        set { SetNCharName(value); }
    }
    public void SetNCharName(pb::ByteString value)
    {
        hasNCharName = true;
        nCharName_ = value;
    }

    public bool HasNOnline
    {
        get { return hasNOnline; }
    }
    public uint NOnline
    {
        get { return nOnline_; }
        set { SetNOnline(value); }
    }
    public void SetNOnline(uint value)
    {
        hasNOnline = true;
        nOnline_ = value;
    }

    public bool HasNSpeakerOn
    {
        get { return hasNSpeakerOn; }
    }
    public uint NSpeakerOn
    {
        get { return nSpeakerOn_; }
        set { SetNSpeakerOn(value); }
    }
    public void SetNSpeakerOn(uint value)
    {
        hasNSpeakerOn = true;
        nSpeakerOn_ = value;
    }

    public bool HasNIconId
    {
        get { return hasNIconId; }
    }
    public uint NIconId
    {
        get { return nIconId_; }
        set { SetNIconId(value); }
    }
    public void SetNIconId(uint value)
    {
        hasNIconId = true;
        nIconId_ = value;
    }

    public bool HasNLevel
    {
        get { return hasNLevel; }
    }
    public uint NLevel
    {
        get { return nLevel_; }
        set { SetNLevel(value); }
    }
    public void SetNLevel(uint value)
    {
        hasNLevel = true;
        nLevel_ = value;
    }

    public bool HasNInRoom
    {
        get { return hasNInRoom; }
    }
    public uint NInRoom
    {
        get { return nInRoom_; }
        set { SetNInRoom(value); }
    }
    public void SetNInRoom(uint value)
    {
        hasNInRoom = true;
        nInRoom_ = value;
    }

    public bool HasNTime
    {
        get { return hasNTime; }
    }
    public uint NTime
    {
        get { return nTime_; }
        set { SetNTime(value); }
    }
    public void SetNTime(uint value)
    {
        hasNTime = true;
        nTime_ = value;
    }

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNCharID)
        {
            size += pb::CodedOutputStream.ComputeUInt64Size(1, NCharID);
        }
        if (HasNCharName)
        {
            // A bytes field costs a tag byte, a varint length and the bytes themselves, so a
            // 6-byte name adds 1 + 1 + 6 = 8.
            size += pb::CodedOutputStream.ComputeBytesSize(2, NCharName);
        }
        if (HasNOnline)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(3, NOnline);
        }
        if (HasNSpeakerOn)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(4, NSpeakerOn);
        }
        if (HasNIconId)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(5, NIconId);
        }
        if (HasNLevel)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(6, NLevel);
        }
        if (HasNInRoom)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(7, NInRoom);
        }
        if (HasNTime)
        {
            size += pb::CodedOutputStream.ComputeUInt32Size(8, NTime);
        }
        memoizedSerializedSize = size;

        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        // Fields are written in field-number order, which is the same order SerializedSize counts
        // them in.
        int size = SerializedSize();

        if (HasNCharID)
        {
            output.WriteUInt64(1, NCharID);
        }
        if (HasNCharName)
        {
            output.WriteBytes(2, NCharName);
        }
        if (HasNOnline)
        {
            output.WriteUInt32(3, NOnline);
        }
        if (HasNSpeakerOn)
        {
            output.WriteUInt32(4, NSpeakerOn);
        }
        if (HasNIconId)
        {
            output.WriteUInt32(5, NIconId);
        }
        if (HasNLevel)
        {
            output.WriteUInt32(6, NLevel);
        }
        if (HasNInRoom)
        {
            output.WriteUInt32(7, NInRoom);
        }
        if (HasNTime)
        {
            output.WriteUInt32(8, NTime);
        }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        // The cast requires _base to be a ChatRoomMember or an InvalidCastException is thrown; a
        // value read later for the same field overwrites an earlier one.
        ChatRoomMember _self = (ChatRoomMember)_base;
        while (true)
        {
            // ReadTag returns 0 at the end of the input, which ends the loop and returns the
            // filled instance.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return _self;
                case 8:
                {
                    _self.NCharID = input.ReadUInt64();
                    break;
                }
                // Tag 18 is field 2 with the length-delimited wire type (2 << 3 | 2); the other
                // tags here are varint fields, each eight times its field number.
                case 18:
                {
                    _self.NCharName = input.ReadBytes();
                    break;
                }
                case 24:
                {
                    _self.NOnline = input.ReadUInt32();
                    break;
                }
                case 32:
                {
                    _self.NSpeakerOn = input.ReadUInt32();
                    break;
                }
                case 40:
                {
                    _self.NIconId = input.ReadUInt32();
                    break;
                }
                case 48:
                {
                    _self.NLevel = input.ReadUInt32();
                    break;
                }
                case 56:
                {
                    _self.NInRoom = input.ReadUInt32();
                    break;
                }
                case 64:
                {
                    _self.NTime = input.ReadUInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Only the character ID is required; every other field may be absent.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNCharID) return false;
        return true;
    }

    /// <summary>
    /// Only the has-flags and cached size are cleared; the stored values stay, but they are no
    /// longer written or counted.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNCharID = false;
        hasNCharName = false;
        hasNOnline = false;
        hasNSpeakerOn = false;
        hasNIconId = false;
        hasNLevel = false;
        hasNInRoom = false;
        hasNTime = false;
        memoizedSerializedSize = -1;
    }
}

[global::System.Serializable]
public class GC_ChatRoomMemberList : PacketDistributed
{
    public const int memberFieldNumber = 1;
    private pbc::PopsicleList<ChatRoomMember> member_ = new pbc::PopsicleList<ChatRoomMember>();

    /// <summary>
    /// NRoomType is stored as a plain int, so these names serve only for callers to compare against
    /// or cast to.
    /// </summary>
    public enum ChatRoomType
    {
        CHAT_ROOM_TYPE_GROUP = 1,
        CHAT_ROOM_TYPE_TONG = 2,
    }

    public const int nRoomTypeFieldNumber = 2;
    private bool hasNRoomType;
    /// <summary>
    /// Written as a signed int32 varint, so a negative value takes ten bytes on the wire.
    /// </summary>
    private int nRoomType_;

    private int memoizedSerializedSize = -1;

    public GC_ChatRoomMemberList()
    {
    }
    /// <summary>
    /// Returns the backing list itself, so adding or clearing through it changes this message
    /// directly.
    /// </summary>
    public scg::IList<ChatRoomMember> memberList
    {
        get { return member_; }
    }
    public int memberCount
    {
        get { return member_.Count; }
    }
    public ChatRoomMember GetMember(int index)
    {
        return member_[index];
    }
    public void AddMember(ChatRoomMember value)
    {
        member_.Add(value);
    }

    public bool HasNRoomType
    {
        get { return hasNRoomType; }
    }
    public int NRoomType
    {
        get { return nRoomType_; }
        set { SetNRoomType(value); }
    }
    public void SetNRoomType(int value)
    {
        hasNRoomType = true;
        nRoomType_ = value;
    }

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;

        // Each member costs a field 1 tag, a varint length and its own bytes; a member with only
        // NCharID 7 is 2 bytes, so its entry adds 1 + 1 + 2 = 4.
        foreach (ChatRoomMember element in memberList)
        {
            int memberSize = element.SerializedSize();
            size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)memberSize) + memberSize;
        }
        if (HasNRoomType)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(2, NRoomType);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        // The length prefix must equal the bytes element.WriteTo produces, because a reader uses
        // it to find where the nested member ends.
        foreach (ChatRoomMember element in memberList)
        {
            output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)element.SerializedSize());
            element.WriteTo(output);
        }
        if (HasNRoomType)
        {
            output.WriteInt32(2, NRoomType);
        }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        // Members parsed here are appended to any already in the list, so merging into a non-empty
        // instance adds to it.
        GC_ChatRoomMemberList _self = (GC_ChatRoomMemberList)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return _self;
                // Tag 10 is field 1, length-delimited; ReadMessage fills the fresh member from the
                // nested bytes before it is appended.
                case 10:
                {
                    ChatRoomMember element = new ChatRoomMember();
                    input.ReadMessage(element);
                    _self.AddMember(element);
                    break;
                }
                case 16:
                {
                    _self.NRoomType = input.ReadInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Only members are checked, and each needs its character ID; the room type is optional, and an
    /// empty list passes.
    /// </summary>
    public override bool IsInitialized()
    {
        foreach (ChatRoomMember element in memberList)
        {
            if (!element.IsInitialized())
            {
                return false;
            }
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        // Null entries are skipped so that recycling does not throw if one was added.
        foreach (ChatRoomMember element in memberList)
        {
            if (element != null)
            {
                element.ResetAndRecycle();
            }
        }

        // Members are cleared before pooling so that a reused list does not carry its previous
        // contents.
        memberList.Clear();
        hasNRoomType = false;
        memoizedSerializedSize = -1;
        GameManager.GC_ChatRoomMemberListPool.Release(this);
    }
}
