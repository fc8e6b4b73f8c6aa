/// <summary>
/// Encodes and decodes a message made of a required unsigned type code, an optional unsigned value
/// under field 7, and nine repeated lists: one of byte strings, two of signed 64-bit numbers and
/// six of unsigned 32-bit numbers. Every list is written unpacked, with one tag per element, so
/// SerializedSize charges one tag byte per element plus that element's varint or length-prefixed
/// size, and caches the total. WriteTo emits fields in ascending field number, and MergeFrom
/// appends each decoded element to the matching list. ResetAndRecycle clears the flags and every
/// list, then returns the object to a GameManager pool.
/// </summary>
[System.Serializable]
public class GC_TongMatchWar : PacketDistributed
{
    #region Tong
    /// <summary>
    /// ResqType is a plain uint, so these members are cast when they are assigned to it or compared
    /// with it.
    /// </summary>
    public enum eRespTongMatchWar
    {
        RespBaseInfo = 1,
        RespRankList = 2,
        RespMatchInfo = 3,
        RespHistory = 4,
        FakeTongWarBaseInfo = 5, // 客户端假数据：同仇战盟战基础数据
    }
    #endregion

   /// <summary>
   /// hasResqType is the only flag IsInitialized checks. The repeated lists need no flag, because
   /// an empty list is simply not written.
   /// </summary>
   private bool hasResqType;
    public const int resqTypeFieldNumber = 1;
    private uint resqType_;

    public const int szNameFieldNumber = 2;
    /// <summary>
    /// Names are kept as raw ByteString values; this class applies no text encoding to them.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<global::Google.ProtocolBuffers.ByteString> szName_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::Google.ProtocolBuffers.ByteString>();

    public const int scoreFieldNumber = 3;
    /// <summary>
    /// score_ and tongPower_ hold signed 64-bit values, and a negative entry costs 10 varint bytes.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<long> score_ = new Google.ProtocolBuffers.Collections.PopsicleList<long>();

    public const int warTimeFieldNumber = 4;
    /// <summary>
    /// warTime_ and historyTime_ are unsigned 32-bit lists under fields 4 and 6; nothing in this
    /// class ties their lengths to the other lists.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<uint> warTime_ = new Google.ProtocolBuffers.Collections.PopsicleList<uint>();

    public const int tongPowerFieldNumber = 5;
    private Google.ProtocolBuffers.Collections.PopsicleList<long> tongPower_ = new Google.ProtocolBuffers.Collections.PopsicleList<long>();

    public const int historyTimeFieldNumber = 6;
    private Google.ProtocolBuffers.Collections.PopsicleList<uint> historyTime_ = new Google.ProtocolBuffers.Collections.PopsicleList<uint>();

    /// <summary>
    /// MyCamp is singular like ResqType and has its own presence flag, unlike the lists around it.
    /// </summary>
    private bool hasMyCamp;
    public const int myCampFieldNumber = 7;
    private uint myCamp_;

    public const int killEnemysFieldNumber = 8;
    /// <summary>
    /// killEnemys_, destroyTowers_, collectedItems_ and OccupyFlags_ are unsigned 32-bit lists
    /// under fields 8 to 11, each independent of the others.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<uint> killEnemys_ = new Google.ProtocolBuffers.Collections.PopsicleList<uint>();

    public const int destroyTowersFieldNumber = 9;
    private Google.ProtocolBuffers.Collections.PopsicleList<uint> destroyTowers_ = new Google.ProtocolBuffers.Collections.PopsicleList<uint>();

	/// <summary>
	/// Fields 10 and 11 are written through these constants in WriteTo, while MergeFrom matches
	/// their tags 80 and 88 as literals, so a renumbering has to change both places.
	/// </summary>
	public const int collectedItemsFieldNumber = 10;
    private Google.ProtocolBuffers.Collections.PopsicleList<uint> collectedItems_ = new Google.ProtocolBuffers.Collections.PopsicleList<uint>();

    public const int OccupyFlagsFieldNumber = 11;
    private Google.ProtocolBuffers.Collections.PopsicleList<uint> OccupyFlags_ = new Google.ProtocolBuffers.Collections.PopsicleList<uint>();

