/*
 * Defines packet classes that hold a few typed fields and convert them to and from the protocol
 * buffer wire format through Google.ProtocolBuffers streams. Each field pairs a value with a
 * has-flag that its setter raises. SerializedSize sums the encoded length of the flagged fields
 * and caches it, WriteTo emits those fields in field-number order, and MergeFrom reads tags into
 * the setters until the stream reports tag 0. IsInitialized reports whether the fields each class
 * treats as required are flagged. ResetAndRecycle clears the flags and the cached size and hands
 * the object to a per-class pool on GameManager; GC_FastFriendRequest also recycles the nested
 * GC_Friendinfo packets it holds.
 */
using System;

/// <summary>
/// 客户端触发更新小红点
/// </summary>
[Serializable]
public class CG_OperatingActivitySetRedPoint : PacketDistributed    {
    /// <summary>
    /// Named value for NType; the class stores NType as a raw uint and never checks it against this
    /// enum.
    /// </summary>
    public enum ActivityTypeRedPoint
    {
        FIRST_CHARGE = 1,	// 首充活动
    }

    /// <summary>
    /// Each field has a public field-number constant, a has-flag and a backing value. The flag, not
    /// the value, decides whether the field is sized, written and counted as present, so a flagged
    /// 0 is still sent while an unflagged field is not.
    /// </summary>
    public const int nTypeFieldNumber = 1;
    private bool hasNType;
    private uint nType_;
    public const int nResultFieldNumber = 2;
    private bool hasNResult;
    private uint nResult_;

    /// <summary>
    /// Cached encoded byte count, where -1 means not yet computed; SerializedSize fills it and
    /// ResetAndRecycle sets it back to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public CG_OperatingActivitySetRedPoint() {
    }

    public bool HasNType {
        get { return hasNType; }
    }
    public uint NType {
        get { return nType_; }
        set { SetNType(value); }
    }
    /// <summary>
    /// The NType property setter routes here, so assigning through either path raises the has-flag.
    /// </summary>
    public void SetNType(uint value) {
        hasNType = true;
        nType_ = value;
    }

    public bool HasNResult {
        get { return hasNResult; }
    }
    public uint NResult {
        get { return nResult_; }
        set { SetNResult(value); }
    }
    public void SetNResult(uint value) {
        hasNResult = true;
        nResult_ = value;
    }

    /// <summary>
    /// Returns the cached size if there is one; otherwise it adds, for each flagged field, one tag
    /// byte plus the varint length of the value. For example, NType 1 and NResult 300 give
    /// (1+1)+(1+2)=5 bytes, since 300 needs a two-byte varint.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNType) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, NType);
        }
        if (HasNResult) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, NResult);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
        // Calling SerializedSize here fills the size cache, so a later SerializedSize call on this
        // packet returns the stored value.
        int size = SerializedSize();
        if (HasNType) {
            output.WriteUInt32(1, NType);
        }
        if (HasNResult) {
            output.WriteUInt32(2, NResult);
        }
    }

    /// <summary>
    /// 获取对应的MergeFrom
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
        // _base must be a CG_OperatingActivitySetRedPoint or the cast throws InvalidCastException;
        // values are set on it in place, so only fields present in the stream are overwritten.
        CG_OperatingActivitySetRedPoint v = (CG_OperatingActivitySetRedPoint)_base;
        while (true) {
            // A tag is the field number shifted left by 3, ORed with the wire type: 8 is field 1
            // as a varint (1<<3|0) and 16 is field 2 as a varint (2<<3|0). ReadTag returns 0 once
            // the input is exhausted, which ends the loop.
            uint tag = input.ReadTag();
            if (tag == 0) {
                return v;
            } else if (tag == 8) {
                v.NType = input.ReadUInt32();
                continue;
            } else if (tag == 16) {
                v.NResult = input.ReadUInt32();
                continue;
            }
        }
    }

    /// <summary>
    /// 客户端使用MessagePacket对象归还到内存池
    /// </summary>
    public override void ResetAndRecycle() {
        // Only the has-flags and the cached size are cleared; the stored values stay until
        // overwritten, so the getters still return them while the Has properties report false.
        hasNType = false;
        hasNResult = false;
        this.memoizedSerializedSize = -1;
        // The object goes back to the GameManager pool for this type, so the caller should not
        // keep using it after this call.
        GameManager.CG_OperatingActivitySetRedPointPool.Release(this);
    }
    #region override
    /// <summary>
    /// Both fields count as required, so a packet missing either one reports false.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasNType) return false;
        if (!hasNResult) return false;
        return true;
    }
    #endregion
}
/// <summary>
/// Carries NType plus two byte fields, NDeviceToken and NDeviceModel. These start as
/// ByteString.Empty, so their getters do not return null before a setter runs.
/// </summary>
[Serializable]
public class CG_PushNotification : PacketDistributed {
    public const int nTypeFieldNumber = 1;
    private bool hasNType;
    private uint nType_;
    public const int nDeviceTokenFieldNumber = 2;
    private bool hasNDeviceToken;
    private Google.ProtocolBuffers.ByteString nDeviceToken_ = Google.ProtocolBuffers.ByteString.Empty;
    public const int nDeviceModelFieldNumber = 3;
    private bool hasNDeviceModel;
    private Google.ProtocolBuffers.ByteString nDeviceModel_ = Google.ProtocolBuffers.ByteString.Empty;

