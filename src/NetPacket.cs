/*
 * Defines packet types that a game client and server exchange. Each type keeps optional integer or
 * byte-string fields with one presence flag per field, or repeated fields held in lists, and
 * encodes them in the protocol buffer wire format. To send, a caller sets fields and calls
 * WriteTo, which first calls SerializedSize to compute and cache the encoded length, then writes
 * each present field in field-number order. To receive, MergeFrom reads tags from a
 * CodedInputStream into an existing instance until the stream yields tag 0. IsInitialized checks
 * the required fields, and ResetAndRecycle clears flags and the cached size; every type except
 * TopTongRankData then hands the instance to a pool on GameManager.
 */
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

/// <summary>
/// Carries a notice id, two integer parameters and two raw byte-string parameters; IsInitialized
/// requires only the notice id.
/// </summary>
[System.SerializableAttribute()]
public class GC_MiWuXunBaoInfoTips : global::PacketDistributed {
  /// <summary>
  /// Each field-number constant is the number written on the wire for its field, and each is paired
  /// with a has-flag that only the matching setter turns on.
  /// </summary>
  public const int noticeIdFieldNumber = 1;
  private bool hasNoticeId;
  private int noticeId_;
  public const int intparam1FieldNumber = 2;
  private bool hasIntparam1;
  private int intparam1_;
  public const int intparam2FieldNumber = 3;
  private bool hasIntparam2;
  private int intparam2_;
  public const int param1FieldNumber = 4;
  private bool hasParam1;
  /// <summary>
  /// Starting at ByteString.Empty means Param1 reads as zero bytes, not null, before anything is
  /// assigned.
  /// </summary>
  private pb::ByteString param1_ = pb::ByteString.Empty;
  public const int param2FieldNumber = 5;
  private bool hasParam2;
  private pb::ByteString param2_ = pb::ByteString.Empty;
  
  /// <summary>
  /// -1 means the size has not been computed, because a real size is never negative; only
  /// ResetAndRecycle puts it back to -1, so every field should be set before the first call to
  /// SerializedSize or WriteTo.
  /// </summary>
  private int memoizedSerializedSize = -1;
  
  public GC_MiWuXunBaoInfoTips() {}
  
  public bool HasNoticeId {
    get { return hasNoticeId; }
  }
  public int NoticeId {
    get { return noticeId_; }
    set { SetNoticeId(value); }
  }
  /// <summary>
  /// The NoticeId property setter also goes through here, so both paths mark the field present;
  /// assigning 0 still counts as present and is encoded.
  /// </summary>
  public void SetNoticeId(int value) {
    hasNoticeId = true;
    noticeId_ = value;
  }
  
  public bool HasIntparam1 {
    get { return hasIntparam1; }
  }
  public int Intparam1 {
    get { return intparam1_; }
    set { SetIntparam1(value); }
  }
  public void SetIntparam1(int value) {
    hasIntparam1 = true;
    intparam1_ = value;
  }
  
  public bool HasIntparam2 {
    get { return hasIntparam2; }
  }
  public int Intparam2 {
    get { return intparam2_; }
    set { SetIntparam2(value); }
  }
  public void SetIntparam2(int value) {
    hasIntparam2 = true;
    intparam2_ = value;
  }
  
  public bool HasParam1 {
    get { return hasParam1; }
  }
  public pb::ByteString Param1 {
    get { return param1_; }
    set { SetParam1(value); }
  }
  public void SetParam1(pb::ByteString value) {
    hasParam1 = true;
    param1_ = value;
  }
  
  public bool HasParam2 {
    get { return hasParam2; }
  }
  public pb::ByteString Param2 {
    get { return param2_; }
    set { SetParam2(value); }
  }
  public void SetParam2(pb::ByteString value) {
    hasParam2 = true;
    param2_ = value;
  }
  
