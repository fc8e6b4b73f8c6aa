/*
 * Holds a chat room message with a required type (field 1) and eight optional fields. These are a
 * room type, a 64-bit id, two raw byte names and four ints, numbered 2 to 9. Setters raise a
 * presence flag per field. SerializedSize, WriteTo and MergeFrom handle only flagged fields and
 * share one tag layout, with the names as length-delimited bytes and the rest as varints.
 * ResetAndRecycle clears all flags and the cached size, then returns the object to GameManager's
 * pool.
 */
using System;
using UnityEngine;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

[System.Serializable]
public class GC_ChatRoom  : PacketDistributed
{
    #region Enums
    /// <summary>
    /// NType is a plain int checked against none of these. Numbers from 7 upward differ from
    /// CG_ChatRoom.TYPE: here 7 is REFUSE_JOIN and 8 is NOTICE, while CG_ChatRoom uses 7 for
    /// ACCEPT_JOIN and 8 for GET_MEMBERS.
    /// </summary>
    public enum TYPE {
        INVALID = 0,
        CREATE_ROOM = 1,
        JOIN_ROOM = 2,
        QUIT_ROOM = 3,
        OPEN_SPEAKER = 4,
        CLOSE_SPEAKER = 5,
        INVITE_JOIN = 6,
        REFUSE_JOIN = 7,
        NOTICE = 8,
        SET_ANCHOR = 9,
        KICK_ANCHOR = 10,
    }

    /// <summary>
    /// NRoomType is a plain int, and this class never converts it to these names.
    /// </summary>
    public enum ChatRoomType {
        CHAT_ROOM_TYPE_GROUP = 1,
        CHAT_ROOM_TYPE_TONG = 2,
    }

    /// <summary>
    /// No field in this class is typed with this enum.
    /// </summary>
    public enum RoleType {
        ANCHOR = 1,
        AUDIENCE = 2,
    }
    #endregion
    
    #region Properties
    public const int nTypeFieldNumber = 1;
    private bool hasNType;
    private int nType_ = 0;
    
    public bool HasNType
    {
        get { return hasNType; }
    }
    
    public int NType
    {
        get { return nType_; }
        set { this.SetNType(value); }
    }
    
    public void SetNType(int value) {
        hasNType = true;
        nType_ = value;
    }
    
    public const int nRoomTypeFieldNumber = 2;
    private bool hasNRoomType;
    private int nRoomType_ = 0;
    
    public bool HasNRoomType
    {
        get { return hasNRoomType; }
    }
    
    public int NRoomType
    {
        get { return nRoomType_; }
        set { this.SetNRoomType(value);}
    }
    
    public void SetNRoomType(int value) {
        hasNRoomType = true;
        nRoomType_ = value;
    }
    
    public const int nCharIDFieldNumber = 3;
    private bool hasNCharID;
    private long nCharID_ = 0;
    
    public bool HasNCharID
    {
        get { return hasNCharID; }
    }
    
    public long NCharID
    {
        get { return nCharID_; }
        set { this.SetNCharID(value); }
    }
    
    public void SetNCharID(long value) {
        hasNCharID = true;
        nCharID_ = value;
    }
    
    public const int nCharName1FieldNumber = 4;
    private bool hasNCharName1;
    /// <summary>
    /// The default is ByteString.Empty, so reading the property before any set yields zero bytes,
    /// not null.
    /// </summary>
    private ByteString nCharName1_ = ByteString.Empty;
    
    public bool HasNCharName1
    {
        get { return hasNCharName1; }
    }
    
    /// <summary>
    /// This holds raw bytes. The class applies no text encoding, so turning them into a string is
    /// up to the caller.
    /// </summary>
    public ByteString NCharName1
    {
        get { return nCharName1_; }
        set { this.SetNCharName1(value);}
    }
    
    public void SetNCharName1(ByteString value) {
        hasNCharName1 = true;
        nCharName1_ = value;
    }
    
    public const int nCharName2FieldNumber = 5;
    private bool hasNCharName2;
    private ByteString nCharName2_ = ByteString.Empty;
    
    public bool HasNCharName2
    {
        get { return hasNCharName2; }
    }
    
    public ByteString NCharName2
    {
        get { return nCharName2_; }
        set { this.SetNCharName2(value); }
    }
    
    public void SetNCharName2(ByteString value) {
        hasNCharName2 = true;
        nCharName2_ = value;
    }
    
    public const int nData1FieldNumber = 6;
    private bool hasNData1;
    private int nData1_ = 0;
    
    public bool HasNData1
    {
        get { return hasNData1; }
    }
    
    public int NData1
    {
        get { return nData1_; }
        set { this.SetNData1(value); }
    }
    
    public void SetNData1(int value) {
        hasNData1 = true;
        nData1_ = value;
    }
    
    public const int nData2FieldNumber = 7;
    private bool hasNData2;
    private int nData2_ = 0;
    
    public bool HasNData2
    {
        get { return hasNData2; }
    }
    
    public int NData2
    {
        get { return nData2_; }
        set { this.SetNData2(value); }
    }
    
    public void SetNData2(int value) {
        hasNData2 = true;
        nData2_ = value;
    }
    
    public const int nData3FieldNumber = 8;
    private bool hasNData3;
    private int nData3_ = 0;
    
    public bool HasNData3
    {
        get { return hasNData3; }
    }
    
