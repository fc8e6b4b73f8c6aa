/*
 * Holds one city-war rank row: five int fields and a byte-string member name, each with a has-flag
 * raised only by its setter. SerializedSize sums the wire sizes of the flagged fields and caches
 * the total, WriteTo emits them in field-number order, and MergeFrom reads them back into a
 * caller-supplied object. IsInitialized requires all six fields, and ResetAndRecycle clears flags
 * and the cache without passing the object to any pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;

/// <summary>
/// SCityWarRankItem class
/// </summary>
[global::System.Serializable]
public partial class SCityWarRankItem : PacketDistributed
{


    #region Fields
    /// <summary>
    /// 门派头像ID
    /// </summary>
    public const int nHeadIconIDFieldNumber = 1;
    private bool hasNHeadIconID;
    private int nHeadIconID_;

    /// <summary>
    /// 门派等级
    /// </summary>
    public const int nTongMemberLevelFieldNumber = 2;
    private bool hasNTongMemberLevel;
    private int nTongMemberLevel_;

    /// <summary>
    /// 成员名称
    /// </summary>
    public const int szMemberNameFieldNumber = 3;
    private bool hasSzMemberName;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so reading SzMemberName before it is set gives
    /// zero bytes while HasSzMemberName still reports it unset.
    /// </summary>
    private pb::ByteString szMemberName_ = pb::ByteString.Empty;

    /// <summary>
    /// 击杀
    /// </summary>
    public const int nKillNumFieldNumber = 4;
    private bool hasNKillNum;
    private int nKillNum_;

    /// <summary>
    /// 死亡
    /// </summary>
    public const int nDeadNumFieldNumber = 5;
    private bool hasNDeadNum;
    private int nDeadNum_;

    /// <summary>
    /// 占灵石数
    /// </summary>
    public const int nGetFlagNumFieldNumber = 6;
    private bool hasNGetFlagNum;
    private int nGetFlagNum_;
    #endregion

    #region Methods
    /// <summary>
    /// -1 means the size has not been computed; ResetAndRecycle is the only place that puts it
    /// back.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// 门派头像ID
    /// </summary>
    public bool HasNHeadIconID
    {
        get { return hasNHeadIconID; }
    }
    /// <summary>
    /// 门派头像ID
    /// </summary>
    public int NHeadIconID
    {
        get { return nHeadIconID_; }
        set { SetNHeadIconID(value); }
    }
    /// <summary>
    /// 门派头像ID
    /// </summary>
    public void SetNHeadIconID(int value)
    {
        hasNHeadIconID = true;
        nHeadIconID_ = value;
    }

    /// <summary>
    /// 门派等级
    /// </summary>
    public bool HasNTongMemberLevel
    {
        get { return hasNTongMemberLevel; }
    }
    /// <summary>
    /// 门派等级
    /// </summary>
    public int NTongMemberLevel
    {
        get { return nTongMemberLevel_; }
        set { SetNTongMemberLevel(value); }
    }
    /// <summary>
    /// 门派等级
    /// </summary>
    public void SetNTongMemberLevel(int value)
    {
        hasNTongMemberLevel = true;
        nTongMemberLevel_ = value;
    }

    /// <summary>
    /// 成员名称
    /// </summary>
    public bool HasSzMemberName
    {
        get { return hasSzMemberName; }
    }
    /// <summary>
    /// 成员名称
    /// </summary>
    public pb::ByteString SzMemberName
    {
        get { return szMemberName_; }
        set { SetSzMemberName(value); }
    }
    /// <summary>
    /// 成员名称
    /// </summary>
    public void SetSzMemberName(pb::ByteString value)
    {
        // The name is stored as raw bytes; no text encoding is applied in this class.
        hasSzMemberName = true;
        szMemberName_ = value;
    }

    /// <summary>
    /// 击杀
    /// </summary>
    public bool HasNKillNum
    {
        get { return hasNKillNum; }
    }
    /// <summary>
    /// 击杀
    /// </summary>
    public int NKillNum
    {
        get { return nKillNum_; }
        set { SetNKillNum(value); }
    }
    /// <summary>
    /// 击杀
    /// </summary>
    public void SetNKillNum(int value)
    {
        hasNKillNum = true;
        nKillNum_ = value;
    }

    /// <summary>
    /// 死亡
    /// </summary>
    public bool HasNDeadNum
    {
        get { return hasNDeadNum; }
    }
    /// <summary>
    /// 死亡
    /// </summary>
    public int NDeadNum
    {
        get { return nDeadNum_; }
        set { SetNDeadNum(value); }
    }
    /// <summary>
    /// 死亡
    /// </summary>
    public void SetNDeadNum(int value)
    {
        hasNDeadNum = true;
        nDeadNum_ = value;
    }

    /// <summary>
    /// 占灵石数
    /// </summary>
    public bool HasNGetFlagNum
    {
        get { return hasNGetFlagNum; }
    }
    /// <summary>
    /// 占灵石数
    /// </summary>
    public int NGetFlagNum
    {
        get { return nGetFlagNum_; }
        set { SetNGetFlagNum(value); }
    }
    /// <summary>
    /// 占灵石数
    /// </summary>
    public void SetNGetFlagNum(int value)
    {
        hasNGetFlagNum = true;
        nGetFlagNum_ = value;
    }

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNHeadIconID)
        {
            // Each int field costs its tag byte plus a varint: NHeadIconID 5 adds 2 bytes, 1000
            // adds 3, and any negative value adds 11.
            size += pb::CodedOutputStream.ComputeInt32Size(1, NHeadIconID);
        }

        if (HasNTongMemberLevel)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(2, NTongMemberLevel);
        }

        if (HasSzMemberName)
        {
            // Tag + length varint + bytes: a 12-byte name adds 1 + 1 + 12 = 14; an empty name that
            // is flagged still adds 2.
            size += pb::CodedOutputStream.ComputeBytesSize(3, SzMemberName);
        }

        if (HasNKillNum)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(4, NKillNum);
        }

        if (HasNDeadNum)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(5, NDeadNum);
        }

        if (HasNGetFlagNum)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(6, NGetFlagNum);
        }

        // With no flags set the cached size is 0 and WriteTo writes nothing.
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        // Fills the size cache; the write order below, fields 1 to 6, matches the order summed in
        // SerializedSize.
        int size = SerializedSize();
        if (HasNHeadIconID)
        {
            output.WriteInt32(1, NHeadIconID);
        }

        if (HasNTongMemberLevel)
        {
            output.WriteInt32(2, NTongMemberLevel);
        }

        if (HasSzMemberName)
        {
            output.WriteBytes(3, SzMemberName);
        }

        if (HasNKillNum)
        {
            output.WriteInt32(4, NKillNum);
        }

        if (HasNDeadNum)
        {
            output.WriteInt32(5, NDeadNum);
        }

        if (HasNGetFlagNum)
        {
            output.WriteInt32(6, NGetFlagNum);
        }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        // Writes into the passed object; fields missing from the input keep earlier values, and a
        // repeated tag overwrites with the last value read.
        SCityWarRankItem result = (SCityWarRankItem) _base;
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


                // Varint fields use tag field << 3: field 1 gives 8, 2 gives 16, 4 gives 32, 5
                // gives 40 and 6 gives 48.
                case 8:
                {
                    result.NHeadIconID = input.ReadInt32();

                    break;
                }


                case 16:
                {
                    result.NTongMemberLevel = input.ReadInt32();

                    break;
                }


                // Field 3 is length-delimited (wire type 2), so its tag is 3 << 3 | 2 = 26.
                case 26:
                {
                    result.SzMemberName = input.ReadBytes();

                    break;
                }


                case 32:
                {
                    result.NKillNum = input.ReadInt32();

                    break;
                }


                case 40:
                {
                    result.NDeadNum = input.ReadInt32();

                    break;
                }


                case 48:
                {
                    result.NGetFlagNum = input.ReadInt32();

                    break;
                }
            }
        }
    }


    #region IPacketDistributed Members

    public override bool IsInitialized()
    {
        // All six fields are required, so a row with any counter never set, even one whose value
        // would be 0, fails.
        if (!hasNHeadIconID) return false;
        if (!hasNTongMemberLevel) return false;
        if (!hasSzMemberName) return false;
        if (!hasNKillNum) return false;
        if (!hasNDeadNum) return false;
        if (!hasNGetFlagNum) return false;
        return true;
    }

    #endregion

    #region IPacketDistributed Members

    public override void ResetAndRecycle()
    {
        // Only flags and cache are cleared; the old values remain in the backing fields and
        // getters still return them, but serialization skips them until they are set again.
        hasNHeadIconID = false;
        hasNTongMemberLevel = false;
        hasSzMemberName = false;
        hasNKillNum = false;
        hasNDeadNum = false;
        hasNGetFlagNum = false;
        memoizedSerializedSize = -1;
    }

    #endregion

    #endregion
}