    private int memoizedSerializedSize = -1;

    public CG_PushNotification() {
    }

    /// <summary>
    /// Named values for NType; as with the other enums here, the class keeps NType as a plain uint
    /// without checking it.
    /// </summary>
    public enum PushType
    {
        IOS = 1,
        ANDROID = 2,
        PC = 3,
        OTHER = 4,
    }

    public bool HasNType {
        get { return hasNType; }
    }
    public uint NType {
        get { return nType_; }
        set { SetNType(value); }
    }
    public void SetNType(uint value) {
        hasNType = true;
        nType_ = value;
    }

    public bool HasNDeviceToken {
        get { return hasNDeviceToken; }
    }
    public Google.ProtocolBuffers.ByteString NDeviceToken {
        get { return nDeviceToken_; }
        set { SetNDeviceToken(value); }
    }
    /// <summary>
    /// ByteString in Google.ProtocolBuffers is immutable, so keeping the given instance is enough
    /// to hold the value.
    /// </summary>
    public void SetNDeviceToken(Google.ProtocolBuffers.ByteString value) {
        hasNDeviceToken = true;
        nDeviceToken_ = value;
    }

    public bool HasNDeviceModel {
        get { return hasNDeviceModel; }
    }
    public Google.ProtocolBuffers.ByteString NDeviceModel {
        get { return nDeviceModel_; }
        set { SetNDeviceModel(value); }
    }
    public void SetNDeviceModel(Google.ProtocolBuffers.ByteString value) {
        hasNDeviceModel = true;
        nDeviceModel_ = value;
    }

