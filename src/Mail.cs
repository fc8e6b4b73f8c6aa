/*
 * Defines two protobuf packets built on PacketDistributed and the Google.ProtocolBuffers coded
 * streams. GC_Mail carries one nested SMailIDPB, Type, TimeLimit, four int amounts, five numbered
 * groups of ItemID, ItemNum and ItemBindType, a title and text as raw bytes, and YinLiang. CG_Mail
 * carries a repeated list of SMailIDPB plus Type, MaxCount, CurCount and an optional CurMailID. In
 * both, setters raise has-flags, SerializedSize caches the byte count implied by those flags,
 * WriteTo emits set fields in field-number order, and MergeFrom fills a given instance until tag
 * 0. ResetAndRecycle recycles nested messages, clears the flags and returns the instance to its
 * GameManager pool.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;

[System.Serializable]
public class GC_Mail : PacketDistributed
	{
  public GC_Mail() { 
	}
    #region Properties  
	public const int mailIDFieldNumber = 1;
	private bool hasMailID;
	/// <summary>
	/// Nested message field. It is null until set or read, and ResetAndRecycle sets it back to null
	/// after recycling the object it pointed to.
	/// </summary>
	private global::SMailIDPB mailID_;
	public const int TypeFieldNumber = 2;
	private bool hasType;
	private int Type_;
	public const int TimeLimitFieldNumber = 3;
	private bool hasTimeLimit;
	private int TimeLimit_;
	public const int YuanBaoFieldNumber = 4;
	private bool hasYuanBao;
	private int YuanBao_;
	public const int DiamondFieldNumber = 5;
	private bool hasDiamond;
	private int Diamond_;
	public const int MoneyFieldNumber = 6;
	private bool hasMoney;
	private int Money_;
	public const int ItemID1FieldNumber = 7;
	private bool hasItemID1;
	private int ItemID1_;
	public const int ItemNum1FieldNumber = 8;
	private bool hasItemNum1;
	private int ItemNum1_;
	public const int ItemBindType1FieldNumber = 9;
	private bool hasItemBindType1;
	private int ItemBindType1_;
	public const int ItemID2FieldNumber = 10;
	private bool hasItemID2;
	private int ItemID2_;
	public const int ItemNum2FieldNumber = 11;
	private bool hasItemNum2;
	private int ItemNum2_;
	public const int ItemBindType2FieldNumber = 12;
	private bool hasItemBindType2;
	private int ItemBindType2_;
	public const int ItemID3FieldNumber = 13;
	private bool hasItemID3;
	private int ItemID3_;
	public const int ItemNum3FieldNumber = 14;
	private bool hasItemNum3;
	private int ItemNum3_;
	public const int ItemBindType3FieldNumber = 15;
	private bool hasItemBindType3;
	private int ItemBindType3_;
	public const int ItemID4FieldNumber = 16;
	private bool hasItemID4;
	private int ItemID4_;
	public const int ItemNum4FieldNumber = 17;
	private bool hasItemNum4;
	private int ItemNum4_;
	public const int ItemBindType4FieldNumber = 18;
	private bool hasItemBindType4;
	private int ItemBindType4_;
	public const int ItemID5FieldNumber = 19;
	private bool hasItemID5;
	private int ItemID5_;
	public const int ItemNum5FieldNumber = 20;
	private bool hasItemNum5;
	private int ItemNum5_;
	public const int ItemBindType5FieldNumber = 21;
	private bool hasItemBindType5;
	private int ItemBindType5_;
	public const int StrTitleFieldNumber = 22;
	private bool hasStrTitle;
	/// <summary>
	/// Starts as ByteString.Empty so the getter never yields null before a value is set. The
	/// has-flag, not the content, decides whether the field is written.
	/// </summary>
	private pb::ByteString StrTitle_ = pb::ByteString.Empty;
	public const int StrTextFieldNumber = 23;
	private bool hasStrText;
	private pb::ByteString StrText_ = pb::ByteString.Empty;
	public const int YinLiangFieldNumber = 24;
	private bool hasYinLiang;
	private int YinLiang_;
	/// <summary>
	/// Cached result of SerializedSize; -1 means not computed, and only ResetAndRecycle sets it
	/// back to -1.
	/// </summary>
	private int memoizedSerializedSize = -1;
	public bool HasMailID {
      get { return hasMailID; }
    }
    /// <summary>
    /// The setter stores the reference as given. ResetAndRecycle later calls ResetAndRecycle on
    /// that same object, which affects any other holder of it.
    /// </summary>
    public global::SMailIDPB MailID {
      get { return mailID_; }
	  set { SetMailID(value); }  
    }
    public void SetMailID(global::SMailIDPB value) {
      hasMailID = true;
      mailID_ = value;
    }

	public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return Type_; }
	  set { SetType(value); }  
    }
    public void SetType(int value) {
      hasType = true;
      Type_ = value;
    }

	public bool HasTimeLimit {
      get { return hasTimeLimit; }
    }
    public int TimeLimit {
      get { return TimeLimit_; }
	  set { SetTimeLimit(value); }  
    }
    public void SetTimeLimit(int value) {
      hasTimeLimit = true;
      TimeLimit_ = value;
    }

	public bool HasYuanBao {
      get { return hasYuanBao; }
    }
    public int YuanBao {
      get { return YuanBao_; }
	  set { SetYuanBao(value); }  
    }
    public void SetYuanBao(int value) {
      hasYuanBao = true;
      YuanBao_ = value;
    }

	public bool HasDiamond {
      get { return hasDiamond; }
    }
    public int Diamond {
      get { return Diamond_; }
	  set { SetDiamond(value); }  
    }
    public void SetDiamond(int value) {
      hasDiamond = true;
      Diamond_ = value;
    }

	public bool HasMoney {
      get { return hasMoney; }
    }
    public int Money {
      get { return Money_; }
	  set { SetMoney(value); }  
    }
    public void SetMoney(int value) {
      hasMoney = true;
      Money_ = value;
    }

	public bool HasItemID1 {
      get { return hasItemID1; }
    }
    public int ItemID1 {
      get { return ItemID1_; }
	  set { SetItemID1(value); }  
    }
    public void SetItemID1(int value) {
      hasItemID1 = true;
      ItemID1_ = value;
    }

	public bool HasItemNum1 {
      get { return hasItemNum1; }
    }
    public int ItemNum1 {
      get { return ItemNum1_; }
	  set { SetItemNum1(value); }  
    }
    public void SetItemNum1(int value) {
      hasItemNum1 = true;
      ItemNum1_ = value;
    }

	public bool HasItemBindType1 {
      get { return hasItemBindType1; }
    }
    public int ItemBindType1 {
      get { return ItemBindType1_; }
	  set { SetItemBindType1(value); }  
    }
    public void SetItemBindType1(int value) {
      hasItemBindType1 = true;
      ItemBindType1_ = value;
    }

	public bool HasItemID2 {
      get { return hasItemID2; }
    }
    public int ItemID2 {
      get { return ItemID2_; }
	  set { SetItemID2(value); }  
    }
    public void SetItemID2(int value) {
      hasItemID2 = true;
      ItemID2_ = value;
    }

	public bool HasItemNum2 {
      get { return hasItemNum2; }
    }
    public int ItemNum2 {
      get { return ItemNum2_; }
	  set { SetItemNum2(value); }  
    }
    public void SetItemNum2(int value) {
      hasItemNum2 = true;
      ItemNum2_ = value;
    }

	public bool HasItemBindType2 {
      get { return hasItemBindType2; }
    }
    public int ItemBindType2 {
      get { return ItemBindType2_; }
	  set { SetItemBindType2(value); }  
    }
    public void SetItemBindType2(int value) {
      hasItemBindType2 = true;
      ItemBindType2_ = value;
    }

	public bool HasItemID3 {
      get { return hasItemID3; }
    }
    public int ItemID3 {
      get { return ItemID3_; }
	  set { SetItemID3(value); }  
    }
    public void SetItemID3(int value) {
      hasItemID3 = true;
      ItemID3_ = value;
    }

	public bool HasItemNum3 {
      get { return hasItemNum3; }
    }
    public int ItemNum3 {
      get { return ItemNum3_; }
	  set { SetItemNum3(value); }  
    }
    public void SetItemNum3(int value) {
      hasItemNum3 = true;
      ItemNum3_ = value;
    }

	public bool HasItemBindType3 {
      get { return hasItemBindType3; }
    }
    public int ItemBindType3 {
      get { return ItemBindType3_; }
	  set { SetItemBindType3(value); }  
    }
    public void SetItemBindType3(int value) {
      hasItemBindType3 = true;
      ItemBindType3_ = value;
    }

	public bool HasItemID4 {
      get { return hasItemID4; }
    }
    public int ItemID4 {
      get { return ItemID4_; }
	  set { SetItemID4(value); }  
    }
    public void SetItemID4(int value) {
      hasItemID4 = true;
      ItemID4_ = value;
    }

	public bool HasItemNum4 {
      get { return hasItemNum4; }
    }
    public int ItemNum4 {
      get { return ItemNum4_; }
	  set { SetItemNum4(value); }  
    }
    public void SetItemNum4(int value) {
      hasItemNum4 = true;
      ItemNum4_ = value;
    }

	public bool HasItemBindType4 {
      get { return hasItemBindType4; }
    }
    public int ItemBindType4 {
      get { return ItemBindType4_; }
	  set { SetItemBindType4(value); }  
    }
    public void SetItemBindType4(int value) {
      hasItemBindType4 = true;
      ItemBindType4_ = value;
    }

	public bool HasItemID5 {
      get { return hasItemID5; }
    }
    public int ItemID5 {
      get { return ItemID5_; }
	  set { SetItemID5(value); }  
    }
    public void SetItemID5(int value) {
      hasItemID5 = true;
      ItemID5_ = value;
    }

	public bool HasItemNum5 {
      get { return hasItemNum5; }
    }
    public int ItemNum5 {
      get { return ItemNum5_; }
	  set { SetItemNum5(value); }  
    }
    public void SetItemNum5(int value) {
      hasItemNum5 = true;
      ItemNum5_ = value;
    }

	public bool HasItemBindType5 {
      get { return hasItemBindType5; }
    }
    public int ItemBindType5 {
      get { return ItemBindType5_; }
	  set { SetItemBindType5(value); }  
    }
    public void SetItemBindType5(int value) {
      hasItemBindType5 = true;
      ItemBindType5_ = value;
    }

	public bool HasStrTitle {
      get { return hasStrTitle; }
    }
    public pb::ByteString StrTitle {
      get { return StrTitle_; }
	  set { SetStrTitle(value); }  
    }
    public void SetStrTitle(pb::ByteString value) {
      hasStrTitle = true;
      StrTitle_ = value;
    }

	public bool HasStrText {
      get { return hasStrText; }
    }
    public pb::ByteString StrText {
      get { return StrText_; }
	  set { SetStrText(value); }  
    }
    public void SetStrText(pb::ByteString value) {
      hasStrText = true;
      StrText_ = value;
    }

	public bool HasYinLiang {
      get { return hasYinLiang; }
    }
    public int YinLiang {
      get { return YinLiang_; }
	  set { SetYinLiang(value); }  
    }
    public void SetYinLiang(int value) {
      hasYinLiang = true;
      YinLiang_ = value;
    }


	
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
		// MailID is sized only when HasMailID is set, matching WriteTo.
		if (HasMailID) {
		int subsize = MailID.SerializedSize();
		// A nested message costs its tag, a varint length, then its own bytes. A 12-byte MailID
		// gives 1 + 1 + 12 = 14, and a 200-byte one gives 1 + 2 + 200 = 203.
		size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)subsize) + subsize;
		}
		if (HasType) {
        	size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
		}
		if (HasTimeLimit) {
        	size += pb::CodedOutputStream.ComputeInt32Size(3, TimeLimit);
		}
		if (HasYuanBao) {
        	size += pb::CodedOutputStream.ComputeInt32Size(4, YuanBao);
		}
		if (HasDiamond) {
        	size += pb::CodedOutputStream.ComputeInt32Size(5, Diamond);
		}
		if (HasMoney) {
        	size += pb::CodedOutputStream.ComputeInt32Size(6, Money);
		}
		if (HasItemID1) {
        	size += pb::CodedOutputStream.ComputeInt32Size(7, ItemID1);
		}
		if (HasItemNum1) {
        	size += pb::CodedOutputStream.ComputeInt32Size(8, ItemNum1);
		}
		if (HasItemBindType1) {
        	size += pb::CodedOutputStream.ComputeInt32Size(9, ItemBindType1);
		}
		if (HasItemID2) {
        	size += pb::CodedOutputStream.ComputeInt32Size(10, ItemID2);
		}
		if (HasItemNum2) {
        	size += pb::CodedOutputStream.ComputeInt32Size(11, ItemNum2);
		}
		if (HasItemBindType2) {
        	size += pb::CodedOutputStream.ComputeInt32Size(12, ItemBindType2);
		}
		if (HasItemID3) {
        	size += pb::CodedOutputStream.ComputeInt32Size(13, ItemID3);
		}
		if (HasItemNum3) {
        	size += pb::CodedOutputStream.ComputeInt32Size(14, ItemNum3);
		}
		if (HasItemBindType3) {
        	size += pb::CodedOutputStream.ComputeInt32Size(15, ItemBindType3);
		}
		if (HasItemID4) {
        	// From field 16 on, the tag (field number shifted left three bits) is 128 or more, so
        	// it takes two varint bytes. ItemID4 = 5 therefore costs 2 + 1 = 3 bytes.
        	size += pb::CodedOutputStream.ComputeInt32Size(16, ItemID4);
		}
		if (HasItemNum4) {
        	size += pb::CodedOutputStream.ComputeInt32Size(17, ItemNum4);
		}
		if (HasItemBindType4) {
        	size += pb::CodedOutputStream.ComputeInt32Size(18, ItemBindType4);
		}
		if (HasItemID5) {
        	size += pb::CodedOutputStream.ComputeInt32Size(19, ItemID5);
		}
		if (HasItemNum5) {
        	size += pb::CodedOutputStream.ComputeInt32Size(20, ItemNum5);
		}
		if (HasItemBindType5) {
        	size += pb::CodedOutputStream.ComputeInt32Size(21, ItemBindType5);
		}
		if (HasStrTitle) {
        	// A bytes field costs its tag, a length varint and the content, so a 10-byte title at
        	// field 22 gives 2 + 1 + 10 = 13.
        	size += pb::CodedOutputStream.ComputeBytesSize(22, StrTitle);
		}
		if (HasStrText) {
        	size += pb::CodedOutputStream.ComputeBytesSize(23, StrText);
		}
		if (HasYinLiang) {
        	size += pb::CodedOutputStream.ComputeInt32Size(24, YinLiang);
		}
		
        memoizedSerializedSize = size;
        return size;
    }
  	
    #endregion  
  	#region 序列化接口  
  	public override void WriteTo(pb::CodedOutputStream output)  
    {  
	      // Fields are emitted in ascending field number, in the same order and under the same
	      // flags that SerializedSize counts them.
	      int size = SerializedSize();
      		// MailID is written only when HasMailID is set, like the size calculation above.
		if (HasMailID) {
      		output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      		// This length prefix must equal the byte count that MailID.WriteTo then produces, or a
      		// reader's ReadMessage would consume the wrong span.
      		output.WriteRawVarint32((uint)MailID.SerializedSize());
      		MailID.WriteTo(output);
		}
		if (HasType) {
      		output.WriteInt32(2, Type);
		}
		if (HasTimeLimit) {
      		output.WriteInt32(3, TimeLimit);
		}
		if (HasYuanBao) {
      		output.WriteInt32(4, YuanBao);
		}
		if (HasDiamond) {
      		output.WriteInt32(5, Diamond);
		}
		if (HasMoney) {
      		output.WriteInt32(6, Money);
		}
		if (HasItemID1) {
      		output.WriteInt32(7, ItemID1);
		}
		if (HasItemNum1) {
      		output.WriteInt32(8, ItemNum1);
		}
		if (HasItemBindType1) {
      		output.WriteInt32(9, ItemBindType1);
		}
		if (HasItemID2) {
      		output.WriteInt32(10, ItemID2);
		}
		if (HasItemNum2) {
      		output.WriteInt32(11, ItemNum2);
		}
		if (HasItemBindType2) {
      		output.WriteInt32(12, ItemBindType2);
		}
		if (HasItemID3) {
      		output.WriteInt32(13, ItemID3);
		}
		if (HasItemNum3) {
      		output.WriteInt32(14, ItemNum3);
		}
		if (HasItemBindType3) {
      		output.WriteInt32(15, ItemBindType3);
		}
		if (HasItemID4) {
      		output.WriteInt32(16, ItemID4);
		}
		if (HasItemNum4) {
      		output.WriteInt32(17, ItemNum4);
		}
		if (HasItemBindType4) {
      		output.WriteInt32(18, ItemBindType4);
		}
		if (HasItemID5) {
      		output.WriteInt32(19, ItemID5);
		}
		if (HasItemNum5) {
      		output.WriteInt32(20, ItemNum5);
		}
		if (HasItemBindType5) {
      		output.WriteInt32(21, ItemBindType5);
		}
		if (HasStrTitle) {
      		// Title and text go out as raw bytes; no text encoding is applied here.
      		output.WriteBytes(22, StrTitle);
		}
		if (HasStrText) {
      		output.WriteBytes(23, StrText);
		}
		if (HasYinLiang) {
      		output.WriteInt32(24, YinLiang);
		}
		
  }  
 #endregion   
  	#region 反序列化接口  
  	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) 
  	{  
  		// The cast throws InvalidCastException if _base is not a GC_Mail. Fields missing from the
  		// input keep whatever the instance already held, flags included.
  		GC_Mail message = (GC_Mail)_base;
	      while (true)
	      {
	        // A tag is the field number times 8 plus the wire type. 10 is field 1
	        // length-delimited, and 16 to 192 are the varint fields 2 to 24, except 178 and 186,
	        // which are fields 22 and 23 as length-delimited bytes. 0 ends the loop.
	        switch (input.ReadTag())
	        { 
			case 0: {
				  return message;
				  }
		case 10: {
				  	// A fresh SMailIDPB is created here rather than taken from a pool. If field 1
				  	// appears twice, the setter makes the later one replace the earlier.
				  	global::SMailIDPB subMessage = new global::SMailIDPB();
          			input.ReadMessage(subMessage); 
          			message.MailID = subMessage;
          			break;
				  }
			case 16: {
				  	message.Type = input.ReadInt32();
				  break;
				  }
			case 24: {
				  	message.TimeLimit = input.ReadInt32();
				  break;
				  }
			case 32: {
				  	message.YuanBao = input.ReadInt32();
				  break;
				  }
			case 40: {
				  	message.Diamond = input.ReadInt32();
				  break;
				  }
			case 48: {
				  	message.Money = input.ReadInt32();
				  break;
				  }
			case 56: {
				  	message.ItemID1 = input.ReadInt32();
				  break;
				  }
			case 64: {
				  	message.ItemNum1 = input.ReadInt32();
				  break;
				  }
			case 72: {
				  	message.ItemBindType1 = input.ReadInt32();
				  break;
				  }
			case 80: {
				  	message.ItemID2 = input.ReadInt32();
				  break;
				  }
			case 88: {
				  	message.ItemNum2 = input.ReadInt32();
				  break;
				  }
			case 96: {
				  	message.ItemBindType2 = input.ReadInt32();
				  break;
				  }
			case 104: {
				  	message.ItemID3 = input.ReadInt32();
				  break;
				  }
			case 112: {
				  	message.ItemNum3 = input.ReadInt32();
				  break;
				  }
			case 120: {
				  	message.ItemBindType3 = input.ReadInt32();
				  break;
				  }
			case 128: {
				  	message.ItemID4 = input.ReadInt32();
				  break;
				  }
			case 136: {
				  	message.ItemNum4 = input.ReadInt32();
				  break;
				  }
			case 144: {
				  	message.ItemBindType4 = input.ReadInt32();
				  break;
				  }
			case 152: {
				  	message.ItemID5 = input.ReadInt32();
				  break;
				  }
			case 160: {
				  	message.ItemNum5 = input.ReadInt32();
				  break;
				  }
			case 168: {
				  	message.ItemBindType5 = input.ReadInt32();
				  break;
				  }
			case 178: {
				  	message.StrTitle = input.ReadBytes();
				  break;
				  }
			case 186: {
				  	message.StrText = input.ReadBytes();
				  break;
				  }
			case 192: {
				  	message.YinLiang = input.ReadInt32();
				  break;
				  }
	        }
	      }
    }
	#endregion  
  	/// <summary>
  	/// Only Type is required. MailID is checked only when present, as the write path writes it
  	/// only when present.
  	/// </summary>
  	public override bool IsInitialized() {  
      
		if (HasMailID) {
      		if (!MailID.IsInitialized()) {
        		return false;
      		}
		}
		// Type is the only required scalar; every other field may be absent.
		if (!hasType) {
      		return false;
		}
      		return true;
  	}  
  	public override void ResetAndRecycle()  
  	{  
			// The nested message is recycled first and the reference is dropped, so this instance
			// no longer points at the recycled object.
			if (mailID_ != null) {mailID_.ResetAndRecycle();}
		mailID_ = null;
		hasMailID = false;
		// Only has-flags are cleared. The int and byte fields keep their old values, which
		// SerializedSize and WriteTo ignore while the flags are false.
		hasType = false;
		hasTimeLimit = false;
		hasYuanBao = false;
		hasDiamond = false;
		hasMoney = false;
		hasItemID1 = false;
		hasItemNum1 = false;
		hasItemBindType1 = false;
		hasItemID2 = false;
		hasItemNum2 = false;
		hasItemBindType2 = false;
		hasItemID3 = false;
		hasItemNum3 = false;
		hasItemBindType3 = false;
		hasItemID4 = false;
		hasItemNum4 = false;
		hasItemBindType4 = false;
		hasItemID5 = false;
		hasItemNum5 = false;
		hasItemBindType5 = false;
		hasStrTitle = false;
		hasStrText = false;
		hasYinLiang = false;
		memoizedSerializedSize = -1;
        // Release comes last, so every field and nested message has been reset before the instance
        // reaches the pool.
        GameManager.GC_MailPool.Release(this);
  	}  
}  



[System.Serializable]
public class CG_Mail : PacketDistributed
  {
  public CG_Mail() { 
	}
    #region Properties  
	public const int mailIDFieldNumber = 1;
	/// <summary>
	/// Repeated field 1. It has no has-flag, so an empty list writes nothing, and elements keep the
	/// order in which they were added or read.
	/// </summary>
	private pbc::PopsicleList<global::SMailIDPB> mailID_ = new pbc::PopsicleList<global::SMailIDPB>();
	public const int TypeFieldNumber = 2;
	private bool hasType;
	private int Type_;
	public const int MaxCountFieldNumber = 3;
	private bool hasMaxCount;
	private int MaxCount_;
	public const int CurCountFieldNumber = 4;
	private bool hasCurCount;
	private int CurCount_;
	public const int CurMailIDFieldNumber = 5;
	private bool hasCurMailID;
	/// <summary>
	/// Optional nested message, null until set; hasCurMailID guards it in sizing, writing,
	/// validation and recycling.
	/// </summary>
	private global::SMailIDPB CurMailID_;
	private int memoizedSerializedSize = -1;
	/// <summary>
	/// Returns the live list itself, so anything added through it lands in the same collection that
	/// AddMailID fills and WriteTo emits.
	/// </summary>
	public System.Collections.Generic.IList<global::SMailIDPB> mailIDList 
	{
		  get { return mailID_; }
	}
	public int mailIDCount 
	{
		  get { return mailID_.Count; }
	}
	/// <summary>
	/// Indexes straight into the list with no range check of its own; valid indexes run from 0 to
	/// mailIDCount - 1.
	/// </summary>
	public global::SMailIDPB GetMailID(int index)
    {
        return mailID_[index];
    }
	public void AddMailID(global::SMailIDPB value)
	{
		mailID_.Add(value); 
	}
	public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return Type_; }
	  set { SetType(value); }  
    }
    public void SetType(int value) {
      hasType = true;
      Type_ = value;
    }

	public bool HasMaxCount {
      get { return hasMaxCount; }
    }
    public int MaxCount {
      get { return MaxCount_; }
	  set { SetMaxCount(value); }  
    }
    public void SetMaxCount(int value) {
      hasMaxCount = true;
      MaxCount_ = value;
    }

	public bool HasCurCount {
      get { return hasCurCount; }
    }
    public int CurCount {
      get { return CurCount_; }
	  set { SetCurCount(value); }  
    }
    public void SetCurCount(int value) {
      hasCurCount = true;
      CurCount_ = value;
    }

	public bool HasCurMailID {
      get { return hasCurMailID; }
    }
    public global::SMailIDPB CurMailID {
      get { return CurMailID_; }
	  set { SetCurMailID(value); }  
    }
    public void SetCurMailID(global::SMailIDPB value) {
      hasCurMailID = true;
      CurMailID_ = value;
    }


	
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
		// Each element costs a one-byte tag for field 1, its length varint and its bytes. Two
		// 8-byte ids give 2 × (1 + 1 + 8) = 20.
		foreach(global::SMailIDPB element in mailIDList)
		{
			int subsize = element.SerializedSize();
			size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)subsize) + subsize;
		} 
		if (HasType) {
        	size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
		}
		if (HasMaxCount) {
        	size += pb::CodedOutputStream.ComputeInt32Size(3, MaxCount);
		}
		if (HasCurCount) {
        	size += pb::CodedOutputStream.ComputeInt32Size(4, CurCount);
		}
		// CurMailID is optional (IsInitialized checks it only when set): sized only when set.
		if (HasCurMailID) {
		int curMailIDSize = CurMailID.SerializedSize();
		size += pb::CodedOutputStream.ComputeTagSize(5) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)curMailIDSize) + curMailIDSize;
		}
		
        memoizedSerializedSize = size;
        return size;
    }
  	
    #endregion  
  	#region 序列化接口  
  	public override void WriteTo(pb::CodedOutputStream output)  
    {  
	      int size = SerializedSize();
      		// Writes one tag-and-length record per element in list order, matching the per-element
      		// sum in SerializedSize.
      		foreach (global::SMailIDPB element in mailIDList) 
	      	{
      			output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      			output.WriteRawVarint32((uint)element.SerializedSize());
      			element.WriteTo(output);
      		}
      		if (HasType) {
      			output.WriteInt32(2, Type);
      		}
		if (HasMaxCount) {
      			output.WriteInt32(3, MaxCount);
      		}
		if (HasCurCount) {
      			output.WriteInt32(4, CurCount);
      		}
		// Field 5 tag with wire type 2, written when set, as the size calculation counts it.
		if (HasCurMailID) {
		output.WriteTag(5, pb::WireFormat.WireType.LengthDelimited);
		output.WriteRawVarint32((uint)CurMailID.SerializedSize());
		CurMailID.WriteTo(output);
		}
		
  }  
 #endregion   
  	#region 反序列化接口  
  	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) 
  	{  
  		// The cast fails with InvalidCastException for any other packet type; the instance is
  		// filled in place and returned.
  		CG_Mail message = (CG_Mail)_base;
	      while (true)
	      {
	        // 10 and 42 are fields 1 and 5 as length-delimited messages, 16, 24 and 32 are the
	        // varint fields 2 to 4, and 0 ends the loop.
	        switch (input.ReadTag())
	        { 
			case 0: {
				  return message;
				  }
		case 10: {
				  	global::SMailIDPB subMessage = new global::SMailIDPB();
          			input.ReadMessage(subMessage); 
           			// Each occurrence of the repeated field is appended. Merging into a list that
           			// already holds entries therefore adds to them rather than replacing them.
           			message.AddMailID(subMessage);
           			break;
				  }
			case 16: {
				  	message.Type = input.ReadInt32();
				  break;
				  }
			case 24: {
				  	message.MaxCount = input.ReadInt32();
				  break;
				  }
			case 32: {
				  	message.CurCount = input.ReadInt32();
				  break;
				  }
			case 42: {
				  	global::SMailIDPB subMessage = new global::SMailIDPB();
          			input.ReadMessage(subMessage); 
          			// Unlike field 1, a second occurrence of field 5 overwrites the earlier
          			// CurMailID.
          			message.CurMailID = subMessage;
          			break;
				  }
	        }
	      }
    }
	#endregion  
  	public override bool IsInitialized() {  
      
		// Every list element must itself be initialized; an empty list passes this check.
		foreach (global::SMailIDPB element in mailIDList) {
			if (!element.IsInitialized()) {
				return false ;
			}
		} 
		// Type is the only required scalar; MaxCount and CurCount may be absent.
		if (!hasType) {
      		return false;
		}
		if (HasCurMailID) {
      		if (!CurMailID.IsInitialized()) {
        		return false;
      		}
		}
      		return true;
  	}  
  	public override void ResetAndRecycle()  
  	{  
		// Elements are recycled before the list is cleared, since clearing first would lose the
		// references needed to recycle them.
		foreach(global::SMailIDPB element in mailIDList)  {
			if (element != null) {element.ResetAndRecycle();}
		}
        ((System.Collections.Generic.ICollection<global::SMailIDPB>)mailIDList).Clear();
		hasType = false;
		hasMaxCount = false;
		hasCurCount = false;
			// CurMailID is recycled and then dropped, the same way as the list elements.
			if (CurMailID_ != null) {CurMailID_.ResetAndRecycle();}
		CurMailID_ = null;
		hasCurMailID = false;
		memoizedSerializedSize = -1;
        GameManager.CG_MailPool.Release(this);
  	}  
    #region Nested types  
	/// <summary>
	/// Operation codes 1 to 4. Nothing in this class reads or checks them, and Type is stored as a
	/// plain int.
	/// </summary>
	public enum CG_Mail_Operate_type {
    	Read = 1,
    	GetAttachment = 2,
    	Delete = 3,
    	GetAllAttachment = 4,
  }
    #endregion   
}  
