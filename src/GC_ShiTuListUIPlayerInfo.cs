/*
 * Encodes a player id (field 1), an operation number (field 2) and a repeated list of
 * ShiTuPlayerInfo records (field 3) as a protocol-buffer message. Each nested record is written as
 * a tag, then a varint length, then its own bytes, and the length comes from the record's
 * SerializedSize. MergeFrom reads tags until it gets 0, overwriting the scalars and appending
 * records. ResetAndRecycle resets each non-null record, empties the list, clears its own flags and
 * cache, and returns itself to GameManager.GC_ShiTuListUIPlayerInfoPool.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using proto = Google.ProtocolBuffers;

// ==========================
// GC_ShiTuListUIPlayerInfo
// ==========================
[Serializable]
public class GC_ShiTuListUIPlayerInfo : PacketDistributed {
    /// <summary>
    /// Op keeps these numbers as a raw uint, and SetOp does not check them.
    /// </summary>
    public enum OPType {
        OpenUI = 1,
        StudentAgree = 2,
        CloseUI = 3,
        Succee = 4,
        ForecGrasutionConfirm =5
    }

    public GC_ShiTuListUIPlayerInfo() {}

    #region CharID
    public const int CharIDFieldNumber = 1;

    private bool hasCharID;
    private ulong CharID_ = default(ulong);

    public bool HasCharID {
        get { return this.hasCharID; }
    }

    public ulong CharID {
        get { return CharID_; }
        set { SetCharID(value); }
    }

    public void SetCharID(ulong value) {
        this.hasCharID = true;
        CharID_ = value;
    }
    #endregion

    #region Op
    public const int opFieldNumber = 2;

    private bool hasOp;
    private uint op_ = default(uint);

    public bool HasOp {
        get { return this.hasOp; }
    }

    public uint Op {
        get { return op_; }
        set { SetOp(value); }
    }

    public void SetOp(uint value) {
        this.hasOp = true;
        op_ = value;
    }
    #endregion

    #region info
    public const int infoFieldNumber = 3;

    private PopsicleList<ShiTuPlayerInfo> info_ = new PopsicleList<ShiTuPlayerInfo>();

    /// <summary>
    /// Returns the backing list itself, so an Add or Clear through it changes this message
    /// directly.
    /// </summary>
    public IList<ShiTuPlayerInfo> infoList {
        get { return this.info_; }
    }

    public int infoCount {
        get { return info_.Count; }
    }

    public ShiTuPlayerInfo GetInfo(int index) {
        return info_[index];
    }

    public void AddInfo(ShiTuPlayerInfo value) {
        this.info_.Add(value);
    }
    #endregion

    #region 复制序列化
    /// <summary>
    /// Holds the cached encoded length, where -1 means unknown. Adding records or setting fields
    /// does not clear it, so build the message fully before the first size query.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasCharID) {
            size += proto::CodedOutputStream.ComputeUInt64Size(1, CharID);
        }

        if (HasOp) {
            size += proto::CodedOutputStream.ComputeUInt32Size(2, Op);
        }

        // For example, a record with CharID 1 and Level 10 is 2 + 2 = 4 bytes, so its entry costs
        // 1 tag byte + 1 length byte + 4 = 6 bytes.
        for (int i = 0; i < infoList.Count; i++) {
            int itemSize = infoList[i].SerializedSize();
            size += proto::CodedOutputStream.ComputeTagSize(3) +
            proto::CodedOutputStream.ComputeRawVarint32Size((uint)itemSize) + itemSize;
        }

        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(proto::CodedOutputStream output) {
        int size = this.SerializedSize();
        if (HasCharID) {
            output.WriteUInt64(1, CharID);
        }

        if (HasOp) {
            output.WriteUInt32(2, Op);
        }

        for (int i = 0; i < infoList.Count; i++) {
            output.WriteTag(3, proto::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)infoList[i].SerializedSize());
            infoList[i].WriteTo(output);
        }
    }

    public override PacketDistributed MergeFrom(proto::CodedInputStream input, PacketDistributed _base) {
        GC_ShiTuListUIPlayerInfo _t = (GC_ShiTuListUIPlayerInfo) _base;

        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
                return _t;
            }

            default: {
                break;
            }
                
            case 8: {
                _t.CharID = input.ReadUInt64();
                break;
            }

            case 16: {
                _t.Op = input.ReadUInt32();
                break;
            }

            // Tag 26 is field 3 with wire type 2 (3 << 3 | 2). Each occurrence builds a fresh
            // record with new rather than taking one from a pool, and appends it.
            case 26: {
                ShiTuPlayerInfo info = new ShiTuPlayerInfo();
                input.ReadMessage(info);
                _t.AddInfo(info);

                break;
            }
            }
        }
    }

    /// <summary>
    /// Returns true when every nested record reports itself initialized, and an empty list also
    /// gives true.
    /// </summary>
    public override bool IsInitialized() {
        for (int i = 0; i < infoList.Count; i++) {
            if (!infoList[i].IsInitialized()) {
                return false;
            }
        }

        return true;
    }

    public override void ResetAndRecycle() {
        hasCharID = false;
        hasOp = false;

        // Each non-null record is reset before the list is emptied, and null entries are skipped.
        for (int i = 0; i < infoList.Count; i++) {
            if (infoList[i] != null) {
                infoList[i].ResetAndRecycle();
            }
        }

        infoList.Clear();
        memoizedSerializedSize = -1;

        GameManager.GC_ShiTuListUIPlayerInfoPool.Release(this);
    }
    #endregion
}