    /// <summary>
    /// A byte field costs tag + varint length prefix + payload. A 32-byte token under field 2 adds
    /// 1+1+32=34 bytes, and a flagged empty ByteString still adds 2 bytes for its tag and zero
    /// length.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNType) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, NType);
        }
        if (HasNDeviceToken) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(2, NDeviceToken);
        }
        if (HasNDeviceModel) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(3, NDeviceModel);
        }
        memoizedSerializedSize = size;
        return size;
    }
    /// <summary>
    /// Fields go out in the order 1, 2, 3, each only when flagged; the byte fields are written with
    /// their length prefix ahead of the payload.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
        int size = SerializedSize();
        if (HasNType) {
            output.WriteUInt32(1, NType);
        }
        if (HasNDeviceToken) {
            output.WriteBytes(2, NDeviceToken);
        }
        if (HasNDeviceModel) {
            output.WriteBytes(3, NDeviceModel);
        }
    }

    /// <summary>
    /// 获取对应的MergeFrom
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
        CG_PushNotification v = (CG_PushNotification)_base;
        while (true) {
            uint tag = input.ReadTag();
            if (tag == 0) {
                return v;
            } else if (tag == 8) {
                v.NType = input.ReadUInt32();
                continue;
            } else if (tag == 18) {
                v.NDeviceToken = input.ReadBytes();
                continue;
            } else if (tag == 26) {
                v.NDeviceModel = input.ReadBytes();
                continue;
            }
        }
    }

    /// <summary>
    /// 客户端使用MessagePacket对象归还到内存池
    /// </summary>
    public override void ResetAndRecycle() {
        hasNType = false;
        hasNDeviceToken = false;
        hasNDeviceModel = false;
        this.memoizedSerializedSize = -1;
        // Returns this object to GameManager.CG_PushNotificationPool; the ByteString values are
        // unflagged, not replaced with Empty.
        GameManager.CG_PushNotificationPool.Release(this);
    }
    #region override
    /// <summary>
    /// NDeviceModel is not checked, so a packet with only NType and NDeviceToken counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasNType) return false;
        if (!hasNDeviceToken) return false;
        return true;
    }
    #endregion
}
/// <summary>
/// Holds one NCharID and a repeated list of nested GC_Friendinfo packets under field 2. Each nested
/// packet is written as its own length-prefixed message.
/// </summary>
[Serializable]
public class GC_FastFriendRequest : PacketDistributed {
    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private ulong nCharID_;
    public const int nFriendInfoFieldNumber = 2;
    /// <summary>
    /// Created empty and never replaced; nFriendInfoList exposes this same instance, so edits made
    /// through it change what gets serialized.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<GC_Friendinfo> nFriendInfo_ = new Google.ProtocolBuffers.Collections.PopsicleList<GC_Friendinfo>();

    private int memoizedSerializedSize = -1;

    public GC_FastFriendRequest() {
    }

    public bool HasNCharID {
        get { return hasNCharID; }
    }
    public ulong NCharID {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }
    public void SetNCharID(ulong value) {
        hasNCharID = true;
        nCharID_ = value;
    }

    public System.Collections.Generic.IList<GC_Friendinfo> nFriendInfoList {
        get { return nFriendInfo_; }
    }
    public int nFriendInfoCount {
        get { return nFriendInfo_.Count; }
    }
    /// <summary>
    /// index must lie in 0..nFriendInfoCount-1.
    /// </summary>
    public GC_Friendinfo GetNFriendInfo(int index) {
        return nFriendInfo_[index];
    }
    /// <summary>
    /// Appends without checking for duplicates. The element becomes tied to this packet, since
    /// ResetAndRecycle recycles every non-null entry in the list.
    /// </summary>
    public void AddNFriendInfo(GC_Friendinfo value) {
        nFriendInfo_.Add(value);
    }