    /// <summary>
    /// -1 stands for not computed; only ResetAndRecycle sets it back to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public GC_TongMatchWar()
    {
    }
    public bool HasResqType
    {
        get { return hasResqType; }
    }
    public uint ResqType
    {
        get { return resqType_; }
        set { SetResqType(value); }
    }
    /// <summary>
    /// The flag is set even for 0, so a zero code is still serialized and still satisfies
    /// IsInitialized.
    /// </summary>
    public void SetResqType(uint value)
    {
        hasResqType = true;
        resqType_ = value;
    }
    /// <summary>
    /// The list properties return the backing PopsicleList itself, not a copy, so changes made
    /// through them show up in serialization.
    /// </summary>
    public global::System.Collections.Generic.IList<global::Google.ProtocolBuffers.ByteString> szNameList
    {
        get { return szName_; }
    }
    public int szNameCount
    {
        get { return szName_.Count; }
    }
    /// <summary>
    /// Index getters throw for an index outside 0..Count-1, as list indexers do.
    /// </summary>
    public global::Google.ProtocolBuffers.ByteString GetSzName(int index)
    {
        return szName_[index];
    }

    public void AddSzName(global::Google.ProtocolBuffers.ByteString value)
    {
        szName_.Add(value);
    }


    public global::System.Collections.Generic.IList<long> scoreList
    {
        get { return score_; }
    }
    public int scoreCount
    {
        get { return score_.Count; }
    }
    public long GetScore(int index)
    {
        return score_[index];
    }

    public void AddScore(long value)
    {
        score_.Add(value);
    }


    public global::System.Collections.Generic.IList<uint> warTimeList
    {
        get { return warTime_; }
    }
    public int warTimeCount
    {
        get { return warTime_.Count; }
    }
    public uint GetWarTime(int index)
    {
        return warTime_[index];
    }

    public void AddWarTime(uint value)
    {
        warTime_.Add(value);
    }


    public global::System.Collections.Generic.IList<long> tongPowerList
    {
        get { return tongPower_; }
    }
    public int tongPowerCount
    {
        get { return tongPower_.Count; }
    }
    public long GetTongPower(int index)
    {
        return tongPower_[index];
    }

    public void AddTongPower(long value)
    {
        tongPower_.Add(value);
    }


    public global::System.Collections.Generic.IList<uint> historyTimeList
    {
        get { return historyTime_; }
    }
    public int historyTimeCount
    {
        get { return historyTime_.Count; }
    }
    public uint GetHistoryTime(int index)
    {
        return historyTime_[index];
    }

    public void AddHistoryTime(uint value)
    {
        historyTime_.Add(value);
    }


    public bool HasMyCamp
    {
        get { return hasMyCamp; }
    }
    public uint MyCamp
    {
        get { return myCamp_; }
        set { SetMyCamp(value); }
    }
    /// <summary>
    /// As with ResqType, a MyCamp of 0 still sets the flag and is still written.
    /// </summary>
    public void SetMyCamp(uint value)
    {
        hasMyCamp = true;
        myCamp_ = value;
    }
    public global::System.Collections.Generic.IList<uint> killEnemysList
    {
        get { return killEnemys_; }
    }
    public int killEnemysCount
    {
        get { return killEnemys_.Count; }
    }
    public uint GetKillEnemys(int index)
    {
        return killEnemys_[index];
    }

    public void AddKillEnemys(uint value)
    {
        killEnemys_.Add(value);
    }


    public global::System.Collections.Generic.IList<uint> destroyTowersList
    {
        get { return destroyTowers_; }
    }
    public int destroyTowersCount
    {
        get { return destroyTowers_.Count; }
    }
    public uint GetDestroyTowers(int index)
    {
        return destroyTowers_[index];
    }

    public void AddDestroyTowers(uint value)
    {
        destroyTowers_.Add(value);
    }

	
    public global::System.Collections.Generic.IList<uint> collectedItemsList
    {
        get { return collectedItems_; }
    }
    public int collectedItemsCount
    {
        get { return collectedItems_.Count; }
    }
    public uint GetCollectedItems(int index)
    {
        return collectedItems_[index];
    }
    public void AddCollectedItems(uint value)
    {
        collectedItems_.Add(value);
    }

    public global::System.Collections.Generic.IList<uint> OccupyFlagsList
    {
        get { return OccupyFlags_; }
    }
    public int OccupyFlagsCount
    {
        get { return OccupyFlags_.Count; }
    }
    public uint GetOccupyFlags(int index)
    {
        return OccupyFlags_[index];
    }

    public void AddOccupyFlags(uint value)
    {
        OccupyFlags_.Add(value);
    }
	
