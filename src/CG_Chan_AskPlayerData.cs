/* CG_Chan_AskPlayerData.cs
 * 取得密语玩家数据的消息
 */

using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;

/// <summary>
/// Message with a long NCharID on field 1, an int NType on field 2 and a raw-bytes SzName on field
/// 3. Each field has a has-flag, and only fields whose flag is set are sized and written.
/// </summary>
[Serializable]
public class CG_Chan_AskPlayerData : PacketDistributed {

    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private long nCharID_;
    public bool HasNCharID {
        get { return hasNCharID; }
    }
    public long NCharID {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }
    public void SetNCharID(long value) {
        hasNCharID = true;
        nCharID_ = value;
    }

    public const int nTypeFieldNumber = 2;
    private bool hasNType;
    private int nType_;
    public bool HasNType {
        get { return hasNType; }
    }
    public int NType {
        get { return nType_; }
        set { SetNType(value); }
    }
    public void SetNType(int value) {
        hasNType = true;
        nType_ = value;
    }

    public const int szNameFieldNumber = 3;
    private bool hasSzName;
    private ByteString szName_ = ByteString.Empty;
    public bool HasSzName {
        get { return hasSzName; }
    }
    public ByteString SzName {
        get { return szName_; }
        set { SetSzName(value); }
    }
    public void SetSzName(ByteString value) {
        hasSzName = true;
        szName_ = value;
    }
    
    /// <summary>
    /// Cached byte count, where -1 means not yet computed. Only ResetAndRecycle sets it back to -1,
    /// so set every field before the first SerializedSize call or the cached size no longer matches
    /// the fields.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1)
            return size;

        size = 0;
        if (HasNCharID) {
            // Each set field costs its tag plus its value. With NCharID = 300 that is 1 tag byte
            // and a 2-byte varint, so 3 bytes; a 5-byte SzName on field 3 costs 1 + 1 length byte
            // + 5 = 7.
            size += CodedOutputStream.ComputeInt64Size(1, NCharID);
        }
        if (HasNType) {
            size += CodedOutputStream.ComputeInt32Size(2, NType);
        }
        if (HasSzName) {
            size += CodedOutputStream.ComputeBytesSize(3, SzName);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output) {
        int size = SerializedSize();

        if (HasNCharID) {
            output.WriteInt64(1, NCharID);
        }
        if (HasNType) {
            output.WriteInt32(2, NType);
        }
        if (HasSzName) {
            output.WriteBytes(3, SzName);
        }
    }
    public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
        CG_Chan_AskPlayerData _this = (CG_Chan_AskPlayerData)_base;

        while (true) {
            // A tag is field number × 8 + wire type. 8 and 16 are the varints on fields 1 and 2,
            // and 26 is the length-delimited name on field 3 (3 × 8 + 2). ReadTag gives 0 at end
            // of input, which ends the loop.
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                        return _this;
                    }
                case 8: {
                        _this.NCharID = input.ReadInt64();
                        break;
                    }
                case 16: {
                        _this.NType = input.ReadInt32();
                        break;
                    }
                case 26: {
                        _this.SzName = input.ReadBytes();
                        break;
                    }
            }
        }
    }

    public override bool IsInitialized() {
        // Only field 1 is required, so the message counts as complete once NCharID is set, even to
        // 0.
        if (!hasNCharID) return false;
        return true;
    }

    // 初始化，结束后回收
    public override void ResetAndRecycle() {
        // Only the has-flags and the cache are cleared; the old values stay in the fields, so
        // check Has* before trusting a getter on a reused object.
        hasNCharID = false;
        hasNType = false;
        hasSzName = false;
        memoizedSerializedSize = -1;

        GameManager.CG_Chan_AskPlayerDataPool.Release(this);
    }
}
