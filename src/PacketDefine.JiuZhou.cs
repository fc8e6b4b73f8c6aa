/*
 * Defines protocol-buffer style network messages, each holding optional scalar or byte-string
 * fields with a presence flag per field. A setter stores the value and raises its flag.
 * SerializedSize adds up the encoded length of every flagged field and caches the total, and
 * WriteTo emits the same flagged fields in ascending field-number order. MergeFrom decodes
 * tag/value pairs into an existing instance, and IsInitialized reports whether the required fields
 * have arrived. The setters never clear the cached size, so all fields should be set before the
 * first SerializedSize or WriteTo call. ResetAndRecycle clears flags and cache before reuse, and
 * most classes then return the instance to a pool on GameManager.
 */
using System;
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;

/// <summary>
/// Message with two unsigned fields, rank (field 1) and state (field 2), and IsInitialized requires
/// both.
/// </summary>
[Serializable]
public class GC_JiuZhouSeasonAwardData : PacketDistributed
{
    #region 属性定义
    /// <summary>
    /// Field number used in SerializedSize and WriteTo, and the source of read tag 8 (1 shifted
    /// left 3, wire type 0 varint).
    /// </summary>
    public const int nRankFieldNumber = 1;
    /// <summary>
    /// Presence flag. Only SetNRank (directly or through the NRank setter) raises it, and only
    /// ResetAndRecycle lowers it. It alone decides whether the field is encoded.
    /// </summary>
    private bool hasNRank;
    private uint nRank_;
    public bool HasNRank
    {
        get { return hasNRank; }
    }
    /// <summary>
    /// The getter ignores the flag. It returns 0 on a fresh object and the last stored value on a
    /// recycled one, so check HasNRank when absence matters.
    /// </summary>
    public uint NRank
    {
        get { return nRank_; }
        set { SetNRank(value); }
    }
    /// <summary>
    /// Raises the flag even when value is 0, so an explicit zero is still written out (2 bytes for
    /// field 1). The cached size is left unchanged.
    /// </summary>
    public void SetNRank(uint value)
    {
        hasNRank = true;
        nRank_ = value;
    }

    /// <summary>
    /// Field 2 maps to read tag 16 (2 &lt;&lt; 3 | 0).
    /// </summary>
    public const int nStateFieldNumber = 2;
    private bool hasNState;
    private uint nState_;
    public bool HasNState
    {
        get { return hasNState; }
    }
    public uint NState
    {
        get { return nState_; }
        set { SetNState(value); }
    }
    public void SetNState(uint value)
    {
        hasNState = true;
        nState_ = value;
    }
    #endregion

    /// <summary>
    /// Size cache, where -1 means not yet computed. 0 is a real cached result when no field is
    /// flagged. Only ResetAndRecycle sets it back to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public GC_JiuZhouSeasonAwardData()
        : base()
    {
    }

    /// <summary>
    /// Returns the cached value once computed. Otherwise it sums tag-plus-varint sizes of the
    /// flagged fields. Example: NRank 5 and NState 300 give (1+1) + (1+2) = 5 bytes.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNRank)
        {
            // A uint32 varint takes 1 byte below 128, 2 bytes below 16384 and at most 5 bytes,
            // plus 1 tag byte for field numbers up to 15.
            size += CodedOutputStream.ComputeUInt32Size(1, NRank);
        }
        if (HasNState)
        {
            size += CodedOutputStream.ComputeUInt32Size(2, NState);
        }
        memoizedSerializedSize = size;
        return size;
    }
    /// <summary>
    /// Writes the fields in the same order and under the same flags that SerializedSize counted, so
    /// the written length matches the computed size.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNRank)
        {
            output.WriteUInt32(1, NRank);
        }
        if (HasNState)
        {
            output.WriteUInt32(2, NState);
        }
    }
    #region 接口易用方法定义
    /// <summary>
    /// Reads tags until the stream reports end and stores each recognised value through its setter,
    /// which also raises the presence flag. A repeated tag overwrites the earlier value. The
    /// instance returned is _base itself, filled in place, and the current object is not touched.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        // A plain cast, so passing any other PacketDistributed subtype throws
        // InvalidCastException.
        GC_JiuZhouSeasonAwardData result = (GC_JiuZhouSeasonAwardData)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                // ReadTag yields 0 when the input is exhausted, which is the only exit from the
                // loop.
                case 0:
                    {
                        return result;
                    }
                // Tag 8 is field 1 with varint wire type, matching the WriteUInt32(1, ...) in
                // WriteTo.
                case 8:
                    {
                        result.NRank = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        result.NState = input.ReadUInt32();
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// True only when both fields have been set or decoded. Values are not range-checked.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNRank) return false;
        if (!hasNState) return false;
        return true;
    }
    #endregion
    /// <summary>
    /// Lowers every presence flag and clears the size cache but leaves the stored numbers in place.
    /// The pool then owns the instance, and the caller should not touch it afterwards.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNRank = false;
        hasNState = false;
        memoizedSerializedSize = -1;
        GameManager.GC_JiuZhouSeasonAwardDataPool.Release(this);
    }
}
/// <summary>
/// Message with no fields, so it encodes to zero bytes and carries meaning only through its type.
/// </summary>
[Serializable]
public class CG_JiuZhouSeasonAwardGet : PacketDistributed
{
    private int memoizedSerializedSize = -1;
    public CG_JiuZhouSeasonAwardGet()
        : base()
    {
    }

