  /// <summary>
  /// Encodes and decodes individual message types in the protocol-buffer wire format, each class
  /// storing its fields as value and has-flag pairs. Setters mark a field present. SerializedSize
  /// and WriteTo walk the present fields in field-number order, MergeFrom reads tags back into an
  /// instance until the end of the data, and IsInitialized checks the required fields.
  /// ResetAndRecycle clears the flags and the cached size and releases the object to its
  /// GameManager pool. A field never set is absent on the wire, not zero, and after recycling the
  /// old values stay in the backing fields behind cleared flags.
  /// </summary>
  [global::System.Serializable]
  public class GC_Scn_Flag_Changed : PacketDistributed {
    #region per field const
    /// <summary>
    /// Field numbers are the wire numbers. For a varint field the tag is the number times 8, so
    /// fields 1, 2 and 3 give tags 8, 16 and 24, which are the case labels in MergeFrom.
    /// </summary>
    public  const int nScnFieldNumber = 1;
    #endregion
    #region per field fields and property
    /// <summary>
    /// Set by SetNScn and cleared only by ResetAndRecycle. SerializedSize, WriteTo and
    /// IsInitialized test this flag rather than comparing the value to zero, so an explicitly set 0
    /// is still sent.
    /// </summary>
    private bool hasNScn;
	private uint nScn_;
    public bool HasNScn {
        get { return hasNScn; }
    }
    public uint NScn {
      get { return nScn_; }
      set { SetNScn(value); }
    }
	/// <summary>
	/// The NScn property setter calls this, so assigning NScn = 0 marks the field present. Apart
	/// from ResetAndRecycle, nothing clears the flag once it is set.
	/// </summary>
	public void SetNScn(uint value) {
      hasNScn = true;
      nScn_ = value;
    }


    public  const int nTypeFieldNumber = 2;
    private bool hasNType;
	private uint nType_;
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


    public  const int nValueFieldNumber = 3;
    private bool hasNValue;
	private uint nValue_;
    public bool HasNValue {
        get { return hasNValue; }
    }
    public uint NValue {
      get { return nValue_; }
      set { SetNValue(value); }
    }
	public void SetNValue(uint value) {
	  hasNValue = true;
      nValue_ = value;
    }
    #endregion




    #region serializable size optimization
    /// <summary>
    /// -1 means the size has not been computed yet; a real size is 0 or more. Only ResetAndRecycle
    /// sets it back to -1, so changing fields after the first SerializedSize call does not refresh
    /// the cached value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Example: NScn 5, NType 2 and NValue 300 give 2 + 2 + 3 = 7 bytes, since each field needs one
    /// tag byte, values below 128 need one varint byte and 300 needs two. With no field set, the
    /// size is 0.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;

        if (HasNScn) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, NScn);
        }

        if (HasNType) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, NType);
        }

        if (HasNValue) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, NValue);
        };

      memoizedSerializedSize = size;
      return size;
    }
    #endregion








    /// <summary>
    /// Emits the same fields in the same order that SerializedSize counts them, so the written
    /// length matches the cached size as long as no field changed after the size was cached.
    /// </summary>
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();

        if (HasNScn) {
            output.WriteUInt32(1, NScn);
        }

        if (HasNType) {
            output.WriteUInt32(2, NType);
        }

        if (HasNValue) {
            output.WriteUInt32(3, NValue);
        };
    }

    #region MergeFrom
  /// <summary>
  /// Loops until ReadTag returns 0 at the end of input. Each case label is the full tag, field
  /// number shifted left by 3 with wire type 0. Assigning through the property also sets the
  /// has-flag. A field that appears twice keeps its last value, and fields missing from the input
  /// keep what the instance already held.
  /// </summary>
  public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
  GC_Scn_Flag_Changed item = (GC_Scn_Flag_Changed)_base;

    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0:
          return item;
    case 8:
    item.NScn = input.ReadUInt32();
    break;
    case 16:
    item.NType = input.ReadUInt32();
    break;
    case 24:
    item.NValue = input.ReadUInt32();
    break;
      }
    }
  }
    #endregion

	#region Initialized
	/// <summary>
	/// All three fields are required: a message carrying only NScn and NType returns false.
	/// </summary>
	public override bool IsInitialized() {
    if (!hasNScn)
      return false;
    if (!hasNType)
      return false;
    if (!hasNValue)
      return false;
      return true;
	}
	#endregion

    #region ResetAndRecycle
    /// <summary>
    /// Clears the flags but not nScn_, nType_ or nValue_, so the getters keep returning the old
    /// numbers until new values are set. The Release call comes last because the pool may hand this
    /// object out again as soon as it is called.
    /// </summary>
    public override void ResetAndRecycle()
    {
    hasNScn = false;
    hasNType = false;
    hasNValue = false;
        memoizedSerializedSize = -1;
        GameManager.GC_Scn_Flag_ChangedPool.Release(this);
    }
    #endregion
  }


  /// <summary>
  /// Single required int32 field, number 1, acquired from and released to CG_Set_DefPool.
  /// </summary>
  [global::System.Serializable]
  public class CG_Set_Def : PacketDistributed {
    #region per field const
    public  const int isDefFieldNumber = 1;
    #endregion
    #region per field fields and property
    private bool hasIsDef;
	private int isDef_;
    public bool HasIsDef {
        get { return hasIsDef; }
    }
    public int IsDef {
      get { return isDef_; }
      set { SetIsDef(value); }
    }
	public void SetIsDef(int value) {
	  hasIsDef = true;
      isDef_ = value;
    }
    #endregion




    #region serializable size optimization
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;

        if (HasIsDef) {
          // ComputeInt32Size sign-extends negative values: IsDef -1 costs 1 tag byte plus 10
          // varint bytes, 11 in total, while IsDef 1 costs 2.
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, IsDef);
        };

      memoizedSerializedSize = size;
      return size;
    }
    #endregion








    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();

        if (HasIsDef) {
            output.WriteInt32(1, IsDef);
        };
    }

    #region MergeFrom
  public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
  CG_Set_Def item = (CG_Set_Def)_base;

    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0:
          return item;
    case 8:
    // Tag 8 is field 1 as a varint. The assignment sets HasIsDef, so a received 0 still counts as
    // present.
    item.IsDef = input.ReadInt32();
    break;
      }
    }
  }
    #endregion

	#region Initialized
	public override bool IsInitialized() {
    if (!hasIsDef)
      return false;
      return true;
	}
	#endregion

    #region ResetAndRecycle
    public override void ResetAndRecycle()
    {
    hasIsDef = false;
        memoizedSerializedSize = -1;
        GameManager.CG_Set_DefPool.Release(this);
    }
    #endregion
  }


  /// <summary>
  /// Three required int32 fields, numbers 1 to 3, carried as tags 8, 16 and 24. Acquired from and
  /// released to GC_Set_DefPool.
  /// </summary>
  [global::System.Serializable]
  public class GC_Set_Def : PacketDistributed {
    #region per field const
    public  const int objIDFieldNumber = 1;
    public  const int isDefFieldNumber = 2;
    public  const int isBreakDefFieldNumber = 3;
    #endregion
    #region per field fields and property
    private bool hasObjID;
	private int objID_;
    public bool HasObjID {
        get { return hasObjID; }
    }
    public int ObjID {
      get { return objID_; }
      set { SetObjID(value); }
    }
	public void SetObjID(int value) {
	  hasObjID = true;
      objID_ = value;
    }

    private bool hasIsDef;
	private int isDef_;
    public bool HasIsDef {
        get { return hasIsDef; }
    }
    public int IsDef {
      get { return isDef_; }
      set { SetIsDef(value); }
    }
	public void SetIsDef(int value) {
	  hasIsDef = true;
      isDef_ = value;
    }

    private bool hasIsBreakDef;
	private int isBreakDef_;
    public bool HasIsBreakDef {
        get { return hasIsBreakDef; }
    }
    public int IsBreakDef {
      get { return isBreakDef_; }
      set { SetIsBreakDef(value); }
    }
	public void SetIsBreakDef(int value) {
	  hasIsBreakDef = true;
      isBreakDef_ = value;
    }
    #endregion




    #region serializable size optimization
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;

        if (HasObjID) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, ObjID);
        }

        if (HasIsDef) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, IsDef);
        }

        if (HasIsBreakDef) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, IsBreakDef);
        };

      memoizedSerializedSize = size;
      return size;
    }
    #endregion







    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();

        if (HasObjID) {
            output.WriteInt32(1, ObjID);
        }

        if (HasIsDef) {
            output.WriteInt32(2, IsDef);
        }

        if (HasIsBreakDef) {
            output.WriteInt32(3, IsBreakDef);
        };
    }

    #region MergeFrom
  public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
  GC_Set_Def item = (GC_Set_Def)_base;

    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0:
          return item;
    case 8:
    item.ObjID = input.ReadInt32();
    break;
    case 16:
    item.IsDef = input.ReadInt32();
    break;
    case 24:
    item.IsBreakDef = input.ReadInt32();
    break;
      }
    }
  }
    #endregion

	#region Initialized
	/// <summary>
	/// Returns false unless ObjID, IsDef and IsBreakDef were all received or set. For example,
	/// input 08 05 10 01 alone leaves HasIsBreakDef false.
	/// </summary>
	public override bool IsInitialized() {
    if (!hasObjID)
      return false;
    if (!hasIsDef)
      return false;
    if (!hasIsBreakDef)
      return false;
      return true;
	}
	#endregion

    #region ResetAndRecycle
    public override void ResetAndRecycle()
    {
    hasObjID = false;
    hasIsDef = false;
    hasIsBreakDef = false;
        memoizedSerializedSize = -1;
        GameManager.GC_Set_DefPool.Release(this);
    }
    #endregion
  }


  [global::System.Serializable]
  public class CG_CHAT : PacketDistributed {
    #region define enum getChatType
    /// <summary>
    /// ChatType is stored as a uint, so these values are cast when assigned, and the field accepts
    /// any uint, including ones not listed here.
    /// </summary>
    public enum CHATTYPE {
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
    #endregion
    #region define enum UImmapType
    /// <summary>
    /// Numbering starts at 1 and there is no 0 member, so a field left at its default 0 matches no
    /// value of this enum.
    /// </summary>
    public enum CHATUITYPE {
        UI_TYPE_REDPACKET = 1,
        UI_TYPE_MESSAGE = 2,
        UI_TYPE_OTHER = 3,
    }
    #endregion
    #region define enum CHATESCAPE
    /// <summary>
    /// Numbering also starts at 1 here, so the default 0 of a uint field matches none of these
    /// members.
    /// </summary>
    public enum ESCAPE {
        ESCAPE_NULL = 1,
        ESCAPE_TONG = 2,
        ESCAPE_TEAM = 3,
    }
    #endregion
    #region per field const
    public  const int chatTypeFieldNumber = 1;
    public  const int chatInfoFieldNumber = 2;
    public  const int senderGuidFieldNumber = 3;
    public  const int receiveGuidFieldNumber = 4;
    public  const int intDataFieldNumber = 5;

    public  const int strDataFieldNumber = 6;

    public  const int voiceDataFieldNumber = 7;
    public  const int uiChatTypeFieldNumber = 8;
    public  const int escapeKeyFieldNumber = 9;
    public  const int toWhoFieldNumber = 10;
    public  const int toGidFieldNumber = 11;
    public  const int voiceLengthFieldNumber = 12;
    public  const int personalSpaceStateFieldNumber = 13;
    #endregion
    #region per field fields and property
    private bool hasChatType;
	private uint chatType_;
    public bool HasChatType {
        get { return hasChatType; }
    }
    public uint ChatType {
      get { return chatType_; }
      set { SetChatType(value); }
    }
	public void SetChatType(uint value) {
      hasChatType = true;
      chatType_ = value;
    }


    /// <summary>
    /// Starts as ByteString.Empty, so the getter does not return null before a value is set.
    /// ResetAndRecycle clears only hasChatInfo and leaves the previous bytes here.
    /// </summary>
    private Google.ProtocolBuffers.ByteString chatInfo_ = Google.ProtocolBuffers.ByteString.Empty;
    private bool hasChatInfo;
    public bool HasChatInfo {
        get { return hasChatInfo; }
    }
    public Google.ProtocolBuffers.ByteString ChatInfo {
      get { return chatInfo_; }
      set { SetChatInfo(value); }
    }
    public void SetChatInfo(Google.ProtocolBuffers.ByteString value) {
     hasChatInfo = true;
     chatInfo_ = value;
    }


    private bool hasSenderGuid;
	private ulong senderGuid_;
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

    private bool hasReceiveGuid;
	private ulong receiveGuid_;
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

    /// <summary>
    /// Repeated field with no has-flag: presence is the list count. WriteTo emits each element as
    /// its own tag-5 entry, not packed, and MergeFrom appends one element per tag-40 entry, so
    /// parsing into a non-empty list adds to it.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<uint> intData_ = new Google.ProtocolBuffers.Collections.PopsicleList<uint>();
    /// <summary>
    /// Returns the live list rather than a copy, so adding through it changes what WriteTo sends.
    /// </summary>
    public System.Collections.Generic.IList<uint> intDataList {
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


    /// <summary>
    /// Repeated bytes field 6. Each element is length-delimited on the wire with tag 50 (6 × 8 +
    /// 2), and elements are appended in the order they are read.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<Google.ProtocolBuffers.ByteString> strData_ = new Google.ProtocolBuffers.Collections.PopsicleList<Google.ProtocolBuffers.ByteString>();
    public System.Collections.Generic.IList<Google.ProtocolBuffers.ByteString> strDataList {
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
    // 语音信息

    private Google.ProtocolBuffers.ByteString voiceData_ = Google.ProtocolBuffers.ByteString.Empty;
    private bool hasVoiceData;
    public bool HasVoiceData {
        get { return hasVoiceData; }
    }
    public Google.ProtocolBuffers.ByteString VoiceData {
      get { return voiceData_; }
      set { SetVoiceData(value); }
    }
    public void SetVoiceData(Google.ProtocolBuffers.ByteString value) {
     hasVoiceData = true;
     voiceData_ = value;
    }
    // 组件类型

    private bool hasUiChatType;
	private uint uiChatType_;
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


    private bool hasEscapeKey;
	private uint escapeKey_;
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

    private bool hasToWho;
	private int toWho_;
    public bool HasToWho {
        get { return hasToWho; }
    }
    public int ToWho {
      get { return toWho_; }
      set { SetToWho(value); }
    }
	public void SetToWho(int value) {
      hasToWho = true;
      toWho_ = value;
    }

    private bool hasToGid;
	private int toGid_;
    public bool HasToGid {
        get { return hasToGid; }
    }
    public int ToGid {
      get { return toGid_; }
      set { SetToGid(value); }
    }
	public void SetToGid(int value) {
      hasToGid = true;
      toGid_ = value;
    }

    private bool hasVoiceLength;
	private uint voiceLength_;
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


    private bool hasPersonalSpaceState;
	private uint personalSpaceState_;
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
    #endregion




    #region serializable size optimization
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;

        if (HasChatType) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, ChatType);
        }

        if (HasChatInfo) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(2, ChatInfo);
        }

        if (HasSenderGuid) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(3, SenderGuid);
        }

        if (HasReceiveGuid) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt64Size(4, ReceiveGuid);
        }
        {
          // Each uint element costs its varint length, and 1 * count adds one tag byte per element
          // because field 5's tag, 40, fits in one byte. Example: [1, 300] gives 1 + 2 + 2 = 5.
          int dataSize = 0;
          for (int i = 0; i < intDataList.Count; i++) {
            dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32SizeNoTag(intDataList[i]);
          }
          size += dataSize;
          size += 1 * intData_.Count;
        }
        {
          // ComputeBytesSizeNoTag includes the length prefix: a 3-byte element costs 1 + 3, and
          // with its tag byte the total is 5.
          int dataSize = 0;
          for (int i = 0; i < strDataList.Count; i++) {
            dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSizeNoTag(strDataList[i]);
          }
          size += dataSize;
          size += 1 * strData_.Count;
        }

        if (HasVoiceData) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(7, VoiceData);
        }

        if (HasUiChatType) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(8, UiChatType);
        }

        if (HasEscapeKey) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(9, EscapeKey);
        }

        if (HasToWho) {
          // Fields 10 to 13 pass the field-number constants instead of literals. Their tags, 80,
          // 88, 96 and 104, are all below 128, so each still takes one byte.
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(toWhoFieldNumber, ToWho);
        }

        if (HasToGid) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(toGidFieldNumber, ToGid);
        }

        if (HasVoiceLength) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(voiceLengthFieldNumber, VoiceLength);
        }

        if (HasPersonalSpaceState) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(personalSpaceStateFieldNumber, PersonalSpaceState);
        };

      memoizedSerializedSize = size;
      return size;
    }
    #endregion








    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();

        if (HasChatType) {
            output.WriteUInt32(1, ChatType);
        }

        if (HasChatInfo) {
            output.WriteBytes(2, ChatInfo);
        }

        if (HasSenderGuid) {
            output.WriteUInt64(3, SenderGuid);
        }

        if (HasReceiveGuid) {
            output.WriteUInt64(4, ReceiveGuid);
        }

      
      // Elements are written in list order, each with its own tag, matching the unpacked count in
      // SerializedSize; an empty list writes nothing.
      if (intData_.Count > 0) {
        for (int i = 0; i < intData_.Count; i++) {
          output.WriteUInt32(5, intData_[i]);
        }
      }

      if (strData_.Count > 0) {
        for (int i = 0; i < strData_.Count; i++) {
          output.WriteBytes(6, strData_[i]);
        }
      }

        if (HasVoiceData) {
            output.WriteBytes(7, VoiceData);
        }

        if (HasUiChatType) {
            output.WriteUInt32(8, UiChatType);
        }
        if (HasEscapeKey) {
            output.WriteUInt32(9, EscapeKey);
        }

        if (HasToWho) {
            output.WriteInt32(toWhoFieldNumber, ToWho);
        }

        if (HasToGid) {
            output.WriteInt32(toGidFieldNumber, ToGid);
        }

        if (HasVoiceLength) {
            output.WriteUInt32(voiceLengthFieldNumber, VoiceLength);
        }

        if (HasPersonalSpaceState) {
            output.WriteUInt32(personalSpaceStateFieldNumber, PersonalSpaceState);
        };
    }

    #region MergeFrom
  public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
  CG_CHAT item = (CG_CHAT)_base;

    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0:
          return item;
    case 8:
    item.ChatType = input.ReadUInt32();
    break;
    // 18 is field 2 with wire type 2 (length-delimited), which marks a bytes value.
    case 18:
    item.ChatInfo = input.ReadBytes();
    break;
    case 24:
    item.SenderGuid = input.ReadUInt64();
    break;
    case 32:
    item.ReceiveGuid = input.ReadUInt64();
    break;
    // Appends one element per occurrence, so three tag-40 entries in the input add three values.
    case 40:
    item.AddIntData(input.ReadUInt32());
    break;
    // 50 is field 6, length-delimited; each occurrence adds one ByteString to strData_.
    case 50:
    item.AddStrData(input.ReadBytes());
    break;
    case 58:
    item.VoiceData = input.ReadBytes();
    break;
    case 64:
    item.UiChatType = input.ReadUInt32();
    break;
    case 72:
    item.EscapeKey = input.ReadUInt32();
    break;
    case 80:
    item.ToWho = input.ReadInt32();
    break;
    case 88:
    item.ToGid = input.ReadInt32();
    break;
    case 96:
    item.VoiceLength = input.ReadUInt32();
    break;
    case 104:
    item.PersonalSpaceState = input.ReadUInt32();
    break;
      }
    }
  }
    #endregion

	#region Initialized
	/// <summary>
	/// Only chat type and chat info are required; the other eleven fields, two of them repeated,
	/// may be absent.
	/// </summary>
	public override bool IsInitialized() {
    if (!hasChatType)
      return false;
    if (!hasChatInfo)
      return false;
      return true;
	}
	#endregion

    #region ResetAndRecycle
    /// <summary>
    /// Clears both lists as well as the flags, so a reused instance does not resend old repeated
    /// values. chatInfo_ and voiceData_ keep their bytes behind cleared flags.
    /// </summary>
    public override void ResetAndRecycle()
    {
    hasChatType = false;
     hasChatInfo = false;
     hasSenderGuid = false;
     hasReceiveGuid = false;
     intData_.Clear();
     strData_.Clear();
     hasVoiceData = false;
     hasUiChatType = false;
     hasEscapeKey = false;
     hasToWho = false;
     hasToGid = false;
     hasVoiceLength = false;
     hasPersonalSpaceState = false;
        memoizedSerializedSize = -1;
        GameManager.CG_CHATPool.Release(this);
    }
    #endregion
  }


  /// <summary>
  /// Six required int32 fields, numbers 1 to 6, carried as tags 8 to 48 in steps of 8. Acquired
  /// from and released to GC_Create_ItemPool.
  /// </summary>
  [global::System.Serializable]
  public class GC_Create_Item : PacketDistributed {
    #region per field const
    public  const int nIDFieldNumber = 1;
    public  const int nModelIDFieldNumber = 2;
    public  const int fPosXFieldNumber = 3;
    public  const int fPosYFieldNumber = 4;
    public  const int nNumFieldNumber = 5;
    public  const int nItemColorFieldNumber = 6;
    #endregion
    #region per field fields and property
    private bool hasNID;
	private int nID_;
    public bool HasNID {
        get { return hasNID; }
    }
    public int NID {
      get { return nID_; }
      set { SetNID(value); }
    }
	public void SetNID(int value) {
	  hasNID = true;
      nID_ = value;
    }

    private bool hasNModelID;
	private int nModelID_;
    public bool HasNModelID {
        get { return hasNModelID; }
    }
    public int NModelID {
      get { return nModelID_; }
      set { SetNModelID(value); }
    }
	public void SetNModelID(int value) {
	  hasNModelID = true;
      nModelID_ = value;
    }


    private bool hasFPosX;
	private int fPosX_;
    public bool HasFPosX {
        get { return hasFPosX; }
    }
    public int FPosX {
      get { return fPosX_; }
      set { SetFPosX(value); }
    }
	public void SetFPosX(int value) {
	  hasFPosX = true;
      fPosX_ = value;
    }


    private bool hasFPosY;
	private int fPosY_;
    public bool HasFPosY {
        get { return hasFPosY; }
    }
    public int FPosY {
      get { return fPosY_; }
      set { SetFPosY(value); }
    }
	public void SetFPosY(int value) {
	  hasFPosY = true;
      fPosY_ = value;
    }


    private bool hasNNum;
	private int nNum_;
    public bool HasNNum {
        get { return hasNNum; }
    }
    public int NNum {
      get { return nNum_; }
      set { SetNNum(value); }
    }
	public void SetNNum(int value) {
	  hasNNum = true;
      nNum_ = value;
    }


    private bool hasNItemColor;
	private int nItemColor_;
    public bool HasNItemColor {
        get { return hasNItemColor; }
    }
    public int NItemColor {
      get { return nItemColor_; }
      set { SetNItemColor(value); }
    }
	public void SetNItemColor(int value) {
	  hasNItemColor = true;
      nItemColor_ = value;
    }
    #endregion




    #region serializable size optimization
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Example: six fields each holding a value from 0 to 127 give 6 × 2 = 12 bytes. A negative
    /// value in any field adds 9 more bytes, because int32 varints are sign-extended to 10 bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;

        if (HasNID) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, NID);
        }

        if (HasNModelID) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, NModelID);
        }

        if (HasFPosX) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, FPosX);
        }

        if (HasFPosY) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, FPosY);
        }

        if (HasNNum) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, NNum);
        }

        if (HasNItemColor) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, NItemColor);
        };

      memoizedSerializedSize = size;
      return size;
    }
    #endregion








    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();

        if (HasNID) {
            output.WriteInt32(1, NID);
        }

        if (HasNModelID) {
            output.WriteInt32(2, NModelID);
        }

        if (HasFPosX) {
            output.WriteInt32(3, FPosX);
        }

        if (HasFPosY) {
            output.WriteInt32(4, FPosY);
        }

        if (HasNNum) {
            output.WriteInt32(5, NNum);
        }

        if (HasNItemColor) {
            output.WriteInt32(6, NItemColor);
        };
    }

    #region MergeFrom
  /// <summary>
  /// Each case assigns through the property, which sets the matching has-flag, so IsInitialized can
  /// tell received fields from ones left at their old values.
  /// </summary>
  public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
  GC_Create_Item item = (GC_Create_Item)_base;

    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0:
          return item;
    case 8:
    item.NID = input.ReadInt32();
    break;
    case 16:
    item.NModelID = input.ReadInt32();
    break;
    case 24:
    item.FPosX = input.ReadInt32();
    break;
    case 32:
    item.FPosY = input.ReadInt32();
    break;
    case 40:
    item.NNum = input.ReadInt32();
    break;
    case 48:
    item.NItemColor = input.ReadInt32();
    break;
      }
    }
  }
    #endregion

	#region Initialized
	/// <summary>
	/// Requires all six flags; one missing field, such as NItemColor, makes the packet
	/// uninitialized.
	/// </summary>
	public override bool IsInitialized() {
    if (!hasNID)
      return false;
    if (!hasNModelID)
      return false;
    if (!hasFPosX)
      return false;
    if (!hasFPosY)
      return false;
    if (!hasNNum)
      return false;
    if (!hasNItemColor)
      return false;
      return true;
	}
	#endregion

    #region ResetAndRecycle
    public override void ResetAndRecycle()
    {
    hasNID = false;
    hasNModelID = false;
    hasFPosX = false;
    hasFPosY = false;
    hasNNum = false;
    hasNItemColor = false;
        memoizedSerializedSize = -1;
        GameManager.GC_Create_ItemPool.Release(this);
    }
    #endregion
  }


  /// <summary>
  /// Group number, note bytes and type, as fields 1 to 3. Acquired from and released to
  /// GC_TongNote_DataPool.
  /// </summary>
  [global::System.Serializable]
  public class GC_TongNote_Data : PacketDistributed {
    #region per field const
    public  const int nTongIDFieldNumber = 1;
    public  const int szNoteFieldNumber = 2;
    public  const int nTypeFieldNumber = 3;
    #endregion
    #region per field fields and property
    private bool hasNTongID;
	private int nTongID_;
    public bool HasNTongID {
        get { return hasNTongID; }
    }
    public int NTongID {
      get { return nTongID_; }
      set { SetNTongID(value); }
    }
	public void SetNTongID(int value) {
	  hasNTongID = true;
      nTongID_ = value;
    }


    /// <summary>
    /// Defaults to ByteString.Empty, so SzNote is not null even when no note was received.
    /// HasSzNote tells an empty note that was sent from one that was absent.
    /// </summary>
    private Google.ProtocolBuffers.ByteString szNote_ = Google.ProtocolBuffers.ByteString.Empty;
    private bool hasSzNote;
    public bool HasSzNote {
        get { return hasSzNote; }
    }
    public Google.ProtocolBuffers.ByteString SzNote {
      get { return szNote_; }
      set { SetSzNote(value); }
    }
    public void SetSzNote(Google.ProtocolBuffers.ByteString value) {
     hasSzNote = true;
     szNote_ = value;
    }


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
    #endregion




    #region serializable size optimization
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;

        if (HasNTongID) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, NTongID);
        }

        if (HasSzNote) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(2, SzNote);
        }

        if (HasNType) {
          size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, NType);
        };

      memoizedSerializedSize = size;
      return size;
    }
    #endregion








    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();

        if (HasNTongID) {
            output.WriteInt32(1, NTongID);
        }

        if (HasSzNote) {
            output.WriteBytes(2, SzNote);
        }

        if (HasNType) {
            output.WriteInt32(3, NType);
        };
    }

    #region MergeFrom
  public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
  GC_TongNote_Data item = (GC_TongNote_Data)_base;

    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0:
          return item;
    case 8:
    item.NTongID = input.ReadInt32();
    break;
    // 18 is field 2 length-delimited; the bytes are stored as received, without conversion to
    // text.
    case 18:
    item.SzNote = input.ReadBytes();
    break;
    case 24:
    item.NType = input.ReadInt32();
    break;
      }
    }
  }
    #endregion

	#region Initialized
	/// <summary>
	/// Only NTongID is required, so input carrying just tag 8 passes this check with SzNote and
	/// NType absent.
	/// </summary>
	public override bool IsInitialized() {
    if (!hasNTongID)
      return false;
      return true;
	}
	#endregion

    #region ResetAndRecycle
    /// <summary>
    /// Clears the three flags and the size cache before release; szNote_ keeps its old bytes until
    /// the next SetSzNote.
    /// </summary>
    public override void ResetAndRecycle()
    {
    hasNTongID = false;
     hasSzNote = false;
    hasNType = false;
        memoizedSerializedSize = -1;
        GameManager.GC_TongNote_DataPool.Release(this);
    }
    #endregion
  }