    /// <summary>
    /// Each nested element costs the tag for field 2, the varint of its own size and its bytes. An
    /// element of 10 bytes adds 1+1+10=12, and one of 200 bytes adds 1+2+200=203, because lengths
    /// of 128 or more need two varint bytes; an empty list adds nothing.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNCharID) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(1, NCharID);
        }
        foreach (GC_Friendinfo element in nFriendInfoList) {
            int element_size = element.SerializedSize();
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)element_size) + element_size;
        }
        memoizedSerializedSize = size;
        return size;
    }
    /// <summary>
    /// Writes NCharID as a varint, then, for each list element in order, the field-2 tag with the
    /// LengthDelimited wire type, a size prefix and the element body.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
        int size = SerializedSize();
        if (HasNCharID) {
            output.WriteUInt64(1, NCharID);
        }
        foreach (GC_Friendinfo element in nFriendInfoList) {
            output.WriteTag(2, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            // The prefix is the element's SerializedSize, which must equal the bytes
            // element.WriteTo emits next, or a reader would split the entries at the wrong place.
            output.WriteRawVarint32((uint)element.SerializedSize());
            element.WriteTo(output);
        }
    }

    /// <summary>
    /// Same tag loop as the other classes; here tag 18 is field 2 in length-delimited form and
    /// carries one embedded GC_Friendinfo.
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
        GC_FastFriendRequest v = (GC_FastFriendRequest)_base;
        while (true) {
            uint tag = input.ReadTag();
            if (tag == 0) {
                return v;
            } else if (tag == 8) {
                v.NCharID = input.ReadUInt64();
                continue;
            } else if (tag == 18) {
                // Each embedded entry gets a fresh packet from PacketDistributed.CreatePacket,
                // cast to GC_Friendinfo and filled by ReadMessage before it is appended, so
                // repeated tag-18 entries build the list in stream order.
                GC_Friendinfo no = (GC_Friendinfo)PacketDistributed.CreatePacket(MessageID.PACKET_GC_FRIENDINFO);
                input.ReadMessage(no);
                v.AddNFriendInfo(no);
                continue;
            }
        }
    }

    #region override
    /// <summary>
    /// Requires NCharID and checks each nested element. An empty list passes, while a single
    /// uninitialized element fails the whole packet.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasNCharID) return false;
        foreach (GC_Friendinfo element in nFriendInfoList) {
            if (!element.IsInitialized()) return false;
        }
        return true;
    }
    #endregion

    /// <summary>
    /// 客户端使用MessagePacket对象归还到内存池
    /// </summary>
    public override void ResetAndRecycle() {
        // Nested elements are recycled first and the list is cleared afterwards, so the pooled
        // packet comes back with no entries; clearing before the loop would leave the elements
        // unrecycled.
        hasNCharID = false;
        foreach (GC_Friendinfo element in nFriendInfoList) {
            if (null != element)
            {
                element.ResetAndRecycle();
            }
        }
        this.nFriendInfoList.Clear();
        this.memoizedSerializedSize = -1;
        GameManager.GC_FastFriendRequestPool.Release(this);
    }
}
/// <summary>
/// Sends a char ID (field 1, ulong varint) and an action number (field 2, uint varint), and
/// IsInitialized requires both.
/// </summary>
[Serializable]
public class CG_FastFriendRequestAction : PacketDistributed {
    public enum ActionType
    {
        ApplyAddFriend = 1,	   //申请加好友 
        RefusedAddFriend = 2,   // 拒绝加好友 
    }

    public const int nCharIDFieldNumber = 1;
    private bool hasNCharID;
    private ulong nCharID_;
    public const int nTypeFieldNumber = 2;
    private bool hasNType;
    private uint nType_;

    private int memoizedSerializedSize = -1;

    public CG_FastFriendRequestAction() {
    }

    public bool HasNCharID {
        get { return hasNCharID; }
    }
    public ulong NCharID {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }
    public void SetNCharID(ulong value) {
        hasNCharID = true;
        nCharID_ = value;
    }

    public bool HasNType {
        get { return hasNType; }
    }
    public uint NType {
        get { return nType_; }
        set { SetNType(value); }
    }
    public void SetNType(uint value) {
        hasNType = true;
        nType_ = value;
    }