  /// <summary>
  /// Adds the tag and value bytes for each present field and caches the total. With only NoticeId =
  /// 5 set, that is one tag byte plus one varint byte, so 2. A 3-byte Param1 adds 1 tag byte, 1
  /// length byte and 3 data bytes, so the total becomes 7. A negative int32 costs 10 value bytes,
  /// because it is sign-extended to 64 bits before varint encoding.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasNoticeId) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, NoticeId);
    }
    if (HasIntparam1) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, Intparam1);
    }
    if (HasIntparam2) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, Intparam2);
    }
    if (HasParam1) {
      size += pb::CodedOutputStream.ComputeBytesSize(4, Param1);
    }
    if (HasParam2) {
      size += pb::CodedOutputStream.ComputeBytesSize(5, Param2);
    }
    memoizedSerializedSize = size;
    return size;
   }
   
  /// <summary>
  /// Calls SerializedSize before writing so the cached length is in place. It then writes present
  /// fields in the same order SerializedSize counted them, and skips absent ones entirely.
  /// </summary>
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNoticeId) {
      output.WriteInt32(1, NoticeId);
    }
    if (HasIntparam1) {
      output.WriteInt32(2, Intparam1);
    }
    if (HasIntparam2) {
      output.WriteInt32(3, Intparam2);
    }
    if (HasParam1) {
      output.WriteBytes(4, Param1);
    }
    if (HasParam2) {
      output.WriteBytes(5, Param2);
    }
  }
  
	/// <summary>
	/// A tag is the field number shifted left three bits, combined with the wire type. 8, 16 and 24
	/// are fields 1 to 3 as varints; 34 (4*8+2) and 42 (5*8+2) are fields 4 and 5 as
	/// length-delimited bytes. _base must be a GC_MiWuXunBaoInfoTips or the cast throws
	/// InvalidCastException. A field seen twice keeps its last value, and fields missing from the
	/// input keep whatever _base already held.
	/// </summary>
	public override global::PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base) {
		global::GC_MiWuXunBaoInfoTips result = (global::GC_MiWuXunBaoInfoTips)_base;
		while (true) {
	      uint tag = input.ReadTag();
			switch(tag) {
				// ReadTag yields 0 at the end of the input, which ends the loop and returns the
				// filled instance.
				case 0: {
					return result;
				}
				// An unrecognised tag only leaves the switch; the loop then reads the next tag.
				default: {
					
					break;
				}
				case 8: {
					result.NoticeId = input.ReadInt32();
					break;
				}
				case 16: {
					result.Intparam1 = input.ReadInt32();
					break;
				}
				case 24: {
					result.Intparam2 = input.ReadInt32();
					break;
				}
				case 34: {
					result.Param1 = input.ReadBytes();
					break;
				}
				case 42: {
					result.Param2 = input.ReadBytes();
					break;
				}
			}
		}
	}
	
	
  /// <summary>
  /// Only NoticeId is required, so a message carrying just that field passes.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasNoticeId) return false;
    return true;
  }
  
  /// <summary>
  /// Clears the presence flags and the cached size but not the stored values, so the getters still
  /// return old values until the fields are set again. The instance goes back to the pool last, and
  /// the caller should not touch it after this call.
  /// </summary>
  public override void ResetAndRecycle(){
    hasNoticeId = false;
    hasIntparam1 = false;
    hasIntparam2 = false;
    hasParam1 = false;
    hasParam2 = false;
    memoizedSerializedSize = -1;
    GameManager.GC_MiWuXunBaoInfoTipsPool.Release(this);
  }    
  
}

#region Messages

/// <summary>
/// Carries a result choice and an object id; IsInitialized requires both.
/// </summary>
[System.SerializableAttribute()]
public class CG_MessageBoxConfirmOrCancel : global::PacketDistributed {
  #region Nested types
  /// <summary>
  /// Resulttype is stored as a plain int, so this enum is used by casting; (int)ResultType.Agree
  /// gives 2. Nothing checks that the field holds 1 or 2.
  /// </summary>
  public enum ResultType {
    Cancel = 1, 
    Agree = 2, 
  }
  
  #endregion
  
  public const int resulttypeFieldNumber = 1;
  private bool hasResulttype;
  private int resulttype_;
  public const int objIDFieldNumber = 2;
  private bool hasObjID;
  private int objID_;
  
  private int memoizedSerializedSize = -1;
  
  public CG_MessageBoxConfirmOrCancel() {}
  
  public bool HasResulttype {
    get { return hasResulttype; }
  }
  public int Resulttype {
    get { return resulttype_; }
    set { SetResulttype(value); }
  }
  public void SetResulttype(int value) {
    hasResulttype = true;
    resulttype_ = value;
  }
  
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
  
