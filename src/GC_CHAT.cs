/*
 * Carries one chat packet as protocol buffer fields 1 to 19: sender and receiver scalars, text and
 * voice bytes, linked GC_OTHER_PLAYER_ITEM packets, and repeated uint and byte-string lists. Each
 * scalar pairs a value with a presence flag that only its setter turns on. SerializedSize adds up
 * present scalars and every list element and caches the total, and WriteTo emits the same fields
 * in field-number order. MergeFrom decodes tags back into a supplied instance. IsInitialized
 * requires ChatType, ChatInfo and valid linked items, and ResetAndRecycle clears flags and lists,
 * recycles linked items and releases the instance to its pool.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

[Serializable]
public class GC_CHAT : PacketDistributed {
    
    /// <summary>
    /// Each FieldNumber constant is a protocol buffer field number. Fields 1 to 9 also appear as
    /// literals in the size, write and read code, so renumbering one means changing both places.
    /// </summary>
    public const int chatTypeFieldNumber = 1;
    private bool hasChatType;
    private uint chatType_;
    public const int chatInfoFieldNumber = 2;
    private bool hasChatInfo;
    /// <summary>
    /// Byte-string fields start as ByteString.Empty, so their getters return an empty value rather
    /// than null even while the matching Has flag is false.
    /// </summary>
    private Google.ProtocolBuffers.ByteString chatInfo_ = Google.ProtocolBuffers.ByteString.Empty;
    public const int senderGuidFieldNumber = 3;
    private bool hasSenderGuid;
    /// <summary>
    /// GUIDs are 64-bit and sized with ComputeUInt64Size, so a large value can take up to 10 varint
    /// bytes plus its tag.
    /// </summary>
    private ulong senderGuid_;
    public const int senderNameFieldNumber = 4;
    private bool hasSenderName;
    private Google.ProtocolBuffers.ByteString senderName_ = Google.ProtocolBuffers.ByteString.Empty;
    public const int senderIconFieldNumber = 5;
    private bool hasSenderIcon;
    private uint senderIcon_;
    public const int senderLevelFieldNumber = 6;
    private bool hasSenderLevel;
    private uint senderLevel_;
    public const int receiveGuidFieldNumber = 7;
    private bool hasReceiveGuid;
    private ulong receiveGuid_;
    public const int receiveNameFieldNumber = 8;
    private bool hasReceiveName;
    private Google.ProtocolBuffers.ByteString receiveName_ = Google.ProtocolBuffers.ByteString.Empty;
    public const int receiveIconFieldNumber = 9;
    private bool hasReceiveIcon;
    private uint receiveIcon_;
    public const int receiveLevelFieldNumber = 10;
    private bool hasReceiveLevel;
    private uint receiveLevel_;
    public const int linkItemFieldNumber = 11;
    /// <summary>
    /// Repeated fields have no presence flag: an empty list means absent. MergeFrom appends to
    /// these lists rather than replacing them.
    /// </summary>
    private PopsicleList<GC_OTHER_PLAYER_ITEM> linkItem_ = new PopsicleList<GC_OTHER_PLAYER_ITEM>();
    public const int intDataFieldNumber = 12;
    /// <summary>
    /// Both lists are encoded unpacked, with one tag in front of every element, as the size, write
    /// and read code all assume.
    /// </summary>
    private PopsicleList<uint> intData_ = new PopsicleList<uint>();
    public const int strDataFieldNumber = 13;
    private PopsicleList<Google.ProtocolBuffers.ByteString> strData_ = new PopsicleList<Google.ProtocolBuffers.ByteString>();
    public const int voiceDataFieldNumber = 14;
    private bool hasVoiceData;
    private Google.ProtocolBuffers.ByteString voiceData_ = Google.ProtocolBuffers.ByteString.Empty;
    public const int uiChatTypeFieldNumber = 15;
    private bool hasUiChatType;
    private uint uiChatType_;
    public const int escapeKeyFieldNumber = 16;
    private bool hasEscapeKey;
    private uint escapeKey_;
    public const int voiceLengthFieldNumber = 17;
    private bool hasVoiceLength;
    private uint voiceLength_;
    public const int personalSpaceStateFieldNumber = 18;
    private bool hasPersonalSpaceState;
    private uint personalSpaceState_;
    public const int senderviplevelFieldNumber = 19;
    private bool hasSenderviplevel;
    private uint senderviplevel_;

    /// <summary>
    /// No field is typed with these enums. The uint fields hold plain numbers, so enum values need
    /// a cast when set or compared. CHATUITYPE and ESCAPE start at 1, so a stored 0 matches none of
    /// their members.
    /// </summary>
    public enum CHATTYPE :int {
        CHAT_TYPE_INVALID = 0,
        CHAT_TYPE_FRIEND = 1,
        CHAT_TYPE_STRANGER = 2,
        CHAT_TYPE_TEAM = 3,
        CHAT_TYPE_TONG = 4,
        CHAT_TYPE_SYSTEM = 5,
        CHAT_TYPE_WORLD = 6,
        CHAT_TYPE_AT = 7,
        CHAT_TYPE_BROADCAST = 8,
        CHAT_TYPE_NEAR = 9,
    }

    public enum CHATUITYPE :int {
        UI_TYPE_REDPACKET = 1,
        UI_TYPE_MESSAGE = 2,
        UI_TYPE_OTHER = 3,
    }

    public enum ESCAPE :int {
        ESCAPE_NULL = 1,
        ESCAPE_TONG = 2,
        ESCAPE_TEAM = 3,
    }

    public bool HasChatType {
        get { return hasChatType; }
    }
    public uint ChatType {
        get { return chatType_; }
        set { SetChatType(value); }
    }
    /// <summary>
    /// Any value, including 0, marks the field present so it is counted and written. No member
    /// clears a single flag; only ResetAndRecycle clears them, all at once.
    /// </summary>
    public void SetChatType(uint value) {
        hasChatType = true;
        chatType_ = value;
    }

    public bool HasChatInfo {
        get { return hasChatInfo; }
    }
    public Google.ProtocolBuffers.ByteString ChatInfo {
        get { return chatInfo_; }
        set { SetChatInfo(value); }
    }
    /// <summary>
    /// The ByteString is stored as given and the flag is set, even for ByteString.Empty, which then
    /// still writes a tag and a zero length.
    /// </summary>
    public void SetChatInfo(Google.ProtocolBuffers.ByteString value) {
        hasChatInfo = true;
        chatInfo_ = value;
    }

    public bool HasSenderGuid {
        get { return hasSenderGuid; }
    }
    public ulong SenderGuid {
        get { return senderGuid_; }
        set { SetSenderGuid(value); }
    }
    public void SetSenderGuid(ulong value) {
        hasSenderGuid = true;
        senderGuid_ = value;
    }

    public bool HasSenderName {
        get { return hasSenderName; }
    }
    public Google.ProtocolBuffers.ByteString SenderName {
        get { return senderName_; }
        set { SetSenderName(value); }
    }
    public void SetSenderName(Google.ProtocolBuffers.ByteString value) {
        hasSenderName = true;
        senderName_ = value;
    }

    public bool HasSenderIcon {
        get { return hasSenderIcon; }
    }
    public uint SenderIcon {
        get { return senderIcon_; }
        set { SetSenderIcon(value); }
    }
    public void SetSenderIcon(uint value) {
        hasSenderIcon = true;
        senderIcon_ = value;
    }

    public bool HasSenderLevel {
        get { return hasSenderLevel; }
    }
    public uint SenderLevel {
        get { return senderLevel_; }
        set { SetSenderLevel(value); }
    }
    public void SetSenderLevel(uint value) {
        hasSenderLevel = true;
        senderLevel_ = value;
    }

    public bool HasReceiveGuid {
        get { return hasReceiveGuid; }
    }
    public ulong ReceiveGuid {
        get { return receiveGuid_; }
        set { SetReceiveGuid(value); }
    }
    public void SetReceiveGuid(ulong value) {
        hasReceiveGuid = true;
        receiveGuid_ = value;
    }

    public bool HasReceiveName {
        get { return hasReceiveName; }
    }
    public Google.ProtocolBuffers.ByteString ReceiveName {
        get { return receiveName_; }
        set { SetReceiveName(value); }
    }
    public void SetReceiveName(Google.ProtocolBuffers.ByteString value) {
        hasReceiveName = true;
        receiveName_ = value;
    }

    public bool HasReceiveIcon {
        get { return hasReceiveIcon; }
    }
    public uint ReceiveIcon {
        get { return receiveIcon_; }
        set { SetReceiveIcon(value); }
    }
    public void SetReceiveIcon(uint value) {
        hasReceiveIcon = true;
        receiveIcon_ = value;
    }

    public bool HasReceiveLevel {
        get { return hasReceiveLevel; }
    }
    public uint ReceiveLevel {
        get { return receiveLevel_; }
        set { SetReceiveLevel(value); }
    }
    public void SetReceiveLevel(uint value) {
        hasReceiveLevel = true;
        receiveLevel_ = value;
    }


    /// <summary>
    /// Returns the live list rather than a copy, so items added through it are serialized just like
    /// those added with AddLinkItem.
    /// </summary>
    public IList<GC_OTHER_PLAYER_ITEM> linkItemList {
        get { return linkItem_; }
    }
    public int linkItemCount {
        get { return linkItem_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so an index outside 0 to linkItemCount - 1 throws from the
    /// list indexer.
    /// </summary>
    public GC_OTHER_PLAYER_ITEM GetLinkItem(int index) {
        return linkItem_[index];
    }
    public void AddLinkItem(GC_OTHER_PLAYER_ITEM value) {
        linkItem_.Add(value);
    }

    public IList<uint> intDataList {
        get { return intData_; }
    }
    public int intDataCount {
        get { return intData_.Count; }
    }
    public uint GetIntData(int index) {
        return intData_[index];
    }
    public void AddIntData(uint value) {
        intData_.Add(value);
    }

    public IList<Google.ProtocolBuffers.ByteString> strDataList {
        get { return strData_; }
    }
    public int strDataCount {
        get { return strData_.Count; }
    }
    public Google.ProtocolBuffers.ByteString GetStrData(int index) {
        return strData_[index];
    }
    public void AddStrData(Google.ProtocolBuffers.ByteString value) {
        strData_.Add(value);
    }

    public bool HasVoiceData {
        get { return hasVoiceData; }
    }
    public Google.ProtocolBuffers.ByteString VoiceData {
        get { return voiceData_; }
        set { SetVoiceData(value); }
    }
    /// <summary>
    /// VoiceData is field 14 and length-delimited like ChatInfo. Its size is one tag byte, a varint
    /// length and the bytes themselves.
    /// </summary>
    public void SetVoiceData(Google.ProtocolBuffers.ByteString value) {
        hasVoiceData = true;
        voiceData_ = value;
    }

    public bool HasUiChatType {
        get { return hasUiChatType; }
    }
    public uint UiChatType {
        get { return uiChatType_; }
        set { SetUiChatType(value); }
    }
    public void SetUiChatType(uint value) {
        hasUiChatType = true;
        uiChatType_ = value;
    }

    public bool HasEscapeKey {
        get { return hasEscapeKey; }
    }
    public uint EscapeKey {
        get { return escapeKey_; }
        set { SetEscapeKey(value); }
    }
    public void SetEscapeKey(uint value) {
        hasEscapeKey = true;
        escapeKey_ = value;
    }

    public bool HasVoiceLength {
        get { return hasVoiceLength; }
    }
    public uint VoiceLength {
        get { return voiceLength_; }
        set { SetVoiceLength(value); }
    }
    public void SetVoiceLength(uint value) {
        hasVoiceLength = true;
        voiceLength_ = value;
    }

    public bool HasPersonalSpaceState {
        get { return hasPersonalSpaceState; }
    }
    public uint PersonalSpaceState {
        get { return personalSpaceState_; }
        set { SetPersonalSpaceState(value); }
    }
    public void SetPersonalSpaceState(uint value) {
        hasPersonalSpaceState = true;
        personalSpaceState_ = value;
    }

    public bool HasSenderviplevel {
        get { return hasSenderviplevel; }
    }
    public uint Senderviplevel {
        get { return senderviplevel_; }
        set { SetSenderviplevel(value); }
    }
    public void SetSenderviplevel(uint value) {
        hasSenderviplevel = true;
        senderviplevel_ = value;
    }
    
    /// <summary>
    /// A value of -1 means not yet computed. Any other value is returned as is, until
    /// ResetAndRecycle sets it back to -1.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Example: ChatType 5 and a 3-byte ChatInfo give (1 tag + 1 value) + (1 tag + 1 length + 3
    /// bytes) = 7. Fields are summed in the same order WriteTo uses, though the total does not
    /// depend on order.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasChatType) {
            size += CodedOutputStream.ComputeUInt32Size(1, ChatType);
        }
        if (HasChatInfo) {
            size += CodedOutputStream.ComputeBytesSize(2, ChatInfo);
        }
        if (HasSenderGuid) {
            size += CodedOutputStream.ComputeUInt64Size(3, SenderGuid);
        }
        if (HasSenderName) {
            size += CodedOutputStream.ComputeBytesSize(4, SenderName);
        }
        if (HasSenderIcon) {
            size += CodedOutputStream.ComputeUInt32Size(5, SenderIcon);
        }
        if (HasSenderLevel) {
            size += CodedOutputStream.ComputeUInt32Size(6, SenderLevel);
        }
        if (HasReceiveGuid) {
            size += CodedOutputStream.ComputeUInt64Size(7, ReceiveGuid);
        }
        if (HasReceiveName) {
            size += CodedOutputStream.ComputeBytesSize(8, ReceiveName);
        }
        if (HasReceiveIcon) {
            size += CodedOutputStream.ComputeUInt32Size(9, ReceiveIcon);
        }
        if (HasReceiveLevel) {
            size += CodedOutputStream.ComputeUInt32Size(receiveLevelFieldNumber, ReceiveLevel);
        }
        foreach (GC_OTHER_PLAYER_ITEM element in linkItemList) {
            // Each linked item costs its tag (one byte for field 11), a varint length prefix and
            // its own body, so a 10-byte item adds 1 + 1 + 10 = 12. Calling element.SerializedSize
            // here also fills that item's own cache.
            int messageSize = element.SerializedSize();
            size += CodedOutputStream.ComputeTagSize(linkItemFieldNumber) + CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
        }
        {
            // Each uint is counted as its varint length plus one tag byte, because field 12's tag,
            // 96, fits in one byte. Values 1 and 300 give 1 + 2 = 3 data bytes plus 2 tag bytes, 5
            // in all.
            int dataSize = 0;
            foreach (uint element in intDataList) {
                dataSize += CodedOutputStream.ComputeUInt32SizeNoTag(element);
            }
            size += dataSize;
            size += 1 * intData_.Count;
        }
        {
            // ComputeBytesSizeNoTag includes each string's length prefix, and field 13's tag, 106,
            // adds one byte per element. Strings of 3 and 0 bytes count (1 + 3) + (1 + 0) + 2 = 7.
            int dataSize = 0;
            foreach (Google.ProtocolBuffers.ByteString element in strDataList) {
                dataSize += CodedOutputStream.ComputeBytesSizeNoTag(element);
            }
            size += dataSize;
            size += 1 * strData_.Count;
        }
        if (HasVoiceData) {
            size += CodedOutputStream.ComputeBytesSize(voiceDataFieldNumber, VoiceData);
        }
        if (HasUiChatType) {
            size += CodedOutputStream.ComputeUInt32Size(uiChatTypeFieldNumber, UiChatType);
        }
        // Field 16 onward have tags of 128 or more, which need two varint bytes. ComputeUInt32Size
        // counts both, so the one-byte-per-tag shortcut above applies only to fields 12 and 13.
        if (HasEscapeKey) {
            size += CodedOutputStream.ComputeUInt32Size(escapeKeyFieldNumber, EscapeKey);
        }
        if (HasVoiceLength) {
            size += CodedOutputStream.ComputeUInt32Size(voiceLengthFieldNumber, VoiceLength);
        }
        if (HasPersonalSpaceState) {
            size += CodedOutputStream.ComputeUInt32Size(personalSpaceStateFieldNumber, PersonalSpaceState);
        }
        if (HasSenderviplevel) {
            size += CodedOutputStream.ComputeUInt32Size(senderviplevelFieldNumber, Senderviplevel);
        }
        memoizedSerializedSize = size;
        return size;
    }
    public override void WriteTo(CodedOutputStream output) {
        // Fills the size cache of this packet and, through the linked-item loop in SerializedSize,
        // of each linked item before any byte is written. The returned value is not needed here.
        int unused = SerializedSize();
        if (HasChatType) {
            output.WriteUInt32(1, ChatType);
        }
        if (HasChatInfo) {
            output.WriteBytes(2, ChatInfo);
        }
        if (HasSenderGuid) {
            output.WriteUInt64(3, SenderGuid);
        }
        if (HasSenderName) {
            output.WriteBytes(4, SenderName);
        }
        if (HasSenderIcon) {
            output.WriteUInt32(5, SenderIcon);
        }
        if (HasSenderLevel) {
            output.WriteUInt32(6, SenderLevel);
        }
        if (HasReceiveGuid) {
            output.WriteUInt64(7, ReceiveGuid);
        }
        if (HasReceiveName) {
            output.WriteBytes(8, ReceiveName);
        }
        if (HasReceiveIcon) {
            output.WriteUInt32(9, ReceiveIcon);
        }
        if (HasReceiveLevel) {
            output.WriteUInt32(receiveLevelFieldNumber, ReceiveLevel);
        }
        // Each linked item is written as tag 90 (field 11, length-delimited), then a varint of its
        // SerializedSize, then its body. These are the same three parts SerializedSize counted for
        // it.
        foreach (GC_OTHER_PLAYER_ITEM element in linkItemList) {
            output.WriteTag(linkItemFieldNumber, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint) element.SerializedSize());
            element.WriteTo(output);
        }
        // The Count checks only skip an empty loop. Each element gets its own tag, matching the
        // unpacked size counted above and the single-value cases 96 and 106 in MergeFrom.
        if (intData_.Count > 0) {
            foreach (uint element in intDataList) {
                output.WriteUInt32(intDataFieldNumber, element);
            }
        }
        if (strData_.Count > 0) {
            foreach (Google.ProtocolBuffers.ByteString element in strDataList) {
                output.WriteBytes(strDataFieldNumber, element);
            }
        }
        if (HasVoiceData) {
            output.WriteBytes(voiceDataFieldNumber, VoiceData);
        }
        if (HasUiChatType) {
            output.WriteUInt32(uiChatTypeFieldNumber, UiChatType);
        }
        if (HasEscapeKey) {
            output.WriteUInt32(escapeKeyFieldNumber, EscapeKey);
        }
        if (HasVoiceLength) {
            output.WriteUInt32(voiceLengthFieldNumber, VoiceLength);
        }
        if (HasPersonalSpaceState) {
            output.WriteUInt32(personalSpaceStateFieldNumber, PersonalSpaceState);
        }
        if (HasSenderviplevel) {
            output.WriteUInt32(senderviplevelFieldNumber, Senderviplevel);
        }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input, writing into _base; the cast throws
    /// if _base is not a GC_CHAT. A later occurrence of a scalar overwrites the earlier one, while
    /// list fields append, so an instance that still holds data keeps its earlier list entries.
    /// </summary>
    public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base) {
        GC_CHAT ret = (GC_CHAT)_base;
        while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
                case 0: {
                        return ret;
                    }
                // Each case value is (field number << 3) | wire type. 8 is field 1 as a varint
                // (type 0), and 18 is field 2 as length-delimited bytes (type 2).
                case 8: {
                        ret.ChatType = input.ReadUInt32();
                        break;
                    }
                case 18: {
                        ret.ChatInfo = input.ReadBytes();
                        break;
                    }
                case 24: {
                        ret.SenderGuid = input.ReadUInt64();
                        break;
                    }
                case 34: {
                        ret.SenderName = input.ReadBytes();
                        break;
                    }
                case 40: {
                        ret.SenderIcon = input.ReadUInt32();
                        break;
                    }
                case 48: {
                        ret.SenderLevel = input.ReadUInt32();
                        break;
                    }
                case 56: {
                        ret.ReceiveGuid = input.ReadUInt64();
                        break;
                    }
                case 66: {
                        ret.ReceiveName = input.ReadBytes();
                        break;
                    }
                case 72: {
                        ret.ReceiveIcon = input.ReadUInt32();
                        break;
                    }
                case 80: {
                        ret.ReceiveLevel = input.ReadUInt32();
                        break;
                    }
                case 90: {
                        // A new GC_OTHER_PLAYER_ITEM comes from PacketDistributed.CreatePacket.
                        // ReadMessage then fills it from the length-prefixed bytes after tag 90
                        // before it is appended.
                        GC_OTHER_PLAYER_ITEM subBuilder = (GC_OTHER_PLAYER_ITEM)PacketDistributed.CreatePacket(MessageID.PACKET_GC_OTHER_PLAYER_ITEM);
                        input.ReadMessage(subBuilder);
                        ret.AddLinkItem(subBuilder);
                        break;
                    }
                case 96: {
                        // Each tag 96 carries a single value and appends one element, so n values
                        // arrive as n separate tags.
                        ret.AddIntData(input.ReadUInt32());
                        break;
                    }
                case 106: {
                        ret.AddStrData(input.ReadBytes());
                        break;
                    }
                case 114: {
                        ret.VoiceData = input.ReadBytes();
                        break;
                    }
                case 120: {
                        ret.UiChatType = input.ReadUInt32();
                        break;
                    }
                // Tags for fields 16 to 19 (128 to 152) take two bytes on the wire. ReadTag
                // returns the decoded number, so the cases still use plain values.
                case 128: {
                        ret.EscapeKey = input.ReadUInt32();
                        break;
                    }
                case 136: {
                        ret.VoiceLength = input.ReadUInt32();
                        break;
                    }
                case 144: {
                        ret.PersonalSpaceState = input.ReadUInt32();
                        break;
                    }
                case 152: {
                        ret.Senderviplevel = input.ReadUInt32();
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Only ChatType and ChatInfo are required; every other scalar may be absent. Linked items are
    /// checked in order, and the first uninitialized one makes the whole packet report false.
    /// </summary>
    public override bool IsInitialized() {
        if (!hasChatType) return false;
        if (!hasChatInfo) return false;
        foreach (GC_OTHER_PLAYER_ITEM element in linkItemList) {
            if (!element.IsInitialized()) return false;
        }
        return true;
    }

    public override void ResetAndRecycle() {
        // Only presence flags are cleared. The old values stay in the fields and the getters still
        // return them, but with the flags false they are neither counted nor written.
        hasChatType = false;
        hasChatInfo = false;
        hasSenderGuid = false;
        hasSenderName = false;
        hasSenderIcon = false;
        hasSenderLevel = false;
        hasReceiveGuid = false;
        hasReceiveName = false;
        hasReceiveIcon = false;
        hasReceiveLevel = false;
        // Linked items are recycled before the list is cleared, because clearing first would leave
        // no reference to them here. Null entries are skipped.
        foreach (GC_OTHER_PLAYER_ITEM val in linkItemList)
        {
            if (val != null)
                val.ResetAndRecycle();
        }
        linkItemList.Clear();
        intDataList.Clear();
        strDataList.Clear();
        hasVoiceData = false;
        hasUiChatType = false;
        hasEscapeKey = false;
        hasVoiceLength = false;
        hasPersonalSpaceState = false;
        hasSenderviplevel = false;
        // Resetting the cache before Release makes the next SerializedSize recompute from the
        // cleared state rather than return the old total.
        memoizedSerializedSize = -1;
        GameManager.GC_CHATPool.Release(this);
    } 
}