    /// <summary>
    /// ComputeUInt64Size uses a varint of up to 10 bytes: a char ID below 128 adds 2 bytes with its
    /// tag, while one at or above 2^63 adds 11.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasNCharID) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(1, NCharID);
        }
        if (HasNType) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, NType);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
        int size = SerializedSize();
        if (HasNCharID) {
            output.WriteUInt64(1, NCharID);
        }
        if (HasNType) {
            output.WriteUInt32(2, NType);
        }
    }

    /// <summary>
    /// 获取对应的MergeFrom
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
        // Tag 8 is field 1, read as a 64-bit varint, and tag 16 is field 2, read as a 32-bit
        // varint; the wire type is the same and only the read width differs.
        CG_FastFriendRequestAction v = (CG_FastFriendRequestAction)_base;
        while (true) {
            uint tag = input.ReadTag();
            if (tag == 0) {
                return v;
            } else if (tag == 8) {
                v.NCharID = input.ReadUInt64();
                continue;
            } else if (tag == 16) {
                v.NType = input.ReadUInt32();
                continue;
            }
        }
    }

    /// <summary>
    /// 客户端使用MessagePacket对象归还到内存池
    /// </summary>
    public override void ResetAndRecycle() {
        hasNCharID = false;
        hasNType = false;
        this.memoizedSerializedSize = -1;
        GameManager.CG_FastFriendRequestActionPool.Release(this);
    }
    #region override
    public override bool IsInitialized() {
        if (!hasNCharID) return false;
        if (!hasNType) return false;
        return true;
    }
    #endregion
}
/// <summary>
/// Carries a single required OperateID as field 1.
/// </summary>
[Serializable]
public class GC_Auction_RefreshDirect : PacketDistributed {
    public const int operateIDFieldNumber = 1;
    private bool hasOperateID;
    private uint operateID_;

    private int memoizedSerializedSize = -1;

    public GC_Auction_RefreshDirect() {
    }

    public bool HasOperateID {
        get { return hasOperateID; }
    }
    public uint OperateID {
        get { return operateID_; }
        set { SetOperateID(value); }
    }
    public void SetOperateID(uint value) {
        hasOperateID = true;
        operateID_ = value;
    }

    /// <summary>
    /// With the field flagged, the size is 2 bytes for OperateID values below 128 and at most 6 for
    /// the largest uint (a tag byte plus a 5-byte varint).
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasOperateID) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, OperateID);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
        int size = SerializedSize();
        if (HasOperateID) {
            output.WriteUInt32(1, OperateID);
        }
    }

    /// <summary>
    /// 获取对应的MergeFrom
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
        // Tag 8 (field 1, varint) is the only field this message reads.
        GC_Auction_RefreshDirect v = (GC_Auction_RefreshDirect)_base;
        while (true) {
            uint tag = input.ReadTag();
            if (tag == 0) {
                return v;
            } else if (tag == 8) {
                v.OperateID = input.ReadUInt32();
                continue;
            }
        }
    }

    /// <summary>
    /// 客户端使用MessagePacket对象归还到内存池
    /// </summary>
    public override void ResetAndRecycle() {
        hasOperateID = false;
        this.memoizedSerializedSize = -1;
        GameManager.GC_Auction_RefreshDirectPool.Release(this);
    }
    #region override
    public override bool IsInitialized() {
        if (!hasOperateID) return false;
        return true;
    }
    #endregion
}
/// <summary>
/// Five varint fields numbered 1 to 5: OperateID, three question values and NCharID; all five must
/// be flagged for IsInitialized to pass.
/// </summary>
[Serializable]
public class GC_Marriage_Question : PacketDistributed {
    public enum ActionType
    {
        ApplyAddFriend = 1,	   //申请加好友 
        RefusedAddFriend = 2,   // 拒绝加好友 
    }

    public const int operateIDFieldNumber = 1;
    private bool hasOperateID;
    private uint operateID_;
    public const int nQuestion1FieldNumber = 2;
    private bool hasNQuestion1;
    private uint nQuestion1_;
    public const int nQuestion2FieldNumber = 3;
    private bool hasNQuestion2;
    private uint nQuestion2_;
    public const int nQuestion3FieldNumber = 4;
    private bool hasNQuestion3;
    private uint nQuestion3_;
    public const int nCharIDFieldNumber = 5;
    private bool hasNCharID;
    private ulong nCharID_;

    private int memoizedSerializedSize = -1;

    public GC_Marriage_Question() {
    }

    public bool HasOperateID {
        get { return hasOperateID; }
    }
    public uint OperateID {
        get { return operateID_; }
        set { SetOperateID(value); }
    }
    public void SetOperateID(uint value) {
        hasOperateID = true;
        operateID_ = value;
    }