  /// <summary>
  /// With Resulttype = 2 and ObjID = 300, the first field costs 2 bytes. The second costs 1 tag
  /// byte plus 2 varint bytes, because 300 is at least 128, so the total is 5.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasResulttype) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, Resulttype);
    }
    if (HasObjID) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, ObjID);
    }
    memoizedSerializedSize = size;
    return size;
   }
   
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasResulttype) {
      output.WriteInt32(1, Resulttype);
    }
    if (HasObjID) {
      output.WriteInt32(2, ObjID);
    }
  }
  
	/// <summary>
	/// Tags 8 and 16 are fields 1 and 2, both varints. Any field absent from the input keeps the
	/// value _base held before the call.
	/// </summary>
	public override global::PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base) {
		global::CG_MessageBoxConfirmOrCancel result = (global::CG_MessageBoxConfirmOrCancel)_base;
		while (true) {
	      uint tag = input.ReadTag();
			switch(tag) {
				case 0: {
					return result;
				}
				default: {
					
					break;
				}
				case 8: {
					result.Resulttype = input.ReadInt32();
					break;
				}
				case 16: {
					result.ObjID = input.ReadInt32();
					break;
				}
			}
		}
	}
	
	
  /// <summary>
  /// Both fields are required, so a message with only one of them set fails the check.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasResulttype) return false;
    if (!hasObjID) return false;
    return true;
  }
  
  public override void ResetAndRecycle(){
    hasResulttype = false;
    hasObjID = false;
    memoizedSerializedSize = -1;
    GameManager.CG_MessageBoxConfirmOrCancelPool.Release(this);
  }    
  
}

/// <summary>
/// Carries one required integer, LuckyBoxID, under field number 1.
/// </summary>
[System.SerializableAttribute()]
public class GC_MiWuXunBaoOpenBoxResult : global::PacketDistributed {
  public const int LuckyBoxIDFieldNumber = 1;
  private bool hasLuckyBoxID;
  private int LuckyBoxID_;
  
  private int memoizedSerializedSize = -1;
  
  public GC_MiWuXunBaoOpenBoxResult() {}
  
  public bool HasLuckyBoxID {
    get { return hasLuckyBoxID; }
  }
  public int LuckyBoxID {
    get { return LuckyBoxID_; }
    set { SetLuckyBoxID(value); }
  }
  public void SetLuckyBoxID(int value) {
    hasLuckyBoxID = true;
    LuckyBoxID_ = value;
  }
  
  /// <summary>
  /// With LuckyBoxID = 1 the size is 2 (tag plus one varint byte); if it is unset the size is 0.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasLuckyBoxID) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, LuckyBoxID);
    }
    memoizedSerializedSize = size;
    return size;
   }
   
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasLuckyBoxID) {
      output.WriteInt32(1, LuckyBoxID);
    }
  }
  
	public override global::PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base) {
		global::GC_MiWuXunBaoOpenBoxResult result = (global::GC_MiWuXunBaoOpenBoxResult)_base;
		while (true) {
	      uint tag = input.ReadTag();
			switch(tag) {
				case 0: {
					return result;
				}
				default: {
					
					break;
				}
				case 8: {
					result.LuckyBoxID = input.ReadInt32();
					break;
				}
			}
		}
	}
	
	
  public override bool IsInitialized() {
    if (!hasLuckyBoxID) return false;
    return true;
  }
  
  public override void ResetAndRecycle(){
    hasLuckyBoxID = false;
    memoizedSerializedSize = -1;
    GameManager.GC_MiWuXunBaoOpenBoxResultPool.Release(this);
  }    
}

/// <summary>
/// Reports a result type and a repeated list of dice points, plus optional key type, key count and
/// money values.
/// </summary>
[System.SerializableAttribute()]
public class GC_MiWuXunDiceGamblerResult : global::PacketDistributed {
  #region Nested types
  /// <summary>
  /// ResultType is stored as an int; Success and Failure are compared or assigned as 1 and 2 by
  /// casting.
  /// </summary>
  public enum DiceResultType {
    Success = 1, 
    Failure = 2, 
  }
  
  #endregion
  
  public const int ResultTypeFieldNumber = 1;
  private bool hasResultType;
  private int ResultType_;
  public const int DicePointFieldNumber = 2;
  /// <summary>
  /// The repeated field has no has-flag; an empty list means no dice points are encoded.
  /// </summary>
  private pbc::PopsicleList<int> DicePoint_ = new pbc::PopsicleList<int>();
  public const int KeyTypeFieldNumber = 3;
  private bool hasKeyType;
  private int KeyType_;
  public const int KeyNumFieldNumber = 4;
  private bool hasKeyNum;
  private int KeyNum_;
  public const int MoneyFieldNumber = 5;
  private bool hasMoney;
  private int Money_;
  
  private int memoizedSerializedSize = -1;
  
  public GC_MiWuXunDiceGamblerResult() {}
  
  public bool HasResultType {
    get { return hasResultType; }
  }
  public int ResultType {
    get { return ResultType_; }
    set { SetResultType(value); }
  }
  public void SetResultType(int value) {
    hasResultType = true;
    ResultType_ = value;
  }
  
