/* GC_Tong_ALLBuilding.cs
 * 工会建筑信息
 */

using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using System.Collections;
using Google.ProtocolBuffers.Descriptors;

/*
工会建筑信息
*/
[Serializable]
public class GC_Tong_BuildingInfo : PacketDistributed
{
    /// <summary>
    /// One building entry, carried as a nested message in GC_Tong_AllBuilding field 2. It has six
    /// int fields, of which only NType is required.
    /// </summary>
    public GC_Tong_BuildingInfo() { }

    /// <summary>
    /// Names the status values 1 and 2. NStatus is a plain int, and nothing in this class checks it
    /// against these values.
    /// </summary>
    public enum TongBuildingStatusEnum
    {
        TongBuildingStatusEnum_InLevelUp = 1,     //升级中
        TongBuildingStatusEnum_NotInLevelUp = 2,     //未升级中
    }

    #region 建筑具体信息
    /// <summary>
    /// SerializedSize and WriteTo here refer to these field-number constants, but MergeFrom's case
    /// tags are literals; change a constant and its tag (number × 8) together.
    /// </summary>
    public const int nTypeFieldNumber = 1;
    private bool hasNType;
    private int nType_;
    public bool HasNType
    {
        get { return hasNType; }
    }
    public int NType
    {
        get { return nType_; }
        set { SetNType(value); }
    }
    public void SetNType(int value)
    {
        hasNType = true;
        nType_ = value;
    }

    public const int nStatusFieldNumber = 2;
    private bool hasNStatus;
    private int nStatus_;
    public bool HasNStatus
    {
        get { return hasNStatus; }
    }
    public int NStatus
    {
        get { return nStatus_; }
        set { SetNStatus(value); }
    }
    public void SetNStatus(int value)
    {
        hasNStatus = true;
        nStatus_ = value;
    }

    public const int nLevelFieldNumber = 3;
    private bool hasNLevel;
    private int nLevel_;
    public bool HasNLevel
    {
        get { return hasNLevel; }
    }
    public int NLevel
    {
        get { return nLevel_; }
        set { SetNLevel(value); }
    }
    public void SetNLevel(int value)
    {
        hasNLevel = true;
        nLevel_ = value;
    }

    public const int nHpFieldNumber = 4;
    private bool hasNHp;
    private int nHp_;
    public bool HasNHp
    {
        get { return hasNHp; }
    }
    public int NHp
    {
        get { return nHp_; }
        set { SetNHp(value); }
    }
    public void SetNHp(int value)
    {
        hasNHp = true;
        nHp_ = value;
    }

    public const int nMaxHpFieldNumber = 5;
    private bool hasNMaxHp;
    private int nMaxHp_;
    public bool HasNMaxHp
    {
        get { return hasNMaxHp; }
    }
    public int NMaxHp
    {
        get { return nMaxHp_; }
        set { SetNMaxHp(value); }
    }
    public void SetNMaxHp(int value)
    {
        hasNMaxHp = true;
        nMaxHp_ = value;
    }

    public const int nBeginTimeFieldNumber = 6;
    private bool hasNBeginTime;
    private int nBeginTime_;
    public bool HasNBeginTime
    {
        get { return hasNBeginTime; }
    }
    public int NBeginTime
    {
        get { return nBeginTime_; }
        set { SetNBeginTime(value); }
    }
    public void SetNBeginTime(int value)
    {
        hasNBeginTime = true;
        nBeginTime_ = value;
    }
    #endregion

    #region 序列化反序列化
    /// <summary>
    /// GC_Tong_AllBuilding reads this cached size for each entry's length prefix, so an entry must
    /// be fully set before the container is sized or written.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1)
            return size;