    public bool HasNQuestion1 {
        get { return hasNQuestion1; }
    }
    public uint NQuestion1 {
        get { return nQuestion1_; }
        set { SetNQuestion1(value); }
    }
    public void SetNQuestion1(uint value) {
        hasNQuestion1 = true;
        nQuestion1_ = value;
    }

    public bool HasNQuestion2 {
        get { return hasNQuestion2; }
    }
    public uint NQuestion2 {
        get { return nQuestion2_; }
        set { SetNQuestion2(value); }
    }
    public void SetNQuestion2(uint value) {
        hasNQuestion2 = true;
        nQuestion2_ = value;
    }

    public bool HasNQuestion3 {
        get { return hasNQuestion3; }
    }
    public uint NQuestion3 {
        get { return nQuestion3_; }
        set { SetNQuestion3(value); }
    }
    public void SetNQuestion3(uint value) {
        hasNQuestion3 = true;
        nQuestion3_ = value;
    }

    public bool HasNCharID {
        get { return hasNCharID; }
    }
    public ulong NCharID {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }
    public void SetNCharID(ulong value) {
        hasNCharID = true;
        nCharID_ = value;
    }

    /// <summary>
    /// Sums tag plus varint for each flagged field. The tags for fields 1 to 5 each take one byte,
    /// so with all five flagged and every value below 128 the size is 5×2=10 bytes.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasOperateID) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, OperateID);
        }
        if (HasNQuestion1) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, NQuestion1);
        }
        if (HasNQuestion2) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, NQuestion2);
        }
        if (HasNQuestion3) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(4, NQuestion3);
        }
        if (HasNCharID) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(5, NCharID);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
        int size = SerializedSize();
        if (HasOperateID) {
            output.WriteUInt32(1, OperateID);
        }
        if (HasNQuestion1) {
            output.WriteUInt32(2, NQuestion1);
        }
        if (HasNQuestion2) {
            output.WriteUInt32(3, NQuestion2);
        }
        if (HasNQuestion3) {
            output.WriteUInt32(4, NQuestion3);
        }
        if (HasNCharID) {
            output.WriteUInt64(5, NCharID);
        }
    }

    /// <summary>
    /// 获取对应的MergeFrom
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
        // Tags 8, 16, 24, 32 and 40 are fields 1 to 5 as varints (n<<3). The stream may deliver
        // them in any order, and a repeated tag leaves the last value read.
        GC_Marriage_Question v = (GC_Marriage_Question)_base;
        while (true) {
            uint tag = input.ReadTag();
            if (tag == 0) {
                return v;
            } else if (tag == 8) {
                v.OperateID = input.ReadUInt32();
                continue;
            } else if (tag == 16) {
                v.NQuestion1 = input.ReadUInt32();
                continue;
            } else if (tag == 24) {
                v.NQuestion2 = input.ReadUInt32();
                continue;
            } else if (tag == 32) {
                v.NQuestion3 = input.ReadUInt32();
                continue;
            } else if (tag == 40) {
                v.NCharID = input.ReadUInt64();
                continue;
            }
        }
    }

    /// <summary>
    /// 客户端使用MessagePacket对象归还到内存池
    /// </summary>
    public override void ResetAndRecycle() {
        hasOperateID = false;
        hasNQuestion1 = false;
        hasNQuestion2 = false;
        hasNQuestion3 = false;
        hasNCharID = false;
        this.memoizedSerializedSize = -1;
        GameManager.GC_Marriage_QuestionPool.Release(this);
    }
    #region override
    public override bool IsInitialized() {
        if (!hasOperateID) return false;
        if (!hasNQuestion1) return false;
        if (!hasNQuestion2) return false;
        if (!hasNQuestion3) return false;
        if (!hasNCharID) return false;
        return true;
    }
    #endregion
}
/// <summary>
/// Uses the same five fields, field numbers and wire layout as GC_Marriage_Question, and likewise
/// requires all five.
/// </summary>
[Serializable]
public class CG_Marriage_Answer : PacketDistributed {
    public const int operateIDFieldNumber = 1;
    private bool hasOperateID;
    private uint operateID_;
    public const int nQuestion1FieldNumber = 2;
    private bool hasNQuestion1;
    private uint nQuestion1_;
    public const int nQuestion2FieldNumber = 3;
    private bool hasNQuestion2;
    private uint nQuestion2_;
    public const int nQuestion3FieldNumber = 4;
    private bool hasNQuestion3;
    private uint nQuestion3_;
    public const int nCharIDFieldNumber = 5;
    private bool hasNCharID;
    private ulong nCharID_;