    /// <summary>
    /// With no fields the computed size is always 0, which is then cached.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
    }
    #region 接口易用方法定义
    /// <summary>
    /// Any tag other than 0 falls through the switch and the loop reads again. An empty input
    /// returns at once.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_JiuZhouSeasonAwardGet result = (CG_JiuZhouSeasonAwardGet)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return result;
                    }
            }
        }
    }
    /// <summary>
    /// Nothing is required, so any instance counts as complete.
    /// </summary>
    public override bool IsInitialized()
    {                
        return true;
    }
    #endregion
    /// <summary>
    /// Only the size cache needs resetting before the object goes back to its pool.
    /// </summary>
    public override void ResetAndRecycle()
    {
        memoizedSerializedSize = -1;
        GameManager.CG_JiuZhouSeasonAwardGetPool.Release(this);
    }
}
/// <summary>
/// Message with eight numeric fields. Fields 2 and 6 are signed int32 and the rest unsigned.
/// IsInitialized requires seven of them.
/// </summary>
[Serializable]
public class GC_JiuZhouResult : PacketDistributed
{
    #region 属性定义
    /// <summary>
    /// Field 1 holds a uint rather than a bool and maps to read tag 8.
    /// </summary>
    public const int bWinFieldNumber = 1;
    private bool hasBWin;
    private uint bWin_;
    public bool HasBWin
    {
        get { return hasBWin; }
    }
    public uint BWin
    {
        get { return bWin_; }
        set { SetBWin(value); }
    }
    public void SetBWin(uint value)
    {
        hasBWin = true;
        bWin_ = value;
    }

    /// <summary>
    /// Signed field, encoded with the Int32 helpers in SerializedSize, WriteTo and MergeFrom.
    /// </summary>
    public const int nScoreFieldNumber = 2;
    private bool hasNScore;
    /// <summary>
    /// Backing value for NScore, a signed int. It is 0 until set and keeps its last value after
    /// ResetAndRecycle.
    /// </summary>
    private int nScore_;
    public bool HasNScore
    {
        get { return hasNScore; }
    }
    public int NScore
    {
        get { return nScore_; }
        set { SetNScore(value); }
    }
    public void SetNScore(int value)
    {
        hasNScore = true;
        nScore_ = value;
    }

    public const int nOldScoreFieldNumber = 3;
    private bool hasNOldScore;
    private uint nOldScore_;
    public bool HasNOldScore
    {
        get { return hasNOldScore; }
    }
    public uint NOldScore
    {
        get { return nOldScore_; }
        set { SetNOldScore(value); }
    }
    public void SetNOldScore(uint value)
    {
        hasNOldScore = true;
        nOldScore_ = value;
    }

    public const int nLevelFieldNumber = 4;
    private bool hasNLevel;
    private uint nLevel_;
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

    public const int nOldLevelFieldNumber = 5;
    private bool hasNOldLevel;
    private uint nOldLevel_;
    public bool HasNOldLevel
    {
        get { return hasNOldLevel; }
    }
    public uint NOldLevel
    {
        get { return nOldLevel_; }
        set { SetNOldLevel(value); }
    }
    public void SetNOldLevel(uint value)
    {
        hasNOldLevel = true;
        nOldLevel_ = value;
    }

    /// <summary>
    /// Second signed field, field 6, read with tag 48.
    /// </summary>
    public const int nStarFieldNumber = 6;
    private bool hasNStar;
    private int nStar_;
    public bool HasNStar
    {
        get { return hasNStar; }
    }
    public int NStar
    {
        get { return nStar_; }
        set { SetNStar(value); }
    }
    public void SetNStar(int value)
    {
        hasNStar = true;
        nStar_ = value;
    }