        // With NType = 1, NStatus = 2 and NLevel = 3 set, the size is 2 + 2 + 2 = 6 bytes. A
        // negative NBeginTime would add 11 bytes on its own.
        size = 0;
        if (HasNType)
        {
            size += CodedOutputStream.ComputeInt32Size(nTypeFieldNumber, NType);
        }
        if (HasNStatus)
        {
            size += CodedOutputStream.ComputeInt32Size(nStatusFieldNumber, NStatus);
        }
        if (HasNLevel)
        {
            size += CodedOutputStream.ComputeInt32Size(nLevelFieldNumber, NLevel);
        }
        if (HasNHp)
        {
            size += CodedOutputStream.ComputeInt32Size(nHpFieldNumber, NHp);
        }
        if (HasNMaxHp)
        {
            size += CodedOutputStream.ComputeInt32Size(nMaxHpFieldNumber, NMaxHp);
        }
        if (HasNBeginTime)
        {
            size += CodedOutputStream.ComputeInt32Size(nBeginTimeFieldNumber, NBeginTime);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();

        if (HasNType)
        {
            output.WriteInt32(nTypeFieldNumber, NType);
        }
        if (HasNStatus)
        {
            output.WriteInt32(nStatusFieldNumber, NStatus);
        }
        if (HasNLevel)
        {
            output.WriteInt32(nLevelFieldNumber, NLevel);
        }
        if (HasNHp)
        {
            output.WriteInt32(nHpFieldNumber, NHp);
        }
        if (HasNMaxHp)
        {
            output.WriteInt32(nMaxHpFieldNumber, NMaxHp);
        }
        if (HasNBeginTime)
        {
            output.WriteInt32(nBeginTimeFieldNumber, NBeginTime);
        }
    }
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_Tong_BuildingInfo _this = (GC_Tong_BuildingInfo)_base;

        while (true)
        {
            // Tags 8 to 48, in steps of 8, are fields 1 to 6 as varints. Tag 0, which means end of
            // input, returns the entry. Inside a nested read, that end is the entry's length
            // limit.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        return _this;
                    }
                case 8:
                    {
                        _this.NType = input.ReadInt32();
                        break;
                    }
                case 16:
                    {
                        _this.NStatus = input.ReadInt32();
                        break;
                    }
                case 24:
                    {
                        _this.NLevel = input.ReadInt32();
                        break;
                    }
                case 32:
                    {
                        _this.NHp = input.ReadInt32();
                        break;
                    }
                case 40:
                    {
                        _this.NMaxHp = input.ReadInt32();
                        break;
                    }
                case 48:
                    {
                        _this.NBeginTime = input.ReadInt32();
                        break;
                    }
            }
        }
    }

    #endregion

    public override bool IsInitialized()
    {
        // An entry is complete once NType is set; the container's IsInitialized relies on this
        // check for each entry.
        if (!hasNType) return false;
        return true;
    }

    // 初始化，结束后回收
    public override void ResetAndRecycle()
    {
        // All six flags and the cache are cleared before Release; the container calls this for
        // each of its entries.
        hasNType = false;
        hasNStatus = false;
        hasNLevel = false;
        hasNHp = false;
        hasNMaxHp = false;
        hasNBeginTime = false;
        memoizedSerializedSize = -1;

        GameManager.GC_Tong_BuildingInfoPool.Release(this);
    }
}

/// <summary>
/// Container with an int NTongID on field 1, a repeated list of GC_Tong_BuildingInfo entries on
/// field 2, and an int NTongBuilding_VersionFlag on field 3. Each entry is written as a
/// length-prefixed nested message.
/// </summary>
[Serializable]
public class GC_Tong_AllBuilding : PacketDistributed 
{
    public GC_Tong_AllBuilding()
    {

    }

    #region 所有建筑信息
    public const int nTongIDFieldNumber = 1;
    private bool hasNTongID;
    private int nTongID_;
    public bool HasNTongID
    {
        get { return hasNTongID; }
    }
    public int NTongID
    {
        get { return nTongID_; }
        set { SetNTongID(value); }
    }
    public void SetNTongID(int value)
    {
        hasNTongID = true;
        nTongID_ = value;
    }

    public const int nBuildingInfoFieldNumber = 2;
    /// <summary>
    /// The list owns its entries: ResetAndRecycle recycles every non-null entry, so an entry added
    /// here should not also be recycled or reused on its own.
    /// </summary>
    private PopsicleList<GC_Tong_BuildingInfo> nBuildingInfo_ = new PopsicleList<GC_Tong_BuildingInfo>();
    public IList<GC_Tong_BuildingInfo> nBuildingInfoList { get { return nBuildingInfo_; } }
    public int nBuildingInfoCount { get { return nBuildingInfo_.Count; } }
    public GC_Tong_BuildingInfo GetNBuildingInfo(int index)
    {
        // No range check here; the index must lie between 0 and nBuildingInfoCount - 1.
        return nBuildingInfo_[index];
    }
    public void AddNBuildingInfo(GC_Tong_BuildingInfo value)
    {
        // Entries keep the order in which they are added, and that is the order they are sized,
        // written and checked.
        nBuildingInfo_.Add(value);
    }