    private int memoizedSerializedSize = -1;

    public CG_Marriage_Answer() {
    }

    public bool HasOperateID {
        get { return hasOperateID; }
    }
    public uint OperateID {
        get { return operateID_; }
        set { SetOperateID(value); }
    }
    public void SetOperateID(uint value) {
        hasOperateID = true;
        operateID_ = value;
    }

    public bool HasNQuestion1 {
        get { return hasNQuestion1; }
    }
    public uint NQuestion1 {
        get { return nQuestion1_; }
        set { SetNQuestion1(value); }
    }
    public void SetNQuestion1(uint value) {
        hasNQuestion1 = true;
        nQuestion1_ = value;
    }

    public bool HasNQuestion2 {
        get { return hasNQuestion2; }
    }
    public uint NQuestion2 {
        get { return nQuestion2_; }
        set { SetNQuestion2(value); }
    }
    public void SetNQuestion2(uint value) {
        hasNQuestion2 = true;
        nQuestion2_ = value;
    }

    public bool HasNQuestion3 {
        get { return hasNQuestion3; }
    }
    public uint NQuestion3 {
        get { return nQuestion3_; }
        set { SetNQuestion3(value); }
    }
    public void SetNQuestion3(uint value) {
        hasNQuestion3 = true;
        nQuestion3_ = value;
    }

    public bool HasNCharID {
        get { return hasNCharID; }
    }
    public ulong NCharID {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }
    public void SetNCharID(ulong value) {
        hasNCharID = true;
        nCharID_ = value;
    }

    /// <summary>
    /// Example: OperateID 1, questions 2, 3 and 4, and NCharID 200 give 2+2+2+2+(1+2)=11 bytes,
    /// since 200 needs a two-byte varint.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasOperateID) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, OperateID);
        }
        if (HasNQuestion1) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, NQuestion1);
        }
        if (HasNQuestion2) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, NQuestion2);
        }
        if (HasNQuestion3) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(4, NQuestion3);
        }
        if (HasNCharID) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(5, NCharID);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
        int size = SerializedSize();
        if (HasOperateID) {
            output.WriteUInt32(1, OperateID);
        }
        if (HasNQuestion1) {
            output.WriteUInt32(2, NQuestion1);
        }
        if (HasNQuestion2) {
            output.WriteUInt32(3, NQuestion2);
        }
        if (HasNQuestion3) {
            output.WriteUInt32(4, NQuestion3);
        }
        if (HasNCharID) {
            output.WriteUInt64(5, NCharID);
        }
    }

    /// <summary>
    /// 获取对应的MergeFrom
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
        // Same tag mapping as GC_Marriage_Question: 8, 16, 24 and 32 read uint varints, and 40
        // reads the 64-bit NCharID.
        CG_Marriage_Answer v = (CG_Marriage_Answer)_base;
        while (true) {
            uint tag = input.ReadTag();
            if (tag == 0) {
                return v;
            } else if (tag == 8) {
                v.OperateID = input.ReadUInt32();
                continue;
            } else if (tag == 16) {
                v.NQuestion1 = input.ReadUInt32();
                continue;
            } else if (tag == 24) {
                v.NQuestion2 = input.ReadUInt32();
                continue;
            } else if (tag == 32) {
                v.NQuestion3 = input.ReadUInt32();
                continue;
            } else if (tag == 40) {
                v.NCharID = input.ReadUInt64();
                continue;
            }
        }
    }

    /// <summary>
    /// 客户端使用MessagePacket对象归还到内存池
    /// </summary>
    public override void ResetAndRecycle() {
        // Clears all five has-flags, so a recycled answer fails IsInitialized until every field is
        // set again.
        hasOperateID = false;
        hasNQuestion1 = false;
        hasNQuestion2 = false;
        hasNQuestion3 = false;
        hasNCharID = false;
        this.memoizedSerializedSize = -1;
        GameManager.CG_Marriage_AnswerPool.Release(this);
    }
    #region override
    public override bool IsInitialized() {
        if (!hasOperateID) return false;
        if (!hasNQuestion1) return false;
        if (!hasNQuestion2) return false;
        if (!hasNQuestion3) return false;
        if (!hasNCharID) return false;
        return true;
    }
    #endregion
}

