// The message classes that GameManager pools and PacketDistributed.CreatePacket hand out but the tree lacked, in the shape of
// their siblings. No caller reads or sets a field of the five plain ones (the scripts send and read those bodies), so they
// are bodiless.
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

/// <summary>A message whose fields no caller reads or sets: it carries none; a body that arrives is read through, its fields skipped.</summary>
[Serializable]
public abstract class BodilessPacket : PacketDistributed
{
    public override int SerializedSize() { return 0; }
    public override void WriteTo(CodedOutputStream output) { }
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) { while (input.ReadTag() != 0) { } return _base; }
    public override bool IsInitialized() { return true; }
}

[Serializable]
public class CG_AppraiseTeacher : BodilessPacket
{
    public override void ResetAndRecycle() { GameManager.CG_AppraiseTeacherPool.Release(this); }
}

[Serializable]
public class CG_SRS_SendTaskInfo_Req : BodilessPacket
{
    public override void ResetAndRecycle() { GameManager.CG_SRS_SendTaskInfo_ReqPool.Release(this); }
}

[Serializable]
public class CG_ShiTuGiftBagOpType : BodilessPacket
{
    public override void ResetAndRecycle() { GameManager.CG_ShiTuGiftBagOpTypePool.Release(this); }
}

[Serializable]
public class CG_UnlockGemSpirit : BodilessPacket
{
    public override void ResetAndRecycle() { GameManager.CG_UnlockGemSpiritPool.Release(this); }
}

[Serializable]
public class GC_PBShiTuRelationAllData : BodilessPacket
{
    public override void ResetAndRecycle() { GameManager.GC_PBShiTuRelationAllDataPool.Release(this); }
}

/// <summary>One item cooldown: field 1 the cooldown type, field 2 its time, as GC_UPDATEITEMCDHandler hands them to ClientCI.</summary>
[Serializable]
public class ItemCDData : PacketDistributed
{
    private bool hasCd_type;
    private uint cd_type_;
    public uint Cd_type { get { return cd_type_; } set { hasCd_type = true; cd_type_ = value; } }

    private bool hasCd_time;
    private int cd_time_;
    public int Cd_time { get { return cd_time_; } set { hasCd_time = true; cd_time_ = value; } }

    public override int SerializedSize()
    {
        int size = 0;
        if (hasCd_type) size += CodedOutputStream.ComputeUInt32Size(1, cd_type_);
        if (hasCd_time) size += CodedOutputStream.ComputeInt32Size(2, cd_time_);
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        if (hasCd_type) output.WriteUInt32(1, cd_type_);
        if (hasCd_time) output.WriteInt32(2, cd_time_);
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        ItemCDData _t = (ItemCDData)_base;
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                case 8: _t.Cd_type = input.ReadUInt32(); break;
                case 16: _t.Cd_time = input.ReadInt32(); break;
            }
        }
        return _t;
    }

    public override bool IsInitialized() { return true; }

    // Entries are built with new while parsing, not pooled, so recycling only clears them.
    public override void ResetAndRecycle() { hasCd_type = false; hasCd_time = false; }
}

/// <summary>The server's item cooldowns: field 1 repeated ItemCDData.</summary>
[Serializable]
public class GC_UpdateItemCD : PacketDistributed
{
    private PopsicleList<ItemCDData> list_ = new PopsicleList<ItemCDData>();
    public IList<ItemCDData> listList { get { return list_; } }
    public int listCount { get { return list_.Count; } }
    public ItemCDData GetList(int index) { return list_[index]; }
    public void AddList(ItemCDData value) { list_.Add(value); }

    public override int SerializedSize()
    {
        int size = 0;
        foreach (ItemCDData e in list_)
        {
            int n = e.SerializedSize();
            size += CodedOutputStream.ComputeTagSize(1) + CodedOutputStream.ComputeRawVarint32Size((uint)n) + n;
        }
        return size;
    }

    public override void WriteTo(CodedOutputStream output)
    {
        foreach (ItemCDData e in list_)
        {
            output.WriteTag(1, WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)e.SerializedSize());
            e.WriteTo(output);
        }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
    {
        GC_UpdateItemCD _t = (GC_UpdateItemCD)_base;
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            if (tag == 10)
            {
                ItemCDData e = new ItemCDData();
                input.ReadMessage(e);
                _t.AddList(e);
            }
        }
        return _t;
    }

    public override bool IsInitialized() { return true; }

    public override void ResetAndRecycle()
    {
        list_.Clear();
        GameManager.GC_UpdateItemCDPool.Release(this);
    }
}