    public const int nOldStarFieldNumber = 7;
    private bool hasNOldStar;
    private uint nOldStar_;
    public bool HasNOldStar
    {
        get { return hasNOldStar; }
    }
    public uint NOldStar
    {
        get { return nOldStar_; }
        set { SetNOldStar(value); }
    }
    public void SetNOldStar(uint value)
    {
        hasNOldStar = true;
        nOldStar_ = value;
    }

    /// <summary>
    /// Field 8 (tag 64) is written when set but is not checked in IsInitialized, so it is optional.
    /// </summary>
    public const int nExpFieldNumber = 8;
    private bool hasNExp;
    private uint nExp_;
    public bool HasNExp
    {
        get { return hasNExp; }
    }
    public uint NExp
    {
        get { return nExp_; }
        set { SetNExp(value); }
    }
    public void SetNExp(uint value)
    {
        hasNExp = true;
        nExp_ = value;
    }
    #endregion
    
    private int memoizedSerializedSize = -1;
    public GC_JiuZhouResult()
        : base()
    {
    }

    /// <summary>
    /// Example: BWin 1, NScore -1 and the other fields at 0 except NExp unset. That gives 2 + 11 +
    /// 2*5 = 23 bytes.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasBWin)
        {
            size += CodedOutputStream.ComputeUInt32Size(1, BWin);
        }
        if (HasNScore)
        {
            // Int32 encoding sign-extends negatives to 64 bits, so any negative score costs 1 tag
            // byte plus 10 varint bytes (11 total). A score of 7 costs 2 bytes.
            size += CodedOutputStream.ComputeInt32Size(2, NScore);
        }
        if (HasNOldScore)
        {
            size += CodedOutputStream.ComputeUInt32Size(3, NOldScore);
        }
        if (HasNLevel)
        {
            size += CodedOutputStream.ComputeUInt32Size(4, NLevel);
        }
        if (HasNOldLevel)
        {
            size += CodedOutputStream.ComputeUInt32Size(5, NOldLevel);
        }
        if (HasNStar)
        {
            // Same signed sizing as NScore. A negative star count is 11 bytes on the wire.
            size += CodedOutputStream.ComputeInt32Size(6, NStar);
        }
        if (HasNOldStar)
        {
            size += CodedOutputStream.ComputeUInt32Size(7, NOldStar);
        }
        if (HasNExp)
        {
            size += CodedOutputStream.ComputeUInt32Size(8, NExp);
        }
        memoizedSerializedSize = size;
        return size;
    }
    /// <summary>
    /// Emits fields 1 through 8 in order, each only when its flag is set, mirroring the sums in
    /// SerializedSize.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasBWin)
        {
            output.WriteUInt32(1, BWin);
        }
        if (HasNScore)
        {
            // WriteInt32 must stay paired with ComputeInt32Size above. Switching only one to the
            // UInt32 form would make the precomputed size disagree for negative values.
            output.WriteInt32(2, NScore);
        }
        if (HasNOldScore)
        {
            output.WriteUInt32(3, NOldScore);
        }
        if (HasNLevel)
        {
            output.WriteUInt32(4, NLevel);
        }
        if (HasNOldLevel)
        {
            output.WriteUInt32(5, NOldLevel);
        }
        if (HasNStar)
        {
            output.WriteInt32(6, NStar);
        }
        if (HasNOldStar)
        {
            output.WriteUInt32(7, NOldStar);
        }
        if (HasNExp)
        {
            output.WriteUInt32(8, NExp);
        }
    }
    #region 接口易用方法定义
    /// <summary>
    /// Tags run 8, 16, ..., 64, one per field (field number times 8, varint wire type).
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_JiuZhouResult result = (GC_JiuZhouResult)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return result;
                    }
                case 8:
                    {
                        result.BWin = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        // ReadInt32 turns the 10-byte sign-extended varint back into the negative
                        // int written by WriteInt32.
                        result.NScore = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        result.NOldScore = input.ReadUInt32();
                        break;
                    }
                case 32:
                    {
                        result.NLevel = input.ReadUInt32();
                        break;
                    }
                case 40:
                    {
                        result.NOldLevel = input.ReadUInt32();
                        break;
                    }
                case 48:
                    {
                        result.NStar = input.ReadInt32();
                        break;
                    }
                case 56:
                    {
                        result.NOldStar = input.ReadUInt32();
                        break;
                    }
                case 64:
                    {
                        result.NExp = input.ReadUInt32();
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// NExp is not checked, so a message lacking field 8 still counts as complete, while any of the
    /// other seven missing makes it incomplete.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasBWin) return false;
        if (!hasNScore) return false;
        if (!hasNOldScore) return false;
        if (!hasNLevel) return false;
        if (!hasNOldLevel) return false;
        if (!hasNStar) return false;
        if (!hasNOldStar) return false;
        return true;
    }
    #endregion
    /// <summary>
    /// Clears all eight flags, NExp included, even though IsInitialized ignores NExp.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasBWin = false;
        hasNScore = false;
        hasNOldScore = false;
        hasNLevel = false;
        hasNOldLevel = false;
        hasNStar = false;
        hasNOldStar = false;
        hasNExp = false;
        memoizedSerializedSize = -1;
        GameManager.GC_JiuZhouResultPool.Release(this);
    }
}
/// <summary>
/// Single-field message carrying an unsigned NTypeUI as field 1, which IsInitialized requires.
/// </summary>
[Serializable]
public class CG_JiuZhouEnter : PacketDistributed
{
    #region 属性定义
    public const int nTypeUIFieldNumber = 1;
    private bool hasNTypeUI;
    private uint nTypeUI_;
    public bool HasNTypeUI
    {
        get { return hasNTypeUI; }
    }
    /// <summary>
    /// Unset reads return 0, which cannot be told apart from an explicit 0 without HasNTypeUI.
    /// </summary>
    public uint NTypeUI
    {
        get { return nTypeUI_; }
        set { SetNTypeUI(value); }
    }
    public void SetNTypeUI(uint value)
    {
        hasNTypeUI = true;
        nTypeUI_ = value;
    }
    #endregion