  /// <summary>
  /// Returns the live list rather than a copy, so changes made through it change what is encoded.
  /// </summary>
  public scg::IList<int> DicePointList {
    get { return DicePoint_; }
  }
  public int DicePointCount {
    get { return DicePoint_.Count; }
  }
  /// <summary>
  /// The index must lie in 0 to DicePointCount - 1.
  /// </summary>
  public int GetDicePoint(int index) {
    return DicePoint_[index];
  }
  public void AddDicePoint(int value) {
    DicePoint_.Add(value);
  }
  
  public bool HasKeyType {
    get { return hasKeyType; }
  }
  public int KeyType {
    get { return KeyType_; }
    set { SetKeyType(value); }
  }
  public void SetKeyType(int value) {
    hasKeyType = true;
    KeyType_ = value;
  }
  
  public bool HasKeyNum {
    get { return hasKeyNum; }
  }
  public int KeyNum {
    get { return KeyNum_; }
    set { SetKeyNum(value); }
  }
  public void SetKeyNum(int value) {
    hasKeyNum = true;
    KeyNum_ = value;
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
  
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasResultType) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, ResultType);
    }
    {
      // Dice points are encoded unpacked, each with its own field-2 tag, and that tag is one byte,
      // so Count adds one byte per element. For points {3, 6} the values cost 2 bytes and the tags
      // 2 more, so 4 in all.
      int dataSize = 0;
      for (int i = 0; i < DicePointList.Count; i++) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(DicePointList[i]);
      }
      size += dataSize;
      size += DicePoint_.Count;
    }
    if (HasKeyType) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, KeyType);
    }
    if (HasKeyNum) {
      size += pb::CodedOutputStream.ComputeInt32Size(4, KeyNum);
    }
    if (HasMoney) {
      size += pb::CodedOutputStream.ComputeInt32Size(5, Money);
    }
    memoizedSerializedSize = size;
    return size;
   }
   
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasResultType) {
      output.WriteInt32(1, ResultType);
    }
    // Writes each point as its own field-2 varint in list order, which matches the one tag per
    // element counted in SerializedSize.
    if (DicePoint_.Count > 0) {
      for (int i = 0; i < DicePoint_.Count; i++) {
        output.WriteInt32(2, DicePoint_[i]);
      }
    }
    if (HasKeyType) {
      output.WriteInt32(3, KeyType);
    }
    if (HasKeyNum) {
      output.WriteInt32(4, KeyNum);
    }
    if (HasMoney) {
      output.WriteInt32(5, Money);
    }
  }
  
	public override global::PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base) {
		global::GC_MiWuXunDiceGamblerResult result = (global::GC_MiWuXunDiceGamblerResult)_base;
		while (true) {
	      uint tag = input.ReadTag();
			switch(tag) {
				case 0: {
					return result;
				}
				default: {
					
					break;
				}
				case 8: {
					result.ResultType = input.ReadInt32();
					break;
				}
				// Each tag 16 appends a single value rather than replacing the list. Merging into
				// an instance that still holds points therefore adds to them.
				case 16: {
					result.AddDicePoint(input.ReadInt32());
					break;
				}
				case 24: {
					result.KeyType = input.ReadInt32();
					break;
				}
				case 32: {
					result.KeyNum = input.ReadInt32();
					break;
				}
				case 40: {
					result.Money = input.ReadInt32();
					break;
				}
			}
		}
	}
	
	
  /// <summary>
  /// Only ResultType is required; an empty dice list still passes.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasResultType) return false;
    return true;
  }
  
  /// <summary>
  /// The list has to be emptied here because MergeFrom only appends. Otherwise a pooled instance
  /// would carry old points into its next use.
  /// </summary>
  public override void ResetAndRecycle(){
    hasResultType = false;
    this.DicePointList.Clear();
    hasKeyType = false;
    hasKeyNum = false;
    hasMoney = false;
    memoizedSerializedSize = -1;
    GameManager.GC_MiWuXunDiceGamblerResultPool.Release(this);
  }    
}

/// <summary>
/// Reports a result type, a key type and an added key count; only the result type is required.
/// </summary>
[System.SerializableAttribute()]
public class GC_MiWuXunFateGamblerResult : global::PacketDistributed {
  #region Nested types
  /// <summary>
  /// Like the other result enums, these values are stored in the int ResultType field by casting.
  /// </summary>
  public enum FateResultType {
    Success = 1, 
    Failure = 2, 
  }
  
  #endregion
  