// 请求结婚/请求离婚
[Serializable]
public class CG_Marrige_MarryOperation : PacketDistributed {
    /// <summary>
    /// Named values for OperateID; the class stores the operation as a plain uint and does not
    /// check it.
    /// </summary>
    public enum OperationType
	{
		ApplyMarry = 1,	// 申请结婚
		ApplyDivorce = 2,	// 申请离婚
	}

	/// <summary>
	/// OperateID is field 1 and NCharID is field 2; MergeFrom reads them from tags 8 and 16.
	/// </summary>
	public const int operateIDFieldNumber = 1;
    private bool hasOperateID;
    private uint operateID_;
    public const int nCharIDFieldNumber = 2;
    private bool hasNCharID;
    private ulong nCharID_;

    private int memoizedSerializedSize = -1;

    public CG_Marrige_MarryOperation() {
    }

    public bool HasOperateID {
        get { return hasOperateID; }
    }
    public uint OperateID {
        get { return operateID_; }
        set { SetOperateID(value); }
    }
    public void SetOperateID(uint value) {
        hasOperateID = true;
        operateID_ = value;
    }

    public bool HasNCharID {
        get { return hasNCharID; }
    }
    public ulong NCharID {
        get { return nCharID_; }
        set { SetNCharID(value); }
    }
    public void SetNCharID(ulong value) {
        hasNCharID = true;
        nCharID_ = value;
    }

    /// <summary>
    /// With both fields flagged and small values the size is 2+2=4 bytes, and NCharID adds one more
    /// byte for each further 7 bits the ID needs.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasOperateID) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, OperateID);
        }
        if (HasNCharID) {
            size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(2, NCharID);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
        int size = SerializedSize();
        if (HasOperateID) {
            output.WriteUInt32(1, OperateID);
        }
        if (HasNCharID) {
            output.WriteUInt64(2, NCharID);
        }
    }

    /// <summary>
    /// 获取对应的MergeFrom
    /// </summary>
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
        CG_Marrige_MarryOperation v = (CG_Marrige_MarryOperation)_base;
        while (true) {
            uint tag = input.ReadTag();
            if (tag == 0) {
                return v;
            } else if (tag == 8) {
                v.OperateID = input.ReadUInt32();
                continue;
            } else if (tag == 16) {
                v.NCharID = input.ReadUInt64();
                continue;
            }
        }
    }

    /// <summary>
    /// 客户端使用MessagePacket对象归还到内存池
    /// </summary>
    public override void ResetAndRecycle() {
        hasOperateID = false;
        hasNCharID = false;
        this.memoizedSerializedSize = -1;
        GameManager.CG_Marrige_MarryOperationPool.Release(this);
    }
    #region override
    /// <summary>
    /// Only OperateID is required, so a packet without NCharID still counts as initialized.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasOperateID) return false;
        return true;
    }
    #endregion
}
