/*
 * Encodes one skill entry with four optional fields, skill ID, level, a 64-bit character ID and
 * talent, of which IsInitialized requires only the skill ID. Setters raise presence flags,
 * SerializedSize caches its total, WriteTo emits flagged fields in field order, and MergeFrom
 * reads tags until 0. ResetAndRecycle clears flags and cache before release to GameManager's
 * GC_Skill_Level_ItemPool. GC_Skill_level_Data holds these as length-delimited sub-messages and
 * uses this cached size as the length prefix.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using msg = global::PacketDistributed;
[global::System.Serializable]
public class GC_Skill_Level_Item : msg
{

    #region Fields
    public const int nSkillIDFieldNumber = 1;
    private bool hasNSkillID;
    private uint nSkillID_;
    public const int nSkillLevelFieldNumber = 2;
    private bool hasNSkillLevel;
    private uint nSkillLevel_;
    public const int nCharIDFieldNumber = 3;
    private bool hasNCharID;
    /// <summary>
    /// The only 64-bit field, so its varint can take up to 10 bytes where the uint fields take at
    /// most 5.
    /// </summary>
    private ulong nCharID_;
    public const int nSkillTalentFieldNumber = 4;
    private bool hasNSkillTalent;
    private uint nSkillTalent_;
    #endregion

    int memoizedSerializedSize = -1;
    public GC_Skill_Level_Item()
    {
    }

    #region Properties
    public bool HasNSkillID
    {
        get { return hasNSkillID; }
    }
    public uint NSkillID
    {
        get { return nSkillID_; }
        set { SetNSkillID(value); }
    }
    public void SetNSkillID(uint value)
    {
        hasNSkillID = true;
        nSkillID_ = value;
    }

    public bool HasNSkillLevel
    {
        get { return hasNSkillLevel; }
    }
    public uint NSkillLevel
    {
        get { return nSkillLevel_; }
        set { SetNSkillLevel(value); }
    }
    public void SetNSkillLevel(uint value)
    {
        hasNSkillLevel = true;
        nSkillLevel_ = value;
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

    public bool HasNSkillTalent
    {
        get { return hasNSkillTalent; }
    }
    public uint NSkillTalent
    {
        get { return nSkillTalent_; }
        set { SetNSkillTalent(value); }
    }
    public void SetNSkillTalent(uint value)
    {
        hasNSkillTalent = true;
        nSkillTalent_ = value;
    }
    #endregion

    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
            return num;

        num = 0;
        if (HasNSkillID)
        {
            num += pb::CodedOutputStream.ComputeUInt32Size(1, NSkillID);
        }
        if (HasNSkillLevel)
        {
            num += pb::CodedOutputStream.ComputeUInt32Size(2, NSkillLevel);
        }
        if (HasNCharID)
        {
            // Example: NCharID 2^35 has 36 significant bits, which need six 7-bit varint groups,
            // so the field costs 1 + 6 = 7 bytes.
            num += pb::CodedOutputStream.ComputeUInt64Size(3, NCharID);
        }
        if (HasNSkillTalent)
        {
            num += pb::CodedOutputStream.ComputeUInt32Size(4, NSkillTalent);
        }
        memoizedSerializedSize = num;
        return num;
    }

    public override void WriteTo(pb::CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasNSkillID)
        {
            output.WriteUInt32(1, NSkillID);
        }
        if (HasNSkillLevel)
        {
            output.WriteUInt32(2, NSkillLevel);
        }
        if (HasNCharID)
        {
            output.WriteUInt64(3, NCharID);
        }
        if (HasNSkillTalent)
        {
            output.WriteUInt32(4, NSkillTalent);
        }
    }

    public override msg MergeFrom(pb::CodedInputStream input, msg _base)
    {
        GC_Skill_Level_Item _this = (GC_Skill_Level_Item)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        _this.NSkillID = input.ReadUInt32();
                        break;
                    }
                case 16:
                    {
                        _this.NSkillLevel = input.ReadUInt32();
                        break;
                    }
                // Tag 24 is field 3 and is read with ReadUInt64 to match the WriteUInt64 above;
                // reading it as 32-bit would cut off high bits.
                case 24:
                    {
                        _this.NCharID = input.ReadUInt64();
                        break;
                    }
                case 32:
                    {
                        _this.NSkillTalent = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Only the skill ID is required, so an item carrying just its ID passes both this check and
    /// the one GC_Skill_level_Data runs over its items.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasNSkillID)
            return false;
        return true;
    }

    /// <summary>
    /// 重置和回收（重要！）
    /// </summary>
    public override void ResetAndRecycle()
    {
        // GC_Skill_level_Data calls this for each child during its own reset; the values stay but
        // all four flags go down, so nothing is written until a setter runs again.
        hasNSkillID = false;
        hasNSkillLevel = false;
        hasNCharID = false;
        hasNSkillTalent = false;
        memoizedSerializedSize = -1;
        GameManager.GC_Skill_Level_ItemPool.Release(this);
    }
}

#endregion Designer generated code