  public const int ResultTypeFieldNumber = 1;
  private bool hasResultType;
  private int ResultType_;
  public const int KeyTypeFieldNumber = 2;
  private bool hasKeyType;
  private int KeyType_;
  public const int AddKeyNumFieldNumber = 3;
  private bool hasAddKeyNum;
  private int AddKeyNum_;
  
  private int memoizedSerializedSize = -1;
  
  public GC_MiWuXunFateGamblerResult() {}
  
  public bool HasResultType {
    get { return hasResultType; }
  }
  public int ResultType {
    get { return ResultType_; }
    set { SetResultType(value); }
  }
  public void SetResultType(int value) {
    hasResultType = true;
    ResultType_ = value;
  }
  
  public bool HasKeyType {
    get { return hasKeyType; }
  }
  public int KeyType {
    get { return KeyType_; }
    set { SetKeyType(value); }
  }
  public void SetKeyType(int value) {
    hasKeyType = true;
    KeyType_ = value;
  }
  
  public bool HasAddKeyNum {
    get { return hasAddKeyNum; }
  }
  public int AddKeyNum {
    get { return AddKeyNum_; }
    set { SetAddKeyNum(value); }
  }
  public void SetAddKeyNum(int value) {
    hasAddKeyNum = true;
    AddKeyNum_ = value;
  }
  
  /// <summary>
  /// With ResultType = 1, KeyType = 2 and AddKeyNum = 200, the cost is 2 + 2 + 3 = 7 bytes, because
  /// 200 needs two varint bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasResultType) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, ResultType);
    }
    if (HasKeyType) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, KeyType);
    }
    if (HasAddKeyNum) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, AddKeyNum);
    }
    memoizedSerializedSize = size;
    return size;
   }
   
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasResultType) {
      output.WriteInt32(1, ResultType);
    }
    if (HasKeyType) {
      output.WriteInt32(2, KeyType);
    }
    if (HasAddKeyNum) {
      output.WriteInt32(3, AddKeyNum);
    }
  }
  
	/// <summary>
	/// Tags 8, 16 and 24 are fields 1 to 3, all varints; a repeated tag overwrites the earlier
	/// value.
	/// </summary>
	public override global::PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base) {
		global::GC_MiWuXunFateGamblerResult result = (global::GC_MiWuXunFateGamblerResult)_base;
		while (true) {
	      uint tag = input.ReadTag();
			switch(tag) {
				case 0: {
					return result;
				}
				default: {
					
					break;
				}
				case 8: {
					result.ResultType = input.ReadInt32();
					break;
				}
				case 16: {
					result.KeyType = input.ReadInt32();
					break;
				}
				case 24: {
					result.AddKeyNum = input.ReadInt32();
					break;
				}
			}
		}
	}
	
	
  public override bool IsInitialized() {
    if (!hasResultType) return false;
    return true;
  }
  
  /// <summary>
  /// Clears the three flags and the cached size, then releases the instance to its pool; the stored
  /// values stay until they are overwritten.
  /// </summary>
  public override void ResetAndRecycle(){
    hasResultType = false;
    hasKeyType = false;
    hasAddKeyNum = false;
    memoizedSerializedSize = -1;
    GameManager.GC_MiWuXunFateGamblerResultPool.Release(this);
  }    
}

#endregion Messages

#region Messages

/// <summary>
/// Carries an int flag field, an object id and a 64-bit character id; only the flag field is
/// required.
/// </summary>
[System.SerializableAttribute()]
public class GC_FakePlayer : global::PacketDistributed {
  public const int isFakePlayerFieldNumber = 1;
  private bool hasIsFakePlayer;
  private int isFakePlayer_;
  public const int objIDFieldNumber = 2;
  private bool hasObjID;
  private int objID_;
  public const int llCharIDFieldNumber = 3;
  private bool hasLlCharID;
  /// <summary>
  /// Held as a long and encoded as an int64 varint, so ids beyond the 32-bit range survive the
  /// round trip.
  /// </summary>
  private long llCharID_;
  
  private int memoizedSerializedSize = -1;
  
  public GC_FakePlayer() {}
  
  public bool HasIsFakePlayer {
    get { return hasIsFakePlayer; }
  }
  public int IsFakePlayer {
    get { return isFakePlayer_; }
    set { SetIsFakePlayer(value); }
  }
  public void SetIsFakePlayer(int value) {
    hasIsFakePlayer = true;
    isFakePlayer_ = value;
  }
  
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
  
  public bool HasLlCharID {
    get { return hasLlCharID; }
  }
  public long LlCharID {
    get { return llCharID_; }
    set { SetLlCharID(value); }
  }
  public void SetLlCharID(long value) {
    hasLlCharID = true;
    llCharID_ = value;
  }
  