    private int memoizedSerializedSize = -1;
    public CG_JiuZhouEnter()
        : base()
    {
    }

    /// <summary>
    /// Either 0 bytes (field unset) or 2 to 6 bytes (1 tag byte plus 1 to 5 varint bytes).
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNTypeUI)
        {
            size += CodedOutputStream.ComputeUInt32Size(1, NTypeUI);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNTypeUI)
        {
            output.WriteUInt32(1, NTypeUI);
        }
    }
    #region 接口易用方法定义
    /// <summary>
    /// Only tag 8 is stored. End of input returns the filled instance.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_JiuZhouEnter result = (CG_JiuZhouEnter)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return result;
                    }
                case 8:
                    {
                        result.NTypeUI = input.ReadUInt32();
                        break;
                    }
            }
        }
    }
    public override bool IsInitialized()
    {
        if (!hasNTypeUI) return false;
        return true;
    }
    #endregion
    /// <summary>
    /// Clears the single flag and the cache, then releases to the pool matching this type.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNTypeUI = false;
        memoizedSerializedSize = -1;
        GameManager.CG_JiuZhouEnterPool.Release(this);
    }
}
/// <summary>
/// Five unsigned fields, numbered 1 to 5. NLastStarNum (field 2) is optional and the other four are
/// required.
/// </summary>
[Serializable]
public class GC_JiuZhouEnter : PacketDistributed
{
    #region 属性定义
    public const int nLevelFieldNumber = 1;
    private bool hasNLevel;
    private uint nLevel_;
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

    /// <summary>
    /// Field 2, tag 16. It is encoded when set, but IsInitialized does not check it.
    /// </summary>
    public const int nLastStarNumFieldNumber = 2;
    private bool hasNLastStarNum;
    private uint nLastStarNum_;
    public bool HasNLastStarNum
    {
        get { return hasNLastStarNum; }
    }
    public uint NLastStarNum
    {
        get { return nLastStarNum_; }
        set { SetNLastStarNum(value); }
    }
    public void SetNLastStarNum(uint value)
    {
        hasNLastStarNum = true;
        nLastStarNum_ = value;
    }

    public const int nCurStarFieldNumber = 3;
    private bool hasNCurStar;
    private uint nCurStar_;
    public bool HasNCurStar
    {
        get { return hasNCurStar; }
    }
    public uint NCurStar
    {
        get { return nCurStar_; }
        set { SetNCurStar(value); }
    }
    public void SetNCurStar(uint value)
    {
        hasNCurStar = true;
        nCurStar_ = value;
    }

