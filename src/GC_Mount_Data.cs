/*
 * Protobuf message of five required int fields numbered 1 to 5: ModelID, CurMount,
 * CurDevelopMount, CurStarLevel and CurMountExp. Each setter stores a value and sets its presence
 * flag, and SerializedSize and WriteTo consult these flags to count and emit only present fields,
 * in field-number order. MergeFrom decodes tags 8 to 40 into a caller-supplied instance until tag
 * 0, and IsInitialized is true only when all five flags are set. ResetAndRecycle clears the flags
 * and the size cache and returns the instance to the GameManager pool.
 */
using Google.ProtocolBuffers;
using System;
using pbc = global::Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
[Serializable]
public class GC_Mount_Data : PacketDistributed
{
    public GC_Mount_Data()
    {}
    /// <summary>
    /// Field numbers 1 to 5 map to tags 8, 16, 24, 32 and 40 (the number times 8, with varint wire
    /// type 0); the switch in MergeFrom uses those literals.
    /// </summary>
    public const int modelIDFieldNumber = 1;
    private bool hasModelID;
    private int modelID_;
    public const int curMountFieldNumber = 2;
    private bool hasCurMount;
    private int curMount_;
    public const int curDevelopMountFieldNumber = 3;
    private bool hasCurDevelopMount;
    private int curDevelopMount_;
    public const int curStarLevelFieldNumber = 4;
    private bool hasCurStarLevel;
    private int curStarLevel_;
    public const int curMountExpFieldNumber = 5;
    private bool hasCurMountExp;
    private int curMountExp_;

    public bool HasModelID { get { return hasModelID; } }
    public int ModelID { get { return modelID_; } set { SetModelID(value); } }
    public void SetModelID(int value)
    {
        hasModelID = true;
        modelID_ = value;
    }

    public bool HasCurMount { get { return hasCurMount; } }
    public int CurMount { get { return curMount_; } set { SetCurMount(value); } }
    public void SetCurMount(int value)
    {
        hasCurMount = true;
        curMount_ = value;
    }

    public bool HasCurDevelopMount { get { return hasCurDevelopMount; } }
    public int CurDevelopMount { get { return curDevelopMount_; } set { SetCurDevelopMount(value); } }
    public void SetCurDevelopMount(int value)
    {
        hasCurDevelopMount = true;
        curDevelopMount_ = value;
    }

    public bool HasCurStarLevel { get { return hasCurStarLevel; } }
    public int CurStarLevel { get { return curStarLevel_; } set { SetCurStarLevel(value); } }
    public void SetCurStarLevel(int value)
    {
        hasCurStarLevel = true;
        curStarLevel_ = value;
    }

    public bool HasCurMountExp { get { return hasCurMountExp; } }
    public int CurMountExp { get { return curMountExp_; } set { SetCurMountExp(value); } }
    public void SetCurMountExp(int value)
    {
        hasCurMountExp = true;
        curMountExp_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// With all five fields set to non-negative values under 128, each costs 1 tag byte plus 1
    /// value byte, so the total is 10, which is then cached.
    /// </summary>
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        size = 0;
        if (HasModelID)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(1, ModelID);
        }
        if (HasCurMount)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(2, CurMount);
        }
        if (HasCurDevelopMount)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(3, CurDevelopMount);
        }
        if (HasCurStarLevel)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(4, CurStarLevel);
        }
        if (HasCurMountExp)
        {
            size += pb::CodedOutputStream.ComputeInt32Size(5, CurMountExp);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(pb::CodedOutputStream output)
    {
        // Fills the size cache; the output below does not depend on the returned value.
        int _ = this.SerializedSize();
        if (HasModelID)
        {
            output.WriteInt32(1, ModelID);
        }
        if (HasCurMount)
        {
            output.WriteInt32(2, CurMount);
        }
        if (HasCurDevelopMount)
        {
            output.WriteInt32(3, CurDevelopMount);
        }
        if (HasCurStarLevel)
        {
            output.WriteInt32(4, CurStarLevel);
        }
        if (HasCurMountExp)
        {
            output.WriteInt32(5, CurMountExp);
        }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
    {
        GC_Mount_Data __base = (GC_Mount_Data)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            // Tags may arrive in any order. Each read replaces the field's current value and sets
            // its flag through the property setter.
            switch (tag)
            {
                // Tag 0 is what ReadTag yields when the input ends, so this case is the only
                // return from the loop.
                case 0:
                    {
                        return __base;
                    }
                default:
                    {
                        break;
                    }
                case 8:
                    {
                        __base.ModelID = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        __base.CurMount = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        __base.CurDevelopMount = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        __base.CurStarLevel = input.ReadInt32();
                        break;
                    }
                case 40:
                    {
                        __base.CurMountExp = input.ReadInt32();
                        break;
                    }
            }
        }
    }
    /// <summary>
    /// Checks flags, not values, so a field explicitly set to 0 still counts as present.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasModelID) return false;
        if (!hasCurMount) return false;
        if (!hasCurDevelopMount) return false;
        if (!hasCurStarLevel) return false;
        if (!hasCurMountExp) return false;
        return true;
    }
    public override void ResetAndRecycle()
    {
        // Field values are left as they were; clearing the flags is enough for SerializedSize and
        // WriteTo to skip them.
        hasModelID = false;
        hasCurMount = false;
        hasCurDevelopMount = false;
        hasCurStarLevel = false;
        hasCurMountExp = false;
        memoizedSerializedSize = -1;
        GameManager.GC_Mount_DataPool.Release(this);
    }
}