  /// <summary>
  /// With IsFakePlayer = 1, ObjID = 5 and LlCharID = 1000, the size is 2 + 2 + 3 = 7, because 1000
  /// needs two varint bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasIsFakePlayer) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, IsFakePlayer);
    }
    if (HasObjID) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, ObjID);
    }
    if (HasLlCharID) {
      size += pb::CodedOutputStream.ComputeInt64Size(3, LlCharID);
    }
    memoizedSerializedSize = size;
    return size;
   }
   
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasIsFakePlayer) {
      output.WriteInt32(1, IsFakePlayer);
    }
    if (HasObjID) {
      output.WriteInt32(2, ObjID);
    }
    if (HasLlCharID) {
      output.WriteInt64(3, LlCharID);
    }
  }
  
	public override global::PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base) {
		global::GC_FakePlayer result = (global::GC_FakePlayer)_base;
		while (true) {
	      uint tag = input.ReadTag();
			switch(tag) {
				case 0: {
					return result;
				}
				default: {
					
					break;
				}
				case 8: {
					result.IsFakePlayer = input.ReadInt32();
					break;
				}
				case 16: {
					result.ObjID = input.ReadInt32();
					break;
				}
				// Tag 24 is field 3 as a varint; it is read with ReadInt64 to keep the full 64-bit
				// value.
				case 24: {
					result.LlCharID = input.ReadInt64();
					break;
				}
			}
		}
	}
	
	
  public override bool IsInitialized() {
    if (!hasIsFakePlayer) return false;
    return true;
  }
  
  public override void ResetAndRecycle(){
    hasIsFakePlayer = false;
    hasObjID = false;
    hasLlCharID = false;
    memoizedSerializedSize = -1;
    GameManager.GC_FakePlayerPool.Release(this);
  }    
  
}

/// <summary>
/// One row of a ranking, carried as an embedded message inside GC_TopTongRankList. Rank, Name and
/// Value are required; Leader and Tongid are optional.
/// </summary>
[System.SerializableAttribute()]
public class TopTongRankData : global::PacketDistributed {
  public const int rankFieldNumber = 1;
  private bool hasRank;
  private int rank_;
  public const int nameFieldNumber = 2;
  private bool hasName;
  /// <summary>
  /// Name and Leader are raw bytes; any text encoding is left to whoever builds or reads the row.
  /// </summary>
  private pb::ByteString name_ = pb::ByteString.Empty;
  public const int valueFieldNumber = 3;
  private bool hasValue;
  private int value_;
  public const int leaderFieldNumber = 4;
  private bool hasLeader;
  private pb::ByteString leader_ = pb::ByteString.Empty;
  public const int tongidFieldNumber = 5;
  private bool hasTongid;
  private int tongid_;
  
  private int memoizedSerializedSize = -1;
  
  public TopTongRankData() {}
  
  public bool HasRank {
    get { return hasRank; }
  }
  public int Rank {
    get { return rank_; }
    set { SetRank(value); }
  }
  public void SetRank(int value) {
    hasRank = true;
    rank_ = value;
  }
  
  public bool HasName {
    get { return hasName; }
  }
  public pb::ByteString Name {
    get { return name_; }
    set { SetName(value); }
  }
  public void SetName(pb::ByteString value) {
    hasName = true;
    name_ = value;
  }
  
  public bool HasValue {
    get { return hasValue; }
  }
  public int Value {
    get { return value_; }
    set { SetValue(value); }
  }
  public void SetValue(int value) {
    hasValue = true;
    value_ = value;
  }
  
  public bool HasLeader {
    get { return hasLeader; }
  }
  public pb::ByteString Leader {
    get { return leader_; }
    set { SetLeader(value); }
  }
  public void SetLeader(pb::ByteString value) {
    hasLeader = true;
    leader_ = value;
  }
  
  public bool HasTongid {
    get { return hasTongid; }
  }
  public int Tongid {
    get { return tongid_; }
    set { SetTongid(value); }
  }
  public void SetTongid(int value) {
    hasTongid = true;
    tongid_ = value;
  }
  
