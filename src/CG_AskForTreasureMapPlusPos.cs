/*
 * Carries one optional 64-bit integer as field 1 and converts it to and from protocol buffer wire
 * format through SerializedSize, WriteTo and MergeFrom. SerializedSize caches its result. WriteTo
 * emits the field only when its presence flag is set. MergeFrom fills the packet passed in until
 * the stream reports tag 0. ResetAndRecycle clears the flag and the cache, then hands the object
 * to GameManager's pool.
 */
using System;
using UnityEngine;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

[System.Serializable]
public class CG_AskForTreasureMapPlusPos  : PacketDistributed
{
    #region Properties
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    /// <summary>
    /// The value counts only while hasNCharID is true, and both the property setter and MergeFrom
    /// raise that flag through SetNCharID.
    /// </summary>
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
    #endregion

    /// <summary>
    /// -1 means the size has not been computed yet. Only ResetAndRecycle clears the cache, so the
    /// first computed size stays in use even if a setter is called later.
    /// </summary>
    int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int _size = memoizedSerializedSize;
        if (_size != -1)
            return _size;

        _size = 0;
        if (HasNCharID) {
            // For example, NCharID = 300 takes one tag byte plus a two-byte varint, which adds 3.
            _size += pb::CodedOutputStream.ComputeInt64Size(1, NCharID);
        }

        memoizedSerializedSize = _size;
        return _size;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int _size = SerializedSize();
        if (HasNCharID)
        {
            output.WriteInt64(1, NCharID);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        CG_AskForTreasureMapPlusPos packetCG_AskForTreasureMapPlusPos = (CG_AskForTreasureMapPlusPos)_base;
        
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0:
                    return packetCG_AskForTreasureMapPlusPos;
                default:
                {
                    break;
                }
                // Tag 8 is field 1 with the varint wire type (1 << 3 | 0).
                case 8:
                {
                    packetCG_AskForTreasureMapPlusPos.NCharID = input.ReadInt64();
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
        // Only the flag is cleared. nCharID_ keeps its old number, but the field counts as absent
        // until it is set again.
        hasNCharID = false;
        memoizedSerializedSize = -1;
        GameManager.CG_AskForTreasureMapPlusPosPool.Release(this);
    }
}