    /// <summary>
    /// Example: ResqType 2 (2 bytes), one 5-byte name (1 tag + 1 length + 5 = 7), score 1000 (1 tag
    /// + 2 = 3) and MyCamp 1 (2 bytes) give a total of 14.
    /// </summary>
    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
        {
            return num;
        }

        num = 0;
        if (HasResqType)
        {
            {
                // ComputeUInt32Size includes the tag, unlike the NoTag calls used for the lists.
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, ResqType);
            }
        }
        {
            int dataSize = 0;
            for (int i = 0; i < szNameList.Count; i++)
            {
                // ComputeBytesSizeNoTag counts the length varint plus the bytes, since field 2 is
                // length-delimited.
                dataSize += global::Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSizeNoTag(szNameList[i]);
            }
            num += dataSize;
            // Field numbers 2 to 11 all have one-byte tags, so each element adds exactly 1.
            num += 1 * szName_.Count;
        }
        {
            int dataSize = 0;
            for (int i = 0; i < scoreList.Count; i++)
            {
                // Int64 values are plain varints: non-negative values up to 127 take 1 byte, and
                // negatives take 10.
                dataSize += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64SizeNoTag(scoreList[i]);
            }
            num += dataSize;
            num += 1 * score_.Count;
        }
        {
            int dataSize = 0;
            for (int i = 0; i < warTimeList.Count; i++)
            {
                // A UInt32 value takes 1 byte below 128, 2 bytes below 16384, and at most 5.
                dataSize += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32SizeNoTag(warTimeList[i]);
            }
            num += dataSize;
            num += 1 * warTime_.Count;
        }
        {
            int dataSize = 0;
            for (int i = 0; i < tongPowerList.Count; i++)
            {
                // Field 5 follows the same int64 rule as score, so a negative value takes 10 bytes
                // plus the tag.
                dataSize += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64SizeNoTag(tongPowerList[i]);
            }
            num += dataSize;
            num += 1 * tongPower_.Count;
        }
        {
            int dataSize = 0;
            for (int i = 0; i < historyTimeList.Count; i++)
            {
                dataSize += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32SizeNoTag(historyTimeList[i]);
            }
            num += dataSize;
            num += 1 * historyTime_.Count;
        }
        // MyCamp counts only when it is set, matching the guarded write in WriteTo.
        if (HasMyCamp)
        {
            {
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(7, MyCamp);
            }
        }
        {
            int dataSize = 0;
            for (int i = 0; i < killEnemysList.Count; i++)
            {
                dataSize += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32SizeNoTag(killEnemysList[i]);
            }
            num += dataSize;
            num += 1 * killEnemys_.Count;
        }
        {
            int dataSize = 0;
            for (int i = 0; i < destroyTowersList.Count; i++)
            {
                dataSize += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32SizeNoTag(destroyTowersList[i]);
            }
            num += dataSize;
            num += 1 * destroyTowers_.Count;
        }
        {
            int dataSize = 0;
            for (int i = 0; i < collectedItemsList.Count; i++)
            {
                dataSize += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32SizeNoTag(collectedItemsList[i]);
            }
            num += dataSize;
            num += 1 * collectedItems_.Count;
        }
        {
            // OccupyFlags is field 11, and (11 << 3) = 88 still fits in one tag byte.
            int dataSize = 0;
            for (int i = 0; i < OccupyFlagsList.Count; i++)
            {
                dataSize += global::Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32SizeNoTag(OccupyFlagsList[i]);
            }
            num += dataSize;
            num += 1 * OccupyFlags_.Count;
        }
        // Later calls return this stored total without walking the lists again.
        memoizedSerializedSize = num;
        return num;
    }
    /// <summary>
    /// Writes fields in ascending number with one tag per list element, which is the layout
    /// SerializedSize counted.
    /// </summary>
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output)
    {
        int num = SerializedSize();
        if (HasResqType)
        {
            {
                output.WriteUInt32(1, ResqType);
            }
        }
        if (szName_.Count > 0)
        {
            for (int i = 0; i < szName_.Count; i++)
            {
                {
                    // WriteBytes emits tag 18, then the length varint, then the bytes.
                    output.WriteBytes(2, szName_[i]);
                }
            }
        }
        if (score_.Count > 0)
        {
            for (int i = 0; i < score_.Count; i++)
            {
                {
                    output.WriteInt64(3, score_[i]);
                }
            }
        }
        if (warTime_.Count > 0)
        {
            for (int i = 0; i < warTime_.Count; i++)
            {
                {
                    output.WriteUInt32(4, warTime_[i]);
                }
            }
        }
        if (tongPower_.Count > 0)
        {
            for (int i = 0; i < tongPower_.Count; i++)
            {
                {
                    output.WriteInt64(5, tongPower_[i]);
                }
            }
        }
        if (historyTime_.Count > 0)
        {
            for (int i = 0; i < historyTime_.Count; i++)
            {
                {
                    output.WriteUInt32(6, historyTime_[i]);
                }
            }
        }
        if (HasMyCamp)
        {
            {
                output.WriteUInt32(7, MyCamp);
            }
        }
        if (killEnemys_.Count > 0)
        {
            for (int i = 0; i < killEnemys_.Count; i++)
            {
                {
                    output.WriteUInt32(8, killEnemys_[i]);
                }
            }
        }
        if (destroyTowers_.Count > 0)
        {
            for (int i = 0; i < destroyTowers_.Count; i++)
            {
                {
                    output.WriteUInt32(9, destroyTowers_[i]);
                }
            }
        }
		if (collectedItems_.Count > 0)
        {
            for (int i = 0; i < collectedItems_.Count; i++)
            {
                // On the wire the tag is (10 << 3) | 0 = 80 here, and (11 << 3) | 0 = 88 for
                // OccupyFlags below.
                output.WriteUInt32(collectedItemsFieldNumber, collectedItems_[i]);
            }
        }
        if (OccupyFlags_.Count > 0)
        {
            for (int i = 0; i < OccupyFlags_.Count; i++)
            {
                output.WriteUInt32(OccupyFlagsFieldNumber, OccupyFlags_[i]);
            }
        }
    }
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        // Decoded values go into _base, which is returned; this instance is touched only if it is
        // _base.
        GC_TongMatchWar p = (GC_TongMatchWar)_base;

        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return p;
                    }
                default:
                    {
                        break;
                    }
                // Each tag is (field << 3) | wire type, so the varint fields give multiples of 8
                // (8, 24, 32 and so on), and 18 is field 2 as length-delimited.
                case 8:
                    {
                        p.ResqType = input.ReadUInt32();
                        break;
                    }
                case 18:
                    {
                        // The list cases append, so merging into an instance that already holds
                        // elements extends its lists; ResqType and MyCamp are overwritten instead.
                        p.AddSzName(input.ReadBytes());
                        break;
                    }
                case 24:
                    {
                        // Tag 24 is field 3 as a varint, and ReadInt64 returns the sign that
                        // WriteInt64 encoded.
                        p.AddScore(input.ReadInt64());
                        break;
                    }
                case 32:
                    {
                        p.AddWarTime(input.ReadUInt32());
                        break;
                    }
                case 40:
                    {
                        p.AddTongPower(input.ReadInt64());
                        break;
                    }
                case 48:
                    {
                        p.AddHistoryTime(input.ReadUInt32());
                        break;
                    }
                case 56:
                    {
                        p.MyCamp = input.ReadUInt32();
                        break;
                    }
                case 64:
                    {
                        // Tags 64, 72, 80 and 88 are fields 8 to 11.
                        p.AddKillEnemys(input.ReadUInt32());
                        break;
                    }
                case 72:
                    {
                        p.AddDestroyTowers(input.ReadUInt32());
                        break;
                    }
                case 80:
                    {
                        p.AddCollectedItems(input.ReadUInt32());
                        break;
                    }
                case 88:
                    {
                        p.AddOccupyFlags(input.ReadUInt32());
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        // Only ResqType is required; every list may be empty and MyCamp may be absent.
        if (!hasResqType) return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        // resqType_ and myCamp_ keep their values, but with the flags false they are ignored in
        // both size and output.
        hasResqType = false;
        // Every list is cleared so that a pooled instance does not carry elements into its next
        // use.
        szNameList.Clear();
        scoreList.Clear();
        warTimeList.Clear();
        tongPowerList.Clear();
        historyTimeList.Clear();
        hasMyCamp = false;
        killEnemysList.Clear();
        destroyTowersList.Clear();
		collectedItemsList.Clear();
        OccupyFlagsList.Clear();
        memoizedSerializedSize = -1;
        // The cache is reset before release, so the next user recomputes the size.
        GameManager.GC_TongMatchWarPool.Release(this);
    }
}