    public const int nCurScoreFieldNumber = 4;
    private bool hasNCurScore;
    private uint nCurScore_;
    public bool HasNCurScore
    {
        get { return hasNCurScore; }
    }
    public uint NCurScore
    {
        get { return nCurScore_; }
        set { SetNCurScore(value); }
    }
    public void SetNCurScore(uint value)
    {
        hasNCurScore = true;
        nCurScore_ = value;
    }

    /// <summary>
    /// Field 5, tag 40, the last field in write order.
    /// </summary>
    public const int nMonthFieldNumber = 5;
    private bool hasNMonth;
    private uint nMonth_;
    public bool HasNMonth
    {
        get { return hasNMonth; }
    }
    public uint NMonth
    {
        get { return nMonth_; }
        set { SetNMonth(value); }
    }
    public void SetNMonth(uint value)
    {
        hasNMonth = true;
        nMonth_ = value;
    }
    #endregion

    private int memoizedSerializedSize = -1;
    public GC_JiuZhouEnter()
        : base()
    {
    }

    /// <summary>
    /// Example: NLevel 3, NCurStar 10, NCurScore 1000, NMonth 6, with field 2 unset. That gives 2 +
    /// 2 + 3 + 2 = 9 bytes.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNLevel)
        {
            size += CodedOutputStream.ComputeUInt32Size(1, NLevel);
        }
        if (HasNLastStarNum)
        {
            size += CodedOutputStream.ComputeUInt32Size(2, NLastStarNum);
        }
        if (HasNCurStar)
        {
            size += CodedOutputStream.ComputeUInt32Size(3, NCurStar);
        }
        if (HasNCurScore)
        {
            size += CodedOutputStream.ComputeUInt32Size(4, NCurScore);
        }
        if (HasNMonth)
        {
            size += CodedOutputStream.ComputeUInt32Size(5, NMonth);
        }
        memoizedSerializedSize = size;
        return size;
    }
    /// <summary>
    /// Writes in field-number order 1 to 5, skipping any unflagged field such as an absent
    /// NLastStarNum.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNLevel)
        {
            output.WriteUInt32(1, NLevel);
        }
        if (HasNLastStarNum)
        {
            output.WriteUInt32(2, NLastStarNum);
        }
        if (HasNCurStar)
        {
            output.WriteUInt32(3, NCurStar);
        }
        if (HasNCurScore)
        {
            output.WriteUInt32(4, NCurScore);
        }
        if (HasNMonth)
        {
            output.WriteUInt32(5, NMonth);
        }
    }
    #region 接口易用方法定义
    /// <summary>
    /// Tags 8, 16, 24, 32 and 40 map to fields 1 to 5. Each setter call marks the field present.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_JiuZhouEnter result = (GC_JiuZhouEnter)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return result;
                    }
                case 8:
                    {
                        result.NLevel = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        result.NLastStarNum = input.ReadUInt32();
                        break;
                    }
                case 24:
                    {
                        result.NCurStar = input.ReadUInt32();
                        break;
                    }
                case 32:
                    {
                        result.NCurScore = input.ReadUInt32();
                        break;
                    }
                case 40:
                    {
                        result.NMonth = input.ReadUInt32();
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// NLastStarNum is left out, so only fields 1, 3, 4 and 5 must be present.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNLevel) return false;
        if (!hasNCurStar) return false;
        if (!hasNCurScore) return false;
        if (!hasNMonth) return false;
        return true;
    }
    #endregion
    /// <summary>
    /// Clears all five flags, including the optional one, so a reused instance starts with no
    /// fields encoded.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNLevel = false;
        hasNLastStarNum = false;
        hasNCurStar = false;
        hasNCurScore = false;
        hasNMonth = false;
        memoizedSerializedSize = -1;
        GameManager.GC_JiuZhouEnterPool.Release(this);
    }
}
/// <summary>
/// Single required unsigned field, BMatch, numbered 1.
/// </summary>
[Serializable]
public class CG_JiuZhouMatch : PacketDistributed
{
    #region 属性定义
    public const int bMatchFieldNumber = 1;
    private bool hasBMatch;
    private uint bMatch_;
    public bool HasBMatch
    {
        get { return hasBMatch; }
    }
    public uint BMatch
    {
        get { return bMatch_; }
        set { SetBMatch(value); }
    }
    public void SetBMatch(uint value)
    {
        hasBMatch = true;
        bMatch_ = value;
    }
    #endregion

    private int memoizedSerializedSize = -1;
    public CG_JiuZhouMatch()
        : base()
    {
    }

