/*
 * Holds a chat room request made of a required int type, an optional 64-bit id and four optional
 * int fields, numbered 1 to 6. Each field has a presence flag that its setter raises.
 * SerializedSize, WriteTo and MergeFrom encode or decode only the fields whose flags are set, and
 * they use one shared tag layout. IsInitialized requires only the type. ResetAndRecycle lowers
 * every flag, drops the cached size and returns the object to GameManager's pool.
 */
using System;
using UnityEngine;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

[System.Serializable]
public class CG_ChatRoom  : PacketDistributed
{
    #region Enums
    /// <summary>
    /// NType is a plain int, and nothing in this class checks it against these names. Here 7 means
    /// ACCEPT_JOIN, while GC_ChatRoom.TYPE uses 7 for REFUSE_JOIN and 8 for NOTICE, so the same
    /// number means different things in the two directions.
    /// </summary>
    public enum TYPE {
        INVALID = 0,
        CREATE_ROOM = 1,
        JOIN_ROOM = 2,
        QUIT_ROOM = 3,
        OPEN_SPEAKER = 4,
        CLOSE_SPEAKER = 5,
        INVITE_JOIN = 6,
        ACCEPT_JOIN = 7,
        GET_MEMBERS = 8,
        REFUSE_JOIN = 9,
    }

    /// <summary>
    /// No field or method in this class refers to this enum.
    /// </summary>
    public enum ChatRoomType {
        CHAT_ROOM_TYPE_GROUP = 1,
        CHAT_ROOM_TYPE_TONG = 2,
    }
    #endregion
    
    #region Properties
    /// <summary>
    /// Field numbers 1 to 6 follow declaration order and fix the wire tags. Every field here is a
    /// varint, so its tag is the field number times 8.
    /// </summary>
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
    
    public const int nCharIDFieldNumber = 2;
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
    
    public const int nData1FieldNumber = 3;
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
    
    public const int nData2FieldNumber = 4;
    private bool hasNData2;
    private int nData2_ = 0;
    
    public bool HasNData2
    {
        get { return hasNData2; }
    }
    
    public int NData2
    {
        get { return nData2_; }
        set { this.SetNData2(value);}
    }
    
    public void SetNData2(int value) {
        hasNData2 = true;
        nData2_ = value;
    }
    
    public const int nData3FieldNumber = 5;
    private bool hasNData3;
    private int nData3_ = 0;
    
    public bool HasNData3
    {
        get { return hasNData3; }
    }
    
    public int NData3
    {
        get { return nData3_; }
        set { this.SetNData3(value); }
    }
    
    public void SetNData3(int value) {
        hasNData3 = true;
        nData3_ = value;
    }
    
    public const int nData4FieldNumber = 6;
    private bool hasNData4;
    private int nData4_ = 0;
    
    public bool HasNData4
    {
        get { return hasNData4; }
    }
    
    public int NData4
    {
        get { return nData4_; }
        set { this.SetNData4(value);}
    }
    
    public void SetNData4(int value) {
        hasNData4 = true;
        nData4_ = value;
    }
    #endregion

    /// <summary>
    /// -1 means not computed. The cache is reset only in ResetAndRecycle, so the size reflects the
    /// fields as they stood at the first call after a reset.
    /// </summary>
    int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int _size = memoizedSerializedSize;
        if (_size != -1)
            return _size;

        _size = 0;
        if (HasNType) {
            // ComputeInt32Size counts a negative int as a ten-byte varint. So NType = 2 adds 2
            // bytes, and NType = -1 adds 11.
            _size += pb::CodedOutputStream.ComputeInt32Size(1, NType);
        }
        if (HasNCharID) {
            _size += pb::CodedOutputStream.ComputeInt64Size(2, NCharID);
        }
        if (HasNData1) {
            _size += pb::CodedOutputStream.ComputeInt32Size(3, NData1);
        }
        if (HasNData2) {
            _size += pb::CodedOutputStream.ComputeInt32Size(4, NData2);
        }
        if (HasNData3) {
            _size += pb::CodedOutputStream.ComputeInt32Size(5, NData3);
        }
        if (HasNData4) {
            _size += pb::CodedOutputStream.ComputeInt32Size(6, NData4);
        }

        memoizedSerializedSize = _size;
        return _size;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int _size = SerializedSize();
        // Fields go out in field-number order and only when flagged, the same set and order
        // SerializedSize counted.
        if (HasNType)
        {
            output.WriteInt32(1, NType);
        }
        if (HasNCharID)
        {
            output.WriteInt64(2, NCharID);
        }
        if (HasNData1)
        {
            output.WriteInt32(3, NData1);
        }
        if (HasNData2)
        {
            output.WriteInt32(4, NData2);
        }
        if (HasNData3)
        {
            output.WriteInt32(5, NData3);
        }
        if (HasNData4)
        {
            output.WriteInt32(6, NData4);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        CG_ChatRoom packetCG_ChatRoom = (CG_ChatRoom)_base;
        
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag) {
                // ReadTag yields 0 at end of input, which is the only way out of the loop.
                case 0:
                    return packetCG_ChatRoom;
                default:
                {
                    break;
                }
                // Tags 8, 16, 24, 32, 40 and 48 are fields 1 to 6 with varint wire type. For
                // example, 24 = 3 << 3 selects NData1.
                case 8:
                {
                    packetCG_ChatRoom.NType = input.ReadInt32();
                    break;
                }
                case 16:
                {
                    packetCG_ChatRoom.NCharID = input.ReadInt64();
                    break;
                }
                case 24:
                {
                    packetCG_ChatRoom.NData1 = input.ReadInt32();
                    break;
                }
                case 32:
                {
                    packetCG_ChatRoom.NData2 = input.ReadInt32();
                    break;
                }
                case 40:
                {
                    packetCG_ChatRoom.NData3 = input.ReadInt32();
                    break;
                }
                case 48:
                {
                    packetCG_ChatRoom.NData4 = input.ReadInt32();
                    break;
                }
            }
        }
    }

    public override bool IsInitialized()
    {
        // Only the type is required, so a packet with NType alone set passes.
        if (!hasNType) return false;

        return true;
    }

    public override void ResetAndRecycle()
    {
        // Only flags are cleared, and the stored numbers remain until overwritten. A reused object
        // still reports those fields as absent.
        hasNType = false;
        hasNCharID = false;
        hasNData1 = false;
        hasNData2 = false;
        hasNData3 = false;
        hasNData4 = false;
        memoizedSerializedSize = -1;
        // Releasing to the pool is the last step, after all state has been reset.
        GameManager.CG_ChatRoomPool.Release(this);
    }
}