    public int NData3
    {
        get { return nData3_; }
        set { this.SetNData3(value);}
    }
    
    public void SetNData3(int value) {
        hasNData3 = true;
        nData3_ = value;
    }
    
    public const int nData4FieldNumber = 9;
    private bool hasNData4;
    private int nData4_ = 0;

    public bool HasNData4
    {
        get { return hasNData4; }
    }

    public int NData4
    {
        get { return nData4_; }
        set { this.SetNData4(value); }
    }
    
    public void SetNData4(int value) {
        hasNData4 = true;
        nData4_ = value;
    }
    #endregion
    
    /// <summary>
    /// -1 means not computed. The cache is reset only in ResetAndRecycle, so the count reflects the
    /// fields at the first call after a reset.
    /// </summary>
    int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int _size = memoizedSerializedSize;
        if (_size != -1)
            return _size;

        _size = 0;
        if (HasNType) {
            _size += pb::CodedOutputStream.ComputeInt32Size(1, NType);
        }
        if (HasNRoomType) {
            _size += pb::CodedOutputStream.ComputeInt32Size(2, NRoomType);
        }
        if (HasNCharID) {
            _size += pb::CodedOutputStream.ComputeInt64Size(3, NCharID);
        }
        if (HasNCharName1) {
            // A bytes field costs a tag byte, a varint length and the bytes. A 6-byte name adds 1
            // + 1 + 6 = 8.
            _size += pb::CodedOutputStream.ComputeBytesSize(4, NCharName1);
        }
        if (HasNCharName2) {
            _size += pb::CodedOutputStream.ComputeBytesSize(5, NCharName2);
        }
        if (HasNData1) {
            _size += pb::CodedOutputStream.ComputeInt32Size(6, NData1);
        }
        if (HasNData2) {
            _size += pb::CodedOutputStream.ComputeInt32Size(7, NData2);
        }
        if (HasNData3) {
            _size += pb::CodedOutputStream.ComputeInt32Size(8, NData3);
        }
        if (HasNData4) {
            _size += pb::CodedOutputStream.ComputeInt32Size(9, NData4);
        }

        memoizedSerializedSize = _size;
        return _size;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int _size = SerializedSize();
        // Fields are written in field-number order and only when flagged, the same set
        // SerializedSize counted.
        if (HasNType)
        {
            output.WriteInt32(1, NType);
        }
        if (HasNRoomType)
        {
            output.WriteInt32(2, NRoomType);
        }
        if (HasNCharID)
        {
            output.WriteInt64(3, NCharID);
        }
        if (HasNCharName1)
        {
            output.WriteBytes(4, NCharName1);
        }
        if (HasNCharName2)
        {
            output.WriteBytes(5, NCharName2);
        }
        if (HasNData1)
        {
            output.WriteInt32(6, NData1);
        }
        if (HasNData2)
        {
            output.WriteInt32(7, NData2);
        }
        if (HasNData3)
        {
            output.WriteInt32(8, NData3);
        }
        if (HasNData4)
        {
            output.WriteInt32(9, NData4);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        GC_ChatRoom packetGC_ChatRoom = (GC_ChatRoom)_base;
        
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag) {
                // ReadTag yields 0 at end of input, which ends the loop and returns the filled
                // packet.
                case 0:
                    return packetGC_ChatRoom;
                default:
                {
                    break;
                }
                // Tags 8, 16 and 24 are fields 1 to 3 as varints. NCharID is read as a 64-bit
                // varint.
                case 8:
                {
                    packetGC_ChatRoom.NType = input.ReadInt32();
                    break;
                }
                case 16:
                {
                    packetGC_ChatRoom.NRoomType = input.ReadInt32();
                    break;
                }
                case 24:
                {
                    packetGC_ChatRoom.NCharID = input.ReadInt64();
                    break;
                }
                // 34 = 4 << 3 | 2 and 42 = 5 << 3 | 2 mark the two length-delimited name fields.
                case 34:
                {
                    packetGC_ChatRoom.NCharName1 = input.ReadBytes();
                    break;
                }
                case 42:
                {
                    packetGC_ChatRoom.NCharName2 = input.ReadBytes();
                    break;
                }
                // Tags 48, 56, 64 and 72 are fields 6 to 9 as varints.
                case 48:
                {
                    packetGC_ChatRoom.NData1 = input.ReadInt32();
                    break;
                }
                case 56:
                {
                    packetGC_ChatRoom.NData2 = input.ReadInt32();
                    break;
                }
                case 64:
                {
                    packetGC_ChatRoom.NData3 = input.ReadInt32();
                    break;
                }
                case 72:
                {
                    packetGC_ChatRoom.NData4 = input.ReadInt32();
                    break;
                }
            }
        }
    }

    public override bool IsInitialized()
    {
        // Only the type is required. Every other field may be absent.
        if (!hasNType) return false;

        return true;
    }

    public override void ResetAndRecycle()
    {
        // Only flags are cleared, so both names keep their old ByteString until set again, yet
        // they count as absent.
        hasNType = false;
        hasNRoomType = false;
        hasNCharID = false;
        hasNCharName1 = false;
        hasNCharName2 = false;
        hasNData1 = false;
        hasNData2 = false;
        hasNData3 = false;
        hasNData4 = false;
        memoizedSerializedSize = -1;
        GameManager.GC_ChatRoomPool.Release(this);
    }
}
