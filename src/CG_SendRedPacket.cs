/*
 * Holds one outgoing packet of fourteen optional integer and byte-string fields and converts it to
 * and from the protocol buffer wire format. Each field pairs a value with a has-flag, and every
 * property setter routes through its SetX method, which raises that flag. SerializedSize counts
 * only flagged fields and WriteTo writes only flagged fields. SerializedSize caches its total in
 * memoizedSerializedSize. MergeFrom reads tags until the stream yields tag 0 and assigns through
 * the same setters, so decoded fields become flagged. ResetAndRecycle drops all flags and the
 * cache, then releases the instance to GameManager.CG_SendRedPacketPool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.FieldAccess;

[Serializable]
public class CG_SendRedPacket : PacketDistributed {
  #region Constructors
  public CG_SendRedPacket() {}
  #endregion
	
  #region Fields
				
  #region Id

  public const int idFieldNumber = 1;
  /// <summary>
  /// Has-flag for Id: false until SetId runs, and both SerializedSize and WriteTo skip Id while it
  /// is false, even if id_ holds a value.
  /// </summary>
  private bool hasId;
  private int id_;
  public bool HasId {
    get { return hasId; }
  }
  public int Id {
    get { return id_; }
    set { SetId (value); }
  }
				
  public void SetId (int value) {
    hasId = true;
    id_ = value;
  }
  #endregion
				
			
								
  #region Name

  public const int nameFieldNumber = 2;
  private bool hasName;
  public bool HasName {
    get { return hasName; }
  }
  /// <summary>
  /// Starts as ByteString.Empty rather than null, so reading Name before any SetName returns an
  /// empty byte string while HasName still reports false.
  /// </summary>
  private Google.ProtocolBuffers.ByteString name_ = Google.ProtocolBuffers.ByteString.Empty;
  public Google.ProtocolBuffers.ByteString Name {
    get { return name_; }
    set { SetName (value); }
  }
				
  public void SetName (Google.ProtocolBuffers.ByteString value) {
    hasName = true;
    name_ = value;
  }
  #endregion
				
			
								
  #region Charid

  public const int charidFieldNumber = 3;
  private bool hasCharid;
  /// <summary>
  /// Charid is the only 64-bit field here; it is sized with ComputeInt64Size, written with
  /// WriteInt64 and read with ReadInt64, so those three calls must change together.
  /// </summary>
  private long charid_;
  public bool HasCharid {
    get { return hasCharid; }
  }
  public long Charid {
    get { return charid_; }
    set { SetCharid (value); }
  }
				
  public void SetCharid (long value) {
    hasCharid = true;
    charid_ = value;
  }
  #endregion
				
			
								
  #region Type

  public const int typeFieldNumber = 4;
  private bool hasType;
  private int type_;
  public bool HasType {
    get { return hasType; }
  }
  public int Type {
    get { return type_; }
    set { SetType (value); }
  }
				
  public void SetType (int value) {
    hasType = true;
    type_ = value;
  }
  #endregion
				
			
								
  #region Money

  public const int moneyFieldNumber = 5;
  private bool hasMoney;
  private int money_;
  public bool HasMoney {
    get { return hasMoney; }
  }
  public int Money {
    get { return money_; }
    set { SetMoney (value); }
  }
				
  public void SetMoney (int value) {
    hasMoney = true;
    money_ = value;
  }
  #endregion
				
			
								
  #region Count

  public const int countFieldNumber = 6;
  private bool hasCount;
  private int count_;
  public bool HasCount {
    get { return hasCount; }
  }
  public int Count {
    get { return count_; }
    set { SetCount (value); }
  }
				
  public void SetCount (int value) {
    hasCount = true;
    count_ = value;
  }
  #endregion
				
			
								
  #region Maxmoney

  public const int maxmoneyFieldNumber = 7;
  private bool hasMaxmoney;
  private int maxmoney_;
  public bool HasMaxmoney {
    get { return hasMaxmoney; }
  }
  public int Maxmoney {
    get { return maxmoney_; }
    set { SetMaxmoney (value); }
  }
				
  public void SetMaxmoney (int value) {
    hasMaxmoney = true;
    maxmoney_ = value;
  }
  #endregion
				
			
								
  #region Maxcount

  public const int maxcountFieldNumber = 8;
  private bool hasMaxcount;
  private int maxcount_;
  public bool HasMaxcount {
    get { return hasMaxcount; }
  }
  public int Maxcount {
    get { return maxcount_; }
    set { SetMaxcount (value); }
  }
				
  public void SetMaxcount (int value) {
    hasMaxcount = true;
    maxcount_ = value;
  }
  #endregion
				
			
								
  #region Staticid

  public const int staticidFieldNumber = 9;
  private bool hasStaticid;
  private int staticid_;
  public bool HasStaticid {
    get { return hasStaticid; }
  }
  public int Staticid {
    get { return staticid_; }
    set { SetStaticid (value); }
  }
				
  public void SetStaticid (int value) {
    hasStaticid = true;
    staticid_ = value;
  }
  #endregion
				
			
								
  #region Cmd

  public const int cmdFieldNumber = 10;
  private bool hasCmd;
  private Google.ProtocolBuffers.ByteString cmd_ = Google.ProtocolBuffers.ByteString.Empty;
  public bool HasCmd {
    get { return hasCmd; }
  }
  public Google.ProtocolBuffers.ByteString Cmd {
    get { return cmd_; }
    set { SetCmd (value); }
  }
				
  public void SetCmd (Google.ProtocolBuffers.ByteString value) {
    hasCmd = true;
    cmd_ = value;
  }
  #endregion
				
			
								
  #region Date

  public const int dateFieldNumber = 11;
  private bool hasDate;
  private int date_;
  public bool HasDate {
    get { return hasDate; }
  }
  public int Date {
    get { return date_; }
    set { SetDate (value); }
  }
				
  public void SetDate (int value) {
    hasDate = true;
    date_ = value;
  }
  #endregion
				
			
								
  #region Icon

  public const int iconFieldNumber = 12;
  private bool hasIcon;
  private int icon_;
  public bool HasIcon {
    get { return hasIcon; }
  }
  public int Icon {
    get { return icon_; }
    set { SetIcon (value); }
  }
				
  public void SetIcon (int value) {
    hasIcon = true;
    icon_ = value;
  }
  #endregion
				
			
								
  #region Moneytype

  public const int moneytypeFieldNumber = 13;
  private bool hasMoneytype;
  private int moneytype_;
  public bool HasMoneytype {
    get { return hasMoneytype; }
  }
  public int Moneytype {
    get { return moneytype_; }
    set { SetMoneytype (value); }
  }
				
  public void SetMoneytype (int value) {
    hasMoneytype = true;
    moneytype_ = value;
  }
  #endregion
				
			
								
  #region State

  public const int stateFieldNumber = 14;
  private bool hasState;
  private int state_;
  public bool HasState {
    get { return hasState; }
  }
  public int State {
    get { return state_; }
    set { SetState (value); }
  }
				
  public void SetState (int value) {
    hasState = true;
    state_ = value;
  }
  #endregion
				
			
								
	#endregion
  /// <summary>
  /// -1 marks the size as not yet computed, and any other value is returned as it stands by
  /// SerializedSize. The cached value is kept until ResetAndRecycle sets it back to -1, so the size
  /// reflects the fields set before the first call.
  /// </summary>
  private int memoizedSerializedSize = -1;
  public override int SerializedSize () {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    // Sum, for each flagged field, the bytes of its tag plus its encoded value; unflagged fields
    // add nothing, so an instance with no fields set has size 0.
    size = 0;
    if (HasId) {
      // ComputeInt32Size counts a one-byte tag (field numbers up to 15 fit in one byte) plus the
      // varint of the value: Id = 150 gives 1 + 2 = 3 bytes, and a negative Id takes the full
      // 10-byte varint, giving 11.
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Id);
    }
    if (HasName) {
      // Byte fields cost a tag, a length varint and the bytes themselves: a 5-byte Name gives 1 +
      // 1 + 5 = 7.
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(2, Name);
    }
    if (HasCharid) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(3, Charid);
    }
    if (HasType) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, Type);
    }
    if (HasMoney) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, Money);
    }
    if (HasCount) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, Count);
    }
    if (HasMaxmoney) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(7, Maxmoney);
    }
    if (HasMaxcount) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(8, Maxcount);
    }
    if (HasStaticid) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(9, Staticid);
    }
    if (HasCmd) {
      // From here the named constants are used instead of literals; cmdFieldNumber is 10, the same
      // field number MergeFrom expects inside tag 82.
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(cmdFieldNumber, Cmd);
    }
    if (HasDate) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(dateFieldNumber, Date);
    }
    if (HasIcon) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(iconFieldNumber, Icon);
    }
    if (HasMoneytype) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(moneytypeFieldNumber, Moneytype);
    }
    if (HasState) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(stateFieldNumber, State);
    }
    // Cache the total so that later calls, including the one at the top of WriteTo, return it
    // without summing again.
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo (CodedOutputStream output) {
    int size = SerializedSize ();
    if (HasId) {
      // Fields are written in ascending field-number order and only when flagged, matching the
      // terms summed in SerializedSize. A field written here but not counted there, or the
      // reverse, makes the reported size disagree with the bytes written.
      output.WriteInt32 (1, Id);
    }
    if (HasName) {
      output.WriteBytes (2, Name);
    }
    if (HasCharid) {
      output.WriteInt64 (3, Charid);
    }
    if (HasType) {
      output.WriteInt32 (4, Type);
    }
    if (HasMoney) {
      output.WriteInt32 (5, Money);
    }
    if (HasCount) {
      output.WriteInt32 (6, Count);
    }
    if (HasMaxmoney) {
      output.WriteInt32 (7, Maxmoney);
    }
    if (HasMaxcount) {
      output.WriteInt32 (8, Maxcount);
    }
    if (HasStaticid) {
      output.WriteInt32 (9, Staticid);
    }
    if (HasCmd) {
      output.WriteBytes (cmdFieldNumber, Cmd);
    }
    if (HasDate) {
      output.WriteInt32 (dateFieldNumber, Date);
    }
    if (HasIcon) {
      output.WriteInt32 (iconFieldNumber, Icon);
    }
    if (HasMoneytype) {
      output.WriteInt32 (moneytypeFieldNumber, Moneytype);
    }
    if (HasState) {
      output.WriteInt32 (stateFieldNumber, State);
    }
  }

  public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base) {
    CG_SendRedPacket	_this = (CG_SendRedPacket)	_base;
    // Reads one tag per pass and dispatches on it; the loop exits only through the tag-0 case.
    while (true) {
      uint tag = input.ReadTag ();
			
      switch (tag) {
        // ReadTag returns 0 at the end of the input, which ends the merge and returns the filled
        // object.
        case 0:
          {
            return _this;
          }
        default: {
            break;
          }
        // Each case value is a wire tag: the field number shifted left by three, ORed with the
        // wire type. For the varint Id this gives 8 = (1 << 3) | 0.
        case 8: {
            _this.Id = input.ReadInt32 ();
            break;
          }
        // 18 = (2 << 3) | 2: field 2 as a length-delimited byte string.
        case 18: {
            _this.Name = input.ReadBytes ();
            break;
          }
        // 24 = (3 << 3) | 0; Charid is read as a 64-bit varint to match WriteInt64.
        case 24: {
            _this.Charid = input.ReadInt64 ();
            break;
          }
        case 32: {
            _this.Type = input.ReadInt32 ();
            break;
          }
        case 40: {
            _this.Money = input.ReadInt32 ();
            break;
          }
        case 48: {
            _this.Count = input.ReadInt32 ();
            break;
          }
        case 56: {
            _this.Maxmoney = input.ReadInt32 ();
            break;
          }
        case 64: {
            _this.Maxcount = input.ReadInt32 ();
            break;
          }
        case 72: {
            _this.Staticid = input.ReadInt32 ();
            break;
          }
        // 82 = (10 << 3) | 2, the length-delimited tag for Cmd.
        case 82: {
            _this.Cmd = input.ReadBytes ();
            break;
          }
        case 88: {
            _this.Date = input.ReadInt32 ();
            break;
          }
        case 96: {
            _this.Icon = input.ReadInt32 ();
            break;
          }
        case 104: {
            _this.Moneytype = input.ReadInt32 ();
            break;
          }
        // 112 = (14 << 3) | 0 for State, the highest field number. A field that appears twice
        // keeps the value read last, because each assignment overwrites the one before.
        case 112: {
            _this.State = input.ReadInt32 ();
            break;
          }
      }
    }
  }

	/// <summary>
	/// No field is required, so any instance, even an empty one, reports itself initialized.
	/// </summary>
	public override bool IsInitialized ()
	{
		return true;
	}

	public override void ResetAndRecycle ()
	{		
		// Only the has-flags are cleared. The stored values and byte strings stay in their fields,
		// but they are no longer counted, written or reported by HasX until set again.
		hasId = false;
		hasName = false;
		hasCharid = false;
		hasType = false;
		hasMoney = false;
		hasCount = false;
		hasMaxmoney = false;
		hasMaxcount = false;
		hasStaticid = false;
		hasCmd = false;
		hasDate = false;
		hasIcon = false;
		hasMoneytype = false;
		hasState = false;
		// Reset the cache so the next use of the recycled instance recomputes its size.
		memoizedSerializedSize = -1;
		// The instance is handed to the pool only after all of its flags and its cache have been
		// cleared.
		GameManager.CG_SendRedPacketPool.Release(this);
	}
}
