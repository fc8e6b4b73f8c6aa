/*
 * Encodes a required uint type and a repeated list of nested GC_Friendinfo messages as protocol
 * buffer fields 1 and 2, and decodes them back. Nested entries are obtained through CreatePacket,
 * read under a length limit and appended. Sizing and writing ask each entry for its own
 * SerializedSize. Recycling resets every entry, clears the list and the flag, and releases the
 * packet to GameManager.GC_SRS_RecommendMembersPool.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;

[Serializable]
public class GC_SRS_RecommendMembers : PacketDistributed
{
    /// <summary>
    /// Type is a plain uint, and this class does not convert it to this enum. SEARCH takes the
    /// value 2 because it follows RECOMMEND = 1.
    /// </summary>
    public enum MemberType
    {
        RECOMMEND = 1,
        SEARCH,
    }

    private bool hasType;
    public const int typeFieldNumber = 1;
    private uint type_;
    /// <summary>
    /// -1 means the size is not yet computed. The cached value lasts until ResetAndRecycle restores
    /// -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public bool HasType
    {
        get { return hasType; }
    }
    public uint Type
    {
        get { return type_; }
        set { SetType(value); }
    }
    public void SetType(uint value)
    {
        hasType = true;
        type_ = value;
    }
    public const int nFriendInfoFieldNumber = 2;
    private Google.ProtocolBuffers.Collections.PopsicleList<GC_Friendinfo> nFriendInfo_ = new Google.ProtocolBuffers.Collections.PopsicleList<GC_Friendinfo>();
    public IList<GC_Friendinfo> nFriendInfoList
    {
        get { return nFriendInfo_; }
    }
    public int nFriendInfoCount
    {
        get { return nFriendInfo_.Count; }
    }
    public GC_Friendinfo GetNFriendInfo(int index)
    {
        return nFriendInfo_[index];
    }
    public void AddNFriendInfo(GC_Friendinfo value)
    {
        nFriendInfo_.Add(value);
    }
    public override int SerializedSize()
    {
        int num = memoizedSerializedSize;
        if (num != -1)
        {
            return num;
        }
        num = 0;
        if (HasType)
        {
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, Type);
        }
        foreach (GC_Friendinfo current in nFriendInfoList)
        {
            int itemSize = current.SerializedSize();
            // Each entry costs one tag byte for field 2, a varint length and its body. A 150-byte
            // entry needs a 2-byte length, so it adds 1 + 2 + 150 = 153.
            num += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)itemSize) + itemSize;
        }
        memoizedSerializedSize = num;
        return num;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
    {
        int size = SerializedSize();
        if (HasType)
        {
            output.WriteUInt32(1, Type);
        }
        // Each entry's length prefix comes from its cached SerializedSize, so it must match the
        // bytes the entry's WriteTo then writes.
        foreach (GC_Friendinfo current in nFriendInfoList)
        {
            output.WriteTag(2, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)current.SerializedSize());
            current.WriteTo(output);
        }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
    {
        GC_SRS_RecommendMembers result = (GC_SRS_RecommendMembers)_base;
        while (true)
        {
            uint num = input.ReadTag();
            switch (num)
            {
                case 0u:
                    {
                        return result;
                    }
                case 8u:
                    {
                        result.Type = input.ReadUInt32();
                        continue;
                    }
                // Tag 18 is field 2, length-delimited. Entries are appended, so merging twice
                // keeps both sets.
                case 18u:
                    {
                        GC_Friendinfo friendInfo = (GC_Friendinfo)GC_Friendinfo.CreatePacket(MessageID.PACKET_GC_FRIENDINFO);
                        input.ReadMessage(friendInfo);
                        result.AddNFriendInfo(friendInfo);
                        continue;
                    }
            }
        }
    }
    /// <summary>
    /// Type is required and every entry must be initialized; an empty list is allowed.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!hasType)
        {
            return false;
        }
        foreach (GC_Friendinfo current in nFriendInfoList)
        {
            if (!current.IsInitialized())
            {
                return false;
            }
        }
        return true;
    }


    /// <summary>
    /// Entries are recycled before Clear, so the packet drops its references only after each entry
    /// has been reset.
    /// </summary>
    public override void ResetAndRecycle()
    {
        hasType = false;
        foreach (GC_Friendinfo current in nFriendInfoList)
        {
            if (current != null)
            {
                current.ResetAndRecycle();
            }
        }
        nFriendInfoList.Clear();
        memoizedSerializedSize = -1;
        GameManager.GC_SRS_RecommendMembersPool.Release(this);
    }
}
