/*
 * Describes one entry as a nested protobuf message. It has an index, three repeated integer lists,
 * two optional integers and a repeated list of SOneBeautyGodAtb submessages. Repeated integers are
 * written unpacked, one tag per value. SerializedSize counts them as one tag byte per element plus
 * each value's varint length. The beauty-god list is written as length-prefixed submessages sized
 * from their own cached SerializedSize. GC_NineTripod embeds this class and writes its length
 * prefix from this SerializedSize. It also calls this ResetAndRecycle, which resets in place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.DescriptorProtos;

[System.Serializable]
public class SNineTripod : PacketDistributed
{
    //index = 1
    public const int indexFieldNumber = 1;
    /// <summary>
    /// Index is the only required scalar. IsInitialized fails while this is false.
    /// </summary>
    private bool hasIndex;
    private int index_;
    public bool HasIndex
    {
        get { return hasIndex; }
    }

    public int Index
    {
        get { return index_; }
        set { SetIndex(value); }
    }
    public void SetIndex(int value)
    {
        hasIndex = true;
        index_ = value;
    }


    //tripodAtb = 2
    public const int tripodAtbFieldNumber = 2;
    /// <summary>
    /// Repeated int field 2. Values keep their append order, and duplicates are allowed.
    /// </summary>
    private PopsicleList<int> tripodAtb_ = new PopsicleList<int>();
    public IList<int> tripodAtbList
    {
        get { return tripodAtb_; }
    }
    public int tripodAtbCount
    {
        get { return tripodAtb_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so an index outside 0..Count-1 throws from the list.
    /// </summary>
    public int GetTripodAtb(int index)
    {
        return tripodAtb_[index];
    }
    public void AddTripodAtb(int value)
    {
        tripodAtb_.Add(value);
    }



    //tripodKeeperAtb = 3
    public const int tripodKeeperAtbFieldNumber = 3;
    /// <summary>
    /// Repeated int field 3, handled the same way as field 2.
    /// </summary>
    private PopsicleList<int> tripodKeeperAtb_ = new PopsicleList<int>();
    public IList<int> tripodKeeperAtbList
    {
        get { return tripodKeeperAtb_; }
    }
    public int tripodKeeperAtbCount
    {
        get { return tripodKeeperAtb_.Count; }
    }
    public int GetTripodKeeperAtb(int index)
    {
        return tripodKeeperAtb_[index];
    }
    public void AddTripodKeeperAtb(int value)
    {
        tripodKeeperAtb_.Add(value);
    }


    //keeperIntimacy = 4
    public const int keeperIntimacyFieldNumber = 4;
    private bool hasKeeperIntimacy;
    private int keeperIntimacy_;
    public bool HasKeeperIntimacy
    {
        get { return hasKeeperIntimacy; }
    }

    public int KeeperIntimacy
    {
        get { return keeperIntimacy_; }
        set { SetKeeperIntimacy(value); }
    }
    public void SetKeeperIntimacy(int value)
    {
        hasKeeperIntimacy = true;
        keeperIntimacy_ = value;
    }


    //keeperStar = 5
    public const int keeperStarFieldNumber = 5;
    private bool hasKeeperStar;
    private int keeperStar_;
    public bool HasKeeperStar
    {
        get { return hasKeeperStar; }
    }

    public int KeeperStar
    {
        get { return keeperStar_; }
        set { SetKeeperStar(value); }
    }
    public void SetKeeperStar(int value)
    {
        hasKeeperStar = true;
        keeperStar_ = value;
    }


    //beautyGodAtbs = 6
    public const int beautyGodAtbsFieldNumber = 6;
    /// <summary>
    /// Repeated submessage field 6. Each element is sized and written as its own length-prefixed
    /// message.
    /// </summary>
    private PopsicleList<SOneBeautyGodAtb> beautyGodAtbs_ = new PopsicleList<SOneBeautyGodAtb>();
    public IList<SOneBeautyGodAtb> beautyGodAtbsList
    {
        get { return beautyGodAtbs_; }
    }
    public int beautyGodAtbsCount
    {
        get { return beautyGodAtbs_.Count; }
    }
    public SOneBeautyGodAtb GetBeautyGodAtbs(int index)
    {
        return beautyGodAtbs_[index];
    }
    public void AddBeautyGodAtbs(SOneBeautyGodAtb value)
    {
        beautyGodAtbs_.Add(value);
    }


    //exAtbNum = 7
    public const int exAtbNumFieldNumber = 7;
    /// <summary>
    /// Repeated int field 7, written one tag per value like fields 2 and 3.
    /// </summary>
    private PopsicleList<int> exAtbNum_ = new PopsicleList<int>();
    public IList<int> exAtbNumList
    {
        get { return exAtbNum_; }
    }
    public int exAtbNumCount
    {
        get { return exAtbNum_.Count; }
    }
    public int GetExAtbNum(int index)
    {
        return exAtbNum_[index];
    }
    public void AddExAtbNum(int value)
    {
        exAtbNum_.Add(value);
    }


    /// <summary>
    /// -1 until the first SerializedSize call. GC_NineTripod reads the cached value for both its
    /// own size and this entry's length prefix.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int serializedSize = memoizedSerializedSize;
        if (serializedSize != -1)
            return serializedSize;

        serializedSize = 0;
        if (HasIndex)
        {
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Index);
        }

        {
            int dataSize = 0;
            for (int i = 0; i < tripodAtbList.Count; i++)
            {
                // ComputeInt32SizeNoTag gives the varint length alone: 1 byte for 0..127, 2 for
                // 128..16383, and 10 for any negative value.
                dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(tripodAtbList[i]);
            }
            serializedSize += dataSize;
            // Adds one tag byte per value because each value is written with its own tag. For
            // values 5 and 300 this block adds data 1 + 2 plus two tag bytes, 5 in all.
            serializedSize += 1 * tripodAtb_.Count;
        }

        {
            int dataSize = 0;
            for (int i = 0; i < tripodKeeperAtbList.Count; i++)
            {
                dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(tripodKeeperAtbList[i]);
            }
            serializedSize += dataSize;
            // Same layout for field 3: varint lengths plus one tag byte per value.
            serializedSize += 1 * tripodKeeperAtb_.Count;
        }

        if (HasKeeperIntimacy)
        {
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, KeeperIntimacy);
        }

        if (HasKeeperStar)
        {
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, KeeperStar);
        }

        foreach (SOneBeautyGodAtb element in beautyGodAtbsList)
        {
            int sizeOfBeautyGodAtb = element.SerializedSize();
            // An attribute whose type, level and value are all below 128 has a 6-byte body, so it
            // adds 1 + 1 + 6 = 8.
            serializedSize += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(6) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)sizeOfBeautyGodAtb) + sizeOfBeautyGodAtb;
        }

        {
            int dataSize = 0;
            for (int i = 0; i < exAtbNumList.Count; i++)
            {
                dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(exAtbNumList[i]);
            }
            serializedSize += dataSize;
            // Field 7 also fits in one tag byte, so each value adds exactly one byte beyond its
            // varint.
            serializedSize += 1 * exAtbNum_.Count;
        }
        memoizedSerializedSize = serializedSize;
        return serializedSize;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        // Fills this entry's size cache and those of its beauty-god attributes before they are
        // written.
        int size = SerializedSize();
        if (HasIndex)
        {
            output.WriteInt32(1, Index);
        }

        // Writes each value as its own tag-and-varint pair under tag 16. This is the layout
        // SerializedSize counts and MergeFrom reads back in case 16.
        if (tripodAtb_.Count > 0)
        {
            for (int i = 0; i < tripodAtb_.Count; i++)
            {
                output.WriteInt32(2, tripodAtb_[i]);
            }
        }

        if (tripodKeeperAtb_.Count > 0)
        {
            for (int i = 0; i < tripodKeeperAtb_.Count; i++)
            {
                output.WriteInt32(3, tripodKeeperAtb_[i]);
            }
        }

        if (HasKeeperIntimacy)
        {
            output.WriteInt32(4, KeeperIntimacy);
        }

        if (HasKeeperStar)
        {
            output.WriteInt32(5, KeeperStar);
        }

        foreach (SOneBeautyGodAtb element in beautyGodAtbsList)
        {
            // Field 6 with wire type 2 gives tag 50, which MergeFrom matches.
            output.WriteTag(6, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)element.SerializedSize());
            element.WriteTo(output);
        }

        if (exAtbNum_.Count > 0)
        {
            for (int i = 0; i < exAtbNum_.Count; i++)
            {
                // Each value goes out under tag 56, field 7 as a varint.
                output.WriteInt32(7, exAtbNum_[i]);
            }
        }
    }

    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        SNineTripod _newMsg = (SNineTripod)_base;
        while (true)
        {
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    return _newMsg;
                case 8:
                    {
                        _newMsg.Index = input.ReadInt32();
                        break;
                    }
                // Each occurrence appends one value, so the list rebuilds in wire order.
                case 16:
                {
                    _newMsg.AddTripodAtb(input.ReadInt32());
                    break;
                }
                case 24:
                {
                    _newMsg.AddTripodKeeperAtb(input.ReadInt32());
                    break;
                }
                case 32:
                    {
                        _newMsg.KeeperIntimacy = input.ReadInt32();
                        break;
                    }
                // 40 is field 5 as a varint. A repeat overwrites KeeperStar.
                case 40:
                    {
                        _newMsg.KeeperStar = input.ReadInt32();
                        break;
                    }
                case 50:
                {
                        // 50 is field 6 length-delimited. A freshly constructed SOneBeautyGodAtb
                        // is parsed and appended.
                        SOneBeautyGodAtb subBuilder = new SOneBeautyGodAtb();
                        input.ReadMessage(subBuilder);
                    _newMsg.AddBeautyGodAtbs(subBuilder);
                    break;
                }
                case 56:
                {
                    // 56 is field 7 as a single varint, appended like fields 2 and 3.
                    _newMsg.AddExAtbNum(input.ReadInt32());
                    break;
                }
            }
        }
    }

    public override bool IsInitialized()
    {
        // The integer lists have nothing to check. Every beauty-god attribute must still have all
        // three of its fields.
        if (!hasIndex) return false;
        foreach (SOneBeautyGodAtb element in beautyGodAtbsList)
            if (element.IsInitialized() == false)
                return false;
        return true;
    }

    public override void ResetAndRecycle()
    {
        hasIndex = false;
        // Integer lists are emptied directly. KeeperIntimacy and KeeperStar keep their stored
        // values, but their flags are cleared.
        tripodAtbList.Clear();
        tripodKeeperAtbList.Clear();
        hasKeeperIntimacy = false;
        hasKeeperStar = false;

        // Each attribute is reset in place before the list is cleared, and null slots are skipped.
        for (int i = 0; i < beautyGodAtbsList.Count; i++)
        {
            if (beautyGodAtbsList[i] != null)
                beautyGodAtbsList[i].ResetAndRecycle();
        }
        beautyGodAtbsList.Clear();

        exAtbNumList.Clear();
        // Resets the cache last and releases nothing to a pool.
        memoizedSerializedSize = -1;
    }
}
