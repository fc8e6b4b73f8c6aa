/*
 * Encodes and decodes a request with two fields: a signed type (field 1) and an unsigned index
 * (field 2), each tracked by a presence flag. SerializedSize caches the byte count, and WriteTo
 * emits the flagged fields in field order. MergeFrom reads tags until 0. IsInitialized demands
 * both fields. ResetAndRecycle clears the flags and the cache, then releases the object to
 * GameManager's pool.
 */
using System;
using UnityEngine;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

[System.Serializable]
public class CG_ReqGrowReward  : PacketDistributed
{

    #region Enums
    /// <summary>
    /// Type is stored as a plain int, so nothing here ties it to these two values.
    /// </summary>
    public enum GrowRewardType
    {
        One = 0,
        All = 1,
    }

    #endregion

    #region Properties
    public const int typeFieldNumber = 1;
    private bool hasType;
    private int type_ = 0;

    public bool HasType
    {
        get { return hasType; }
    }

    public int Type
    {
        get { return type_; }
        set { this.SetType(value); }
    }

    public void SetType(int value)
    {
        hasType = true;
        type_ = value;
    }

    public const int indexFieldNumber = 2;
    private bool hasIndex;
    /// <summary>
    /// This is unsigned and is encoded with the UInt32 helpers, so there are no negative values and
    /// no ten-byte sign extension.
    /// </summary>
    private uint index_;

    public bool HasIndex
    {
        get { return hasIndex; }
    }

    public uint Index
    {
        get { return index_; }
        set { this.SetIndex(value); }
    }

    public void SetIndex(uint value)
    {
        hasIndex = true;
        index_ = value;
    }
    #endregion

    int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int _size = memoizedSerializedSize;
        if (_size != -1)
            return _size;

        _size = 0;
        if (HasType)
        {
            _size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
        if (HasIndex)
        {
            // Index 5 adds 2 bytes (tag plus one varint byte), and Index 200 adds 3.
            _size += pb::CodedOutputStream.ComputeUInt32Size(2, Index);
        }

        memoizedSerializedSize = _size;
        return _size;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int _size = SerializedSize();
        if (HasType)
        {
            output.WriteInt32(1, Type);
        }
        if (HasIndex)
        {
            output.WriteUInt32(2, Index);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        CG_ReqGrowReward packetCG_ReqGrowReward = (CG_ReqGrowReward)_base;
        
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0:
                    return packetCG_ReqGrowReward;
                default:
                {
                    break;
                }
                // Tag 8 is field 1 and tag 16 is field 2, both with varint wire type.
                case 8:
                {
                    packetCG_ReqGrowReward.Type = input.ReadInt32();
                    break;
                }
                case 16:
                {
                    packetCG_ReqGrowReward.Index = input.ReadUInt32();
                    break;
                }
            }
        }
    }

    public override bool IsInitialized()
    {
        // Both fields are required, so a packet missing either one fails.
        if (!hasType) return false;
        if (!hasIndex) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        // The flags drop but type_ and index_ keep their numbers. The next user must set both
        // again for IsInitialized to pass.
        hasType = false;
        hasIndex = false;
        memoizedSerializedSize = -1;
        GameManager.CG_ReqGrowRewardPool.Release(this);
    }
}