    public const int nTongBuilding_VersionFlagFieldNumber = 3;
    private bool hasNTongBuilding_VersionFlag;
    private int nTongBuilding_VersionFlag_;
    public bool HasNTongBuilding_VersionFlag
    {
        get { return hasNTongBuilding_VersionFlag; }
    }
    public int NTongBuilding_VersionFlag
    {
        get { return nTongBuilding_VersionFlag_; }
        set { SetNTongBuilding_VersionFlag(value); }
    }
    public void SetNTongBuilding_VersionFlag(int value)
    {
        hasNTongBuilding_VersionFlag = true;
        nTongBuilding_VersionFlag_ = value;
    }
    #endregion

    #region 序列化反序列化
    private int memoizedSerializedSize = -1;
    public override int SerializedSize()
    {
        int size = memoizedSerializedSize;
        if (size != -1)
            return size;

        size = 0;
        if (HasNTongID)
        {
            size += CodedOutputStream.ComputeInt32Size(nTongIDFieldNumber, NTongID);
        }
        // Each entry costs a tag, a length varint and its body. The field-2 tag is 1 byte, so an
        // entry with a 6-byte body adds 1 + 1 + 6 = 8. With no entries, this loop adds nothing.
        foreach (GC_Tong_BuildingInfo element in nBuildingInfoList)
        {
            int msgSize = element.SerializedSize();
            size += CodedOutputStream.ComputeTagSize(nBuildingInfoFieldNumber) + 
                    CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + 
                    msgSize;
        }
        if (HasNTongBuilding_VersionFlag)
        {
            size += CodedOutputStream.ComputeInt32Size(nTongBuilding_VersionFlagFieldNumber, NTongBuilding_VersionFlag);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output)
    {
        int size = SerializedSize();

        if (HasNTongID)
        {
            output.WriteInt32(nTongIDFieldNumber, NTongID);
        }
        foreach (GC_Tong_BuildingInfo element in nBuildingInfoList)
        {
            // Field 2 with LengthDelimited produces tag 18, which MergeFrom matches. The length
            // prefix comes from the entry's own SerializedSize and must equal what element.WriteTo
            // writes next.
            output.WriteTag(2, WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)element.SerializedSize());
            element.WriteTo(output);
        }
        if (HasNTongBuilding_VersionFlag)
        {
            output.WriteInt32(nTongBuilding_VersionFlagFieldNumber, NTongBuilding_VersionFlag);
        }
    }
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_Tong_AllBuilding _this = (GC_Tong_AllBuilding)_base;
        while (true)
        {
            // 8 and 24 are the varint fields 1 and 3, and 18 is field 2 with wire type 2 (2 × 8 +
            // 2). Each occurrence of 18 adds one entry; an empty input leaves the list as it was.
            uint tag = input.ReadTag();
            switch (tag)
            {
                case 0:
                    {
                        // ReadTag gives 0 at end of input, which returns the filled container.
                        return _this;
                    }
                case 8:
                    {
                        _this.NTongID = input.ReadInt32();
                        break;
                    }
                case 18:
                    {
                        // Each entry is obtained through PacketDistributed.CreatePacket with the
                        // building-info message ID and then filled by ReadMessage from the
                        // length-prefixed bytes. The AddNBuildingInfo call below hands the entry
                        // to the list, and ResetAndRecycle later recycles it from there.
                        GC_Tong_BuildingInfo subBuilder = (GC_Tong_BuildingInfo)PacketDistributed.CreatePacket(MessageID.PACKET_GC_TONG_BUILDINGINFO); 
                        input.ReadMessage(subBuilder);
                        _this.AddNBuildingInfo(subBuilder);
                        break;
                    }
                case 24:
                    {
                        _this.NTongBuilding_VersionFlag = input.ReadInt32();
                        break;
                    }
            }
        }
    }
    #endregion

    public override bool IsInitialized() 
    {
        if (!hasNTongID) return false;
        // Complete only when NTongID is set and every entry has its NType; an empty list passes.
        foreach (GC_Tong_BuildingInfo element in nBuildingInfoList)
        {
            if (!element.IsInitialized()) return false;
        }

        return true;
    }

    // 初始化，结束后回收
    public override void ResetAndRecycle()
    {
        hasNTongID = false;
        // Entries are recycled before the list is cleared so this object holds none of them
        // afterwards; null slots are skipped.
        for (int i = 0; i < nBuildingInfoList.Count; ++i)
        {
            if (nBuildingInfoList[i] != null)
            {
                nBuildingInfoList[i].ResetAndRecycle();
            }
        }
        nBuildingInfoList.Clear();
        hasNTongBuilding_VersionFlag = false;
        // Clearing the cache makes the next SerializedSize recompute from the emptied list instead
        // of returning the old total.
        memoizedSerializedSize = -1;

        GameManager.GC_Tong_AllBuildingPool.Release(this);
    }
}