    /// <summary>
    /// Either 0 or 2 to 6 bytes, depending on whether BMatch has been set and on its magnitude.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasBMatch)
        {
            size += CodedOutputStream.ComputeUInt32Size(1, BMatch);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasBMatch)
        {
            output.WriteUInt32(1, BMatch);
        }
    }
    #region 接口易用方法定义
    /// <summary>
    /// Stores tag 8 into BMatch and returns at end of input.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        CG_JiuZhouMatch result = (CG_JiuZhouMatch)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return result;
                    }
                case 8:
                    {
                        result.BMatch = input.ReadUInt32();
                        break;
                    }
            }
        }
    }
    public override bool IsInitialized()
    {
        if (!hasBMatch) return false;
        return true;
    }
    #endregion
    /// <summary>
    /// Resets the one flag and the cache before the pool takes the instance back.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasBMatch = false;
        memoizedSerializedSize = -1;
        GameManager.CG_JiuZhouMatchPool.Release(this);
    }
}
/// <summary>
/// Nine-field message, with seven unsigned varints (fields 1 to 7) and two byte strings (fields 8
/// and 9). IsInitialized requires all nine.
/// </summary>
[Serializable]
public class GC_JiuZhouMatch : PacketDistributed
{
    #region 属性定义
    public const int bSuccessFieldNumber = 1;
    private bool hasBSuccess;
    private uint bSuccess_;
    public bool HasBSuccess
    {
        get { return hasBSuccess; }
    }
    public uint BSuccess
    {
        get { return bSuccess_; }
        set { SetBSuccess(value); }
    }
    public void SetBSuccess(uint value)
    {
        hasBSuccess = true;
        bSuccess_ = value;
    }

    public const int nLevelFieldNumber = 2;
    private bool hasNLevel;
    private uint nLevel_;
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

    public const int nStarFieldNumber = 3;
    private bool hasNStar;
    private uint nStar_;
    public bool HasNStar
    {
        get { return hasNStar; }
    }
    public uint NStar
    {
        get { return nStar_; }
        set { SetNStar(value); }
    }
    public void SetNStar(uint value)
    {
        hasNStar = true;
        nStar_ = value;
    }

    public const int nCurStarFieldNumber = 4;
    private bool hasNCurStar;
    private uint nCurStar_;
    public bool HasNCurStar
    {
        get { return hasNCurStar; }
    }
    public uint NCurStar
    {
        get { return nCurStar_; }
        set { SetNCurStar(value); }
    }
    public void SetNCurStar(uint value)
    {
        hasNCurStar = true;
        nCurStar_ = value;
    }

    public const int nCurScoreFieldNumber = 5;
    private bool hasNCurScore;
    private uint nCurScore_;
    public bool HasNCurScore
    {
        get { return hasNCurScore; }
    }
    public uint NCurScore
    {
        get { return nCurScore_; }
        set { SetNCurScore(value); }
    }
    public void SetNCurScore(uint value)
    {
        hasNCurScore = true;
        nCurScore_ = value;
    }

    public const int nGradeFieldNumber = 6;
    private bool hasNGrade;
    private uint nGrade_;
    public bool HasNGrade
    {
        get { return hasNGrade; }
    }
    public uint NGrade
    {
        get { return nGrade_; }
        set { SetNGrade(value); }
    }
    public void SetNGrade(uint value)
    {
        hasNGrade = true;
        nGrade_ = value;
    }

    public const int nJobFieldNumber = 7;
    private bool hasNJob;
    private uint nJob_;
    public bool HasNJob
    {
        get { return hasNJob; }
    }
    public uint NJob
    {
        get { return nJob_; }
        set { SetNJob(value); }
    }
    public void SetNJob(uint value)
    {
        hasNJob = true;
        nJob_ = value;
    }

    /// <summary>
    /// First length-delimited field. It is written with wire type 2, so its read tag is 66.
    /// </summary>
    public const int szServerNameFieldNumber = 8;
    private bool hasSzServerName;
    /// <summary>
    /// Starts as ByteString.Empty, so reading it before any set yields an empty value rather than
    /// null. The setter stores whatever reference it is given.
    /// </summary>
    private ByteString szServerName_ = ByteString.Empty;
    public bool HasSzServerName
    {
        get { return hasSzServerName; }
    }
    public ByteString SzServerName
    {
        get { return szServerName_; }
        set { SetSzServerName(value); }
    }
    public void SetSzServerName(ByteString value)
    {
        hasSzServerName = true;
        szServerName_ = value;
    }