  /// <summary>
  /// Also serves as the length prefix the list message writes before this row. A row with Rank = 1,
  /// a 4-byte Name and Value = 10 costs 2 + 6 + 2 = 10 bytes.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasRank) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, Rank);
    }
    if (HasName) {
      size += pb::CodedOutputStream.ComputeBytesSize(2, Name);
    }
    if (HasValue) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, Value);
    }
    if (HasLeader) {
      size += pb::CodedOutputStream.ComputeBytesSize(4, Leader);
    }
    if (HasTongid) {
      size += pb::CodedOutputStream.ComputeInt32Size(5, Tongid);
    }
    memoizedSerializedSize = size;
    return size;
   }
   
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasRank) {
      output.WriteInt32(1, Rank);
    }
    if (HasName) {
      output.WriteBytes(2, Name);
    }
    if (HasValue) {
      output.WriteInt32(3, Value);
    }
    if (HasLeader) {
      output.WriteBytes(4, Leader);
    }
    if (HasTongid) {
      output.WriteInt32(5, Tongid);
    }
  }
  
	public override global::PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base) {
		global::TopTongRankData result = (global::TopTongRankData)_base;
		while (true) {
	      uint tag = input.ReadTag();
			switch(tag) {
				case 0: {
					return result;
				}
				default: {
					
					break;
				}
				case 8: {
					result.Rank = input.ReadInt32();
					break;
				}
				// 18 is field 2 as length-delimited (2*8+2), and 34 below is field 4 the same way;
				// the varint fields use 8, 24 and 40.
				case 18: {
					result.Name = input.ReadBytes();
					break;
				}
				case 24: {
					result.Value = input.ReadInt32();
					break;
				}
				case 34: {
					result.Leader = input.ReadBytes();
					break;
				}
				case 40: {
					result.Tongid = input.ReadInt32();
					break;
				}
			}
		}
	}
	
	
  /// <summary>
  /// All three required fields must be present; the list message relies on this when it checks its
  /// rows.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasRank) return false;
    if (!hasName) return false;
    if (!hasValue) return false;
    return true;
  }
  
  /// <summary>
  /// Only clears flags and the cached size, and returns the row to no pool. GC_TopTongRankList
  /// calls this for each row before emptying its list.
  /// </summary>
  public override void ResetAndRecycle(){
    hasRank = false;
    hasName = false;
    hasValue = false;
    hasLeader = false;
    hasTongid = false;
    memoizedSerializedSize = -1;
  }    
  
}

/// <summary>
/// Carries a rank type and a repeated list of TopTongRankData rows, plus optional rank and value
/// integers.
/// </summary>
[System.SerializableAttribute()]
public class GC_TopTongRankList : global::PacketDistributed {
  #region Nested types
  /// <summary>
  /// Stored in the int Ranktype field by casting, with values 1 to 3.
  /// </summary>
  public enum RankType {
    Offer = 1, 
    Player = 2, 
    Tong = 3, 
  }
  
  #endregion
  
  public const int ranktypeFieldNumber = 1;
  private bool hasRanktype;
  private int ranktype_;
  public const int ranksFieldNumber = 2;
  /// <summary>
  /// The list owns its rows: ResetAndRecycle of this message resets each row it holds.
  /// </summary>
  private pbc::PopsicleList<global::TopTongRankData> ranks_ = new pbc::PopsicleList<global::TopTongRankData>();
  public const int rankFieldNumber = 3;
  private bool hasRank;
  private int rank_;
  
  public const int valueFieldNumber = 4;
  private bool hasValue;
  private int value_;
  
  private int memoizedSerializedSize = -1;
  
  public GC_TopTongRankList() {}
  
  public bool HasRanktype {
    get { return hasRanktype; }
  }
  public int Ranktype {
    get { return ranktype_; }
    set { SetRanktype(value); }
  }
  public void SetRanktype(int value) {
    hasRanktype = true;
    ranktype_ = value;
  }
  
  /// <summary>
  /// Returns the live list, so rows added or removed through it are what gets encoded.
  /// </summary>
  public scg::IList<global::TopTongRankData> ranksList {
    get { return ranks_; }
  }
  public int ranksCount {
    get { return ranks_.Count; }
  }
  public global::TopTongRankData GetRanks(int index) {
    return ranks_[index];
  }
  /// <summary>
  /// Stores the reference as given; the row will later be reset when this message is recycled.
  /// </summary>
  public void AddRanks(global::TopTongRankData value) {
    ranks_.Add(value);
  }
  
  public bool HasRank {
    get { return hasRank; }
  }
  public int Rank {
    get { return rank_; }
    set { SetRank(value); }
  }
  public void SetRank(int value) {
    hasRank = true;
    rank_ = value;
  }
  
  public bool HasValue {
    get { return hasValue; }
  }
  public int Value {
    get { return value_; }
    set { SetValue(value); }
  }
  public void SetValue(int value) {
    hasValue = true;
    value_ = value;
  }
  
