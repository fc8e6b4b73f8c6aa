/*
 * Carries a byte-string Code plus four lists of unsigned integers (lvNum, lvCurGet, rechangeNum
 * and rechangeCurGet) as protobuf fields 1 to 5, and converts them to and from the wire format for
 * the PacketDistributed layer. Each list is written unpacked, with one tag per element. So
 * SerializedSize adds a tag byte for every element, and MergeFrom appends each element as it reads
 * it. IsInitialized requires only Code, and an empty list is valid and produces no bytes.
 * ResetAndRecycle empties all four lists and clears the flag and size cache before returning the
 * object to its GameManager pool.
 */
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
[System.Serializable]
public class GC_CurInvitionInfo :
    PacketDistributed
{
    // fields
    public const int codeFieldNumber = 1;
    private bool hasCode;
    private ByteString code_ = ByteString.Empty;
    public const int lvNumFieldNumber = 2;
    /// <summary>
    /// Nothing here ties the lengths of the four lists to one another; each is sized, written and
    /// read on its own.
    /// </summary>
    private PopsicleList<uint> lvNum_ = new PopsicleList<uint>();
    public const int lvCurGetFieldNumber = 3;
    private PopsicleList<uint> lvCurGet_ = new PopsicleList<uint>();
    public const int rechangeNumFieldNumber = 4;
    private PopsicleList<uint> rechangeNum_ = new PopsicleList<uint>();
    public const int rechangeCurGetFieldNumber = 5;
    private PopsicleList<uint> rechangeCurGet_ = new PopsicleList<uint>();
    private int memoizedSerializedSize = -1;

    public GC_CurInvitionInfo()
    {
    }

    public bool HasCode
    {
        get
        {
            return hasCode;
        }
    }
    public ByteString Code
    {
        get
        {
            return code_;
        }
        set
        {
            SetCode(value);
        }
    }
    public void SetCode(ByteString value)
    {
        hasCode = true;
        code_ = value;
    }

    /// <summary>
    /// Returns the live list, so callers can add to it or clear it directly. Changes made after a
    /// size computation are not reflected in the cached size.
    /// </summary>
    public IList<uint> lvNumList
    {
        get
        {
            return lvNum_;
        }
    }
    public int lvNumCount
    {
        get
        {
            return lvNum_.Count;
        }
    }

    public uint GetLvNum(int index)
    {
        return lvNum_[index];
    }
    public void AddLvNum(uint value)
    {
        lvNum_.Add(value);
    }

    public IList<uint> lvCurGetList
    {
        get
        {
            return lvCurGet_;
        }
    }
    public int lvCurGetCount
    {
        get
        {
            return lvCurGet_.Count;
        }
    }

    public uint GetLvCurGet(int index)
    {
        return lvCurGet_[index];
    }
    public void AddLvCurGet(uint value)
    {
        lvCurGet_.Add(value);
    }

    public IList<uint> rechangeNumList
    {
        get
        {
            return rechangeNum_;
        }
    }
    public int rechangeNumCount
    {
        get
        {
            return rechangeNum_.Count;
        }
    }

    public uint GetRechangeNum(int index)
    {
        return rechangeNum_[index];
    }
    public void AddRechangeNum(uint value)
    {
        rechangeNum_.Add(value);
    }

    public IList<uint> rechangeCurGetList
    {
        get
        {
            return rechangeCurGet_;
        }
    }
    public int rechangeCurGetCount
    {
        get
        {
            return rechangeCurGet_.Count;
        }
    }

    public uint GetRechangeCurGet(int index)
    {
        return rechangeCurGet_[index];
    }
    public void AddRechangeCurGet(uint value)
    {
        rechangeCurGet_.Add(value);
    }

    public override int SerializedSize()
    {
        int num2;
        int num4;
        int serializedSize = this.memoizedSerializedSize;
        if (serializedSize != -1)
        {
            return serializedSize;
        }
        // Code, when set, costs the tag, a length varint and its bytes.
        serializedSize = 0;
        if (this.HasCode)
        {
            serializedSize += CodedOutputStream.ComputeBytesSize(1, this.Code);
        }
        // Each element costs its varint size plus 1 tag byte, since field numbers 2 to 5 encode
        // their tags in a single byte. For example, lvNum = [5, 300] needs 1 + 2 varint bytes plus
        // 2 tag bytes, 5 in all.
        int num = 0;
        for (num2 = 0; num2 < this.lvNumList.Count; num2++)
        {
            num += CodedOutputStream.ComputeUInt32SizeNoTag(this.lvNumList[num2]);
        }
        serializedSize += num;
        serializedSize += 1 * this.lvNum_.Count;
        int num3 = 0;
        for (num4 = 0; num4 < this.lvCurGetList.Count; num4++)
        {
            num3 += CodedOutputStream.ComputeUInt32SizeNoTag(this.lvCurGetList[num4]);
        }
        serializedSize += num3;
        serializedSize += 1 * this.lvCurGet_.Count;
        int num5 = 0;
        // This loop reuses num4 from the loop above, but it starts again from 0, so each list is
        // counted in full.
        for (num4 = 0; num4 < this.rechangeNumList.Count; num4++)
        {
            num5 += CodedOutputStream.ComputeUInt32SizeNoTag(this.rechangeNumList[num4]);
        }
        serializedSize += num5;
        serializedSize += 1 * this.rechangeNum_.Count;
        int num6 = 0;
        for (num4 = 0; num4 < this.rechangeCurGetList.Count; num4++)
        {
            num6 += CodedOutputStream.ComputeUInt32SizeNoTag(this.rechangeCurGetList[num4]);
        }
        serializedSize += num6;
        serializedSize += 1 * this.rechangeCurGet_.Count;
        this.memoizedSerializedSize = serializedSize;
        return serializedSize;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        this.SerializedSize();
        if (this.HasCode)
        {
            output.WriteBytes(1, this.Code);
        }
        // The Count check only skips empty lists; the loop alone would also write nothing for
        // them.
        if (this.lvNum_.Count > 0)
        {
            for (int i = 0; i < this.lvNum_.Count; i++)
            {
                // Each element gets its own tag, matching the one tag byte per element counted in
                // SerializedSize.
                output.WriteUInt32(2, this.lvNum_[i]);
            }
        }
        if (this.lvCurGet_.Count > 0)
        {
            for (int j = 0; j < this.lvCurGet_.Count; j++)
            {
                output.WriteUInt32(3, this.lvCurGet_[j]);
            }
        }
        if (this.rechangeNum_.Count > 0)
        {
            for (int k = 0; k < this.rechangeNum_.Count; k++)
            {
                output.WriteUInt32(4, this.rechangeNum_[k]);
            }
        }
        if (this.rechangeCurGet_.Count > 0)
        {
            for (int m = 0; m < this.rechangeCurGet_.Count; m++)
            {
                output.WriteUInt32(5, this.rechangeCurGet_[m]);
            }
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_CurInvitionInfo instance = (GC_CurInvitionInfo)_base;
        while (true)
        {
            uint num2;
            // Tag 10 is field 1, length-delimited, and 0x10, 0x18, 0x20 and 40 are fields 2 to 5
            // as varints. List tags append, so merging into a non-empty instance adds to its lists
            // rather than replacing them.
            switch ((num2 = input.ReadTag()))
            {
                case 0:
                    return instance;

                case 10:
                    {
                        instance.Code = input.ReadBytes();
                        break;
                    }
                case 0x10:
                    {
                        instance.AddLvNum(input.ReadUInt32());
                        break;
                    }
                case 0x18:
                    {
                        instance.AddLvCurGet(input.ReadUInt32());
                        break;
                    }
                case 0x20:
                    {
                        instance.AddRechangeNum(input.ReadUInt32());
                        break;
                    }
                case 40:
                    {
                        instance.AddRechangeCurGet(input.ReadUInt32());
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized()
    {
        if (!this.hasCode)
        {
            return false;
        }
        return true;
    }

    public override void ResetAndRecycle()
    {
        this.hasCode = false;
        // Clearing the lists keeps a reused object from carrying old elements into its next
        // message.
        this.lvNumList.Clear();
        this.lvCurGetList.Clear();
        this.rechangeNumList.Clear();
        this.rechangeCurGetList.Clear();
        this.memoizedSerializedSize = -1;
        GameManager.GC_CurInvitionInfoPool.Release(this);
    }
}