    /// <summary>
    /// Field 9, read with tag 74 (9 &lt;&lt; 3 | 2).
    /// </summary>
    public const int szNameFieldNumber = 9;
    private bool hasSzName;
    private ByteString szName_ = ByteString.Empty;
    public bool HasSzName
    {
        get { return hasSzName; }
    }
    public ByteString SzName
    {
        get { return szName_; }
        set { SetSzName(value); }
    }
    public void SetSzName(ByteString value)
    {
        hasSzName = true;
        szName_ = value;
    }
    #endregion

    private int memoizedSerializedSize = -1;
    public GC_JiuZhouMatch()
        : base()
    {
    }

    /// <summary>
    /// Sums seven varint fields and two byte fields. Example: all seven numbers below 128, a 6-byte
    /// server name and a 4-byte name give 7*2 + (1+1+6) + (1+1+4) = 34 bytes.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasBSuccess)
        {
            size += CodedOutputStream.ComputeUInt32Size(1, BSuccess);
        }
        if (HasNLevel)
        {
            size += CodedOutputStream.ComputeUInt32Size(2, NLevel);
        }
        if (HasNStar)
        {
            size += CodedOutputStream.ComputeUInt32Size(3, NStar);
        }
        if (HasNCurStar)
        {
            size += CodedOutputStream.ComputeUInt32Size(4, NCurStar);
        }
        if (HasNCurScore)
        {
            size += CodedOutputStream.ComputeUInt32Size(5, NCurScore);
        }
        if (HasNGrade)
        {
            size += CodedOutputStream.ComputeUInt32Size(6, NGrade);
        }
        if (HasNJob)
        {
            size += CodedOutputStream.ComputeUInt32Size(7, NJob);
        }
        if (HasSzServerName)
        {
            // A bytes field costs 1 tag byte, a varint length prefix and the raw bytes. 5 bytes
            // make 7 in total, and 200 bytes make 1 + 2 + 200 = 203.
            size += CodedOutputStream.ComputeBytesSize(8, SzServerName);
        }
        if (HasSzName)
        {
            size += CodedOutputStream.ComputeBytesSize(9, SzName);
        }
        memoizedSerializedSize = size;
        return size;
    }
    /// <summary>
    /// Emits the numeric fields first and the two byte strings last, the same order in which
    /// SerializedSize counted them.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasBSuccess)
        {
            output.WriteUInt32(1, BSuccess);
        }
        if (HasNLevel)
        {
            output.WriteUInt32(2, NLevel);
        }
        if (HasNStar)
        {
            output.WriteUInt32(3, NStar);
        }
        if (HasNCurStar)
        {
            output.WriteUInt32(4, NCurStar);
        }
        if (HasNCurScore)
        {
            output.WriteUInt32(5, NCurScore);
        }
        if (HasNGrade)
        {
            output.WriteUInt32(6, NGrade);
        }
        if (HasNJob)
        {
            output.WriteUInt32(7, NJob);
        }
        if (HasSzServerName)
        {
            // Writes the length prefix and then the raw bytes unchanged. No text encoding is
            // applied here.
            output.WriteBytes(8, SzServerName);
        }
        if (HasSzName)
        {
            output.WriteBytes(9, SzName);
        }
    }
    #region 接口易用方法定义
    /// <summary>
    /// Varint fields arrive under tags 8 to 56. The byte fields use wire type 2, giving tags 66 and
    /// 74.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_JiuZhouMatch result = (GC_JiuZhouMatch)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return result;
                    }
                case 8:
                    {
                        result.BSuccess = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        result.NLevel = input.ReadUInt32();
                        break;
                    }
                case 24:
                    {
                        result.NStar = input.ReadUInt32();
                        break;
                    }
                case 32:
                    {
                        result.NCurStar = input.ReadUInt32();
                        break;
                    }
                case 40:
                    {
                        result.NCurScore = input.ReadUInt32();
                        break;
                    }
                case 48:
                    {
                        result.NGrade = input.ReadUInt32();
                        break;
                    }
                case 56:
                    {
                        result.NJob = input.ReadUInt32();
                        break;
                    }
                // 66 = 8 << 3 | 2, the length-delimited form of field 8. ReadBytes consumes the
                // length prefix and that many bytes.
                case 66:
                    {
                        result.SzServerName = input.ReadBytes();
                        break;
                    }
                case 74:
                    {
                        result.SzName = input.ReadBytes();
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// All nine flags must be set, including both byte-string fields. An empty but explicitly set
    /// string still passes.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasBSuccess) return false;
        if (!hasNLevel) return false;
        if (!hasNStar) return false;
        if (!hasNCurStar) return false;
        if (!hasNCurScore) return false;
        if (!hasNGrade) return false;
        if (!hasNJob) return false;
        if (!hasSzServerName) return false;
        if (!hasSzName) return false;
        return true;
    }
    #endregion
    /// <summary>
    /// Clears all nine flags and the cache. The byte-string fields keep their last reference until
    /// overwritten.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasBSuccess = false;
        hasNLevel = false;
        hasNStar = false;
        hasNCurStar = false;
        hasNCurScore = false;
        hasNGrade = false;
        hasNJob = false;
        hasSzServerName = false;
        hasSzName = false;
        memoizedSerializedSize = -1;
        GameManager.GC_JiuZhouMatchPool.Release(this);
    }
}
/// <summary>
/// Three unsigned fields (type, value and value type), all required by IsInitialized.
/// </summary>
[Serializable]
public class ShengShouPosAtb : PacketDistributed
{
    #region 属性定义
    public const int nAtbTypeFieldNumber = 1;
    private bool hasNAtbType;
    private uint nAtbType_;
    public bool HasNAtbType
    {
        get { return hasNAtbType; }
    }
    public uint NAtbType
    {
        get { return nAtbType_; }
        set { SetNAtbType(value); }
    }
    public void SetNAtbType(uint value)
    {
        hasNAtbType = true;
        nAtbType_ = value;
    }