  /// <summary>
  /// Each row costs one tag byte for field 2, a varint length prefix and the row's own size. A
  /// 10-byte row therefore adds 1 + 1 + 10 = 12. Calling element.SerializedSize here also fills
  /// each row's cache, which WriteTo reuses.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasRanktype) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, Ranktype);
    }
    foreach (global::TopTongRankData element in ranksList) {
      int subsize = element.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)subsize) + subsize;
    }
    if (HasRank) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, Rank);
    }
    if (HasValue) {
      size += pb::CodedOutputStream.ComputeInt32Size(4, Value);
    }
    memoizedSerializedSize = size;
    return size;
   }
   
  /// <summary>
  /// Each row is written as a field-2 length-delimited tag, its cached size as the length, then its
  /// body. The length written must equal the bytes the row's WriteTo emits, so rows should not
  /// change after sizing.
  /// </summary>
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
    if (HasRanktype) {
      output.WriteInt32(1, Ranktype);
    }
    foreach (global::TopTongRankData element in ranksList) {
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint)element.SerializedSize());
      element.WriteTo(output);
    }
    if (HasRank) {
      output.WriteInt32(3, Rank);
    }
    if (HasValue) {
      output.WriteInt32(4, Value);
    }
  }
  
	public override global::PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base) {
		global::GC_TopTongRankList result = (global::GC_TopTongRankList)_base;
		while (true) {
	      uint tag = input.ReadTag();
			switch(tag) {
				case 0: {
					return result;
				}
				default: {
					
					break;
				}
				case 8: {
					result.Ranktype = input.ReadInt32();
					break;
				}
				// Tag 18 builds a new TopTongRankData for each entry, not one from a pool. It
				// hands the row to input.ReadMessage to fill, then appends it through the alias,
				// which refers to the same result.
				case 18: {
					global::GC_TopTongRankList _r_temp_result = result;
					{
						global::TopTongRankData _r_ = new global::TopTongRankData();
						input.ReadMessage(_r_);
						_r_temp_result.AddRanks(_r_);
					}
					break;
				}
				case 24: {
					result.Rank = input.ReadInt32();
					break;
				}
				case 32: {
					result.Value = input.ReadInt32();
					break;
				}
			}
		}
	}
	
	
  /// <summary>
  /// Requires Ranktype and every row to pass its own check; an empty list is accepted.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasRanktype) return false;
    foreach(global::TopTongRankData element in this.ranksList) {
        if (!element.IsInitialized()) return false;
    }
    return true;
  }
  
  /// <summary>
  /// Rows are reset before Clear, since after Clear the loop would reach none of them; null entries
  /// are skipped.
  /// </summary>
  public override void ResetAndRecycle(){
    hasRanktype = false;
    foreach (var item in this.ranksList) {
		if (item != null)
			item.ResetAndRecycle();
	}
    this.ranksList.Clear();
    hasRank = false;
    hasValue = false;
    memoizedSerializedSize = -1;
    GameManager.GC_TopTongRankListPool.Release(this);
  }    
}

#endregion Messages

#region Messages

/// <summary>
/// Has no fields, so it encodes to zero bytes and the packet type alone is what gets sent.
/// </summary>
[System.SerializableAttribute()]
public class CG_LyzmBossInfo : global::PacketDistributed {
  
  private int memoizedSerializedSize = -1;
  
  public CG_LyzmBossInfo() {}
  
  /// <summary>
  /// With no fields the size is always 0, and it is cached like the other types.
  /// </summary>
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    memoizedSerializedSize = size;
    return size;
   }
   
  /// <summary>
  /// Writes nothing, because there are no fields.
  /// </summary>
  public override void WriteTo(pb::CodedOutputStream output) {
    int size = SerializedSize();
  }
  
	/// <summary>
	/// Reads until tag 0; every other tag goes to the default case and is passed over.
	/// </summary>
	public override global::PacketDistributed MergeFrom(pb::CodedInputStream input, global::PacketDistributed _base) {
		global::CG_LyzmBossInfo result = (global::CG_LyzmBossInfo)_base;
		while (true) {
	      uint tag = input.ReadTag();
			switch(tag) {
				case 0: {
					return result;
				}
				default: {
					
					break;
				}
			}
		}
	}
	
	
  /// <summary>
  /// With no required fields, this check always succeeds.
  /// </summary>
  public override bool IsInitialized() {
    return true;
  }
  
  /// <summary>
  /// Only the cached size needs resetting before the instance goes back to its pool.
  /// </summary>
  public override void ResetAndRecycle(){
    memoizedSerializedSize = -1;
    GameManager.CG_LyzmBossInfoPool.Release(this);
  }    
}

#endregion Messages