    public const int nAtbValueFieldNumber = 2;
    private bool hasNAtbValue;
    private uint nAtbValue_;
    public bool HasNAtbValue
    {
        get { return hasNAtbValue; }
    }
    public uint NAtbValue
    {
        get { return nAtbValue_; }
        set { SetNAtbValue(value); }
    }
    public void SetNAtbValue(uint value)
    {
        hasNAtbValue = true;
        nAtbValue_ = value;
    }

    public const int nAtbValueTypeFieldNumber = 3;
    private bool hasNAtbValueType;
    private uint nAtbValueType_;
    public bool HasNAtbValueType
    {
        get { return hasNAtbValueType; }
    }
    public uint NAtbValueType
    {
        get { return nAtbValueType_; }
        set { SetNAtbValueType(value); }
    }
    public void SetNAtbValueType(uint value)
    {
        hasNAtbValueType = true;
        nAtbValueType_ = value;
    }
    #endregion

    private int memoizedSerializedSize = -1;
    public ShengShouPosAtb()
        : base()
    {
    }

    /// <summary>
    /// Example: type 2, value 150 and value type 1 give 2 + 3 + 2 = 7 bytes, since 150 needs a
    /// 2-byte varint.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNAtbType)
        {
            size += CodedOutputStream.ComputeUInt32Size(1, NAtbType);
        }
        if (HasNAtbValue)
        {
            size += CodedOutputStream.ComputeUInt32Size(2, NAtbValue);
        }
        if (HasNAtbValueType)
        {
            size += CodedOutputStream.ComputeUInt32Size(3, NAtbValueType);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNAtbType)
        {
            output.WriteUInt32(1, NAtbType);
        }
        if (HasNAtbValue)
        {
            output.WriteUInt32(2, NAtbValue);
        }
        if (HasNAtbValueType)
        {
            output.WriteUInt32(3, NAtbValueType);
        }
    }
    #region 接口易用方法定义
    /// <summary>
    /// Tags 8, 16 and 24 fill fields 1, 2 and 3 in turn, and end of input returns the instance.
    /// </summary>
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        ShengShouPosAtb result = (ShengShouPosAtb)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return result;
                    }
                case 8:
                    {
                        result.NAtbType = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        result.NAtbValue = input.ReadUInt32();
                        break;
                    }
                case 24:
                    {
                        result.NAtbValueType = input.ReadUInt32();
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// All three fields must be present for the instance to count as complete.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNAtbType) return false;
        if (!hasNAtbValue) return false;
        if (!hasNAtbValueType) return false;
        return true;
    }
    #endregion
    /// <summary>
    /// Lowers the three flags and clears the size cache. The stored values stay until a setter
    /// replaces them.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasNAtbType = false;
        hasNAtbValue = false;
        hasNAtbValueType = false;
        memoizedSerializedSize = -1;
    }
}
