/// <summary>
/// Holds a message of 45 optional protobuf fields, numbered 1 to 45, each kept as a value plus a
/// presence flag, and converts it to and from the protobuf wire format through the
/// PacketDistributed overrides. Each setter stores its value and marks the field present.
/// SerializedSize adds up the encoded size of the present fields and caches the total. WriteTo
/// emits the present fields in field-number order, and MergeFrom reads tagged values from a
/// CodedInputStream into a target instance until the stream ends. ResetAndRecycle clears every
/// presence flag and the cached size, then passes the instance to a pool held by GameManager.
/// </summary>
[System.Serializable]
public class GC_Tong_MyTongData : PacketDistributed
{
  /// <summary>
  /// Each FieldNumber constant is the protobuf field number on the wire. It must agree with the
  /// literal used for fields 1 to 9 in SerializedSize and WriteTo. It must also agree with the
  /// MergeFrom case value, which is the number shifted left three bits plus the wire type; for this
  /// varint field that is 1 &lt;&lt; 3 | 0 = 8.
  /// </summary>
  public const int nVersionFlagFieldNumber = 1;
  /// <summary>
  /// Every field follows this pattern: the has-flag, not the value, decides whether the field is
  /// sized, written and counted as present. A field set to 0 is therefore still sent, while a field
  /// never set is left out.
  /// </summary>
  private bool hasNVersionFlag;
  /// <summary>
  /// Unsigned 32-bit value, encoded as a plain unsigned varint. It cannot be negative, so it takes
  /// at most 5 bytes after its tag.
  /// </summary>
  private uint nVersionFlag_;

  public const int nTongIDFieldNumber = 2;
  private bool hasNTongID;
  /// <summary>
  /// Signed 32-bit value. The protobuf int32 encoding sign-extends negatives to 64 bits, so a
  /// negative value costs 10 bytes rather than 1 to 5.
  /// </summary>
  private int nTongID_;

  /// <summary>
  /// Byte-string fields have only their flag up here; their ByteString backing field is declared
  /// beside the property further down and starts as ByteString.Empty.
  /// </summary>
  public const int szNameFieldNumber = 3;
  private bool hasSzName;

  public const int szNoteFieldNumber = 4;
  private bool hasSzNote;

  public const int nMemberNumsFieldNumber = 5;
  private bool hasNMemberNums;
  private int nMemberNums_;

  public const int szDeclarationFieldNumber = 6;
  private bool hasSzDeclaration;

  public const int nPowerFieldNumber = 7;
  private bool hasNPower;
  /// <summary>
  /// 64-bit signed value, sized with ComputeInt64Size and written with WriteInt64. Its MergeFrom
  /// case is 7 &lt;&lt; 3 | 0 = 56.
  /// </summary>
  private long nPower_;

  public const int nLevelFieldNumber = 8;
  private bool hasNLevel;
  private int nLevel_;

  public const int nMuFieldNumber = 9;
  private bool hasNMu;
  private int nMu_;

  public const int nShiFieldNumber = 10;
  private bool hasNShi;
  private int nShi_;

  public const int nTieFieldNumber = 11;
  private bool hasNTie;
  private int nTie_;

  public const int nJinFieldNumber = 12;
  private bool hasNJin;
  private int nJin_;

  public const int nMoneyFieldNumber = 13;
  private bool hasNMoney;
  /// <summary>
  /// Another 64-bit field; values beyond the int range need this long backing store to survive a
  /// round trip.
  /// </summary>
  private long nMoney_;

  public const int nCreateTimeFieldNumber = 14;
  private bool hasNCreateTime;
  private int nCreateTime_;

  public const int nJiaoPaiFieldNumber = 15;
  private bool hasNJiaoPai;
  private int nJiaoPai_;

  public const int szLeaderNameFieldNumber = 16;
  private bool hasSzLeaderName;

  public const int nGongFieldNumber = 17;
  private bool hasNGong;
  private int nGong_;

  public const int nTongIconIDFieldNumber = 18;
  private bool hasNTongIconID;
  private int nTongIconID_;

  public const int nCanDirectInFieldNumber = 19;
  private bool hasNCanDirectIn;
  private int nCanDirectIn_;

  public const int szTangName1FieldNumber = 20;
  private bool hasSzTangName1;

  public const int szTangName2FieldNumber = 21;
  private bool hasSzTangName2;

  public const int szTangName3FieldNumber = 22;
  private bool hasSzTangName3;

  public const int szTangName4FieldNumber = 23;
  private bool hasSzTangName4;

  public const int nTongBossIDFieldNumber = 24;
  private bool hasNTongBossID;
  private int nTongBossID_;

  public const int nHaveEnterBossFieldNumber = 25;
  private bool hasNHaveEnterBoss;
  private int nHaveEnterBoss_;

  public const int nFreeEditTongIconCountFieldNumber = 26;
  private bool hasNFreeEditTongIconCount;
  private int nFreeEditTongIconCount_;

  public const int szTongIconTextFieldNumber = 27;
  private bool hasSzTongIconText;

  public const int nShengWangFieldNumber = 28;
  private bool hasNShengWang;
  private int nShengWang_;

  public const int nHuoYueFieldNumber = 29;
  private bool hasNHuoYue;
  private int nHuoYue_;

  public const int szNoticeFieldNumber = 30;
  private bool hasSzNotice;

  public const int nJoinTongMinLevelFieldNumber = 31;
  private bool hasNJoinTongMinLevel;
  /// <summary>
  /// From field 31 onward the field number exceeds 15. Its tag is then at least 31 &lt;&lt; 3 =
  /// 248, which is at least 128, so the tag itself takes two varint bytes instead of one.
  /// </summary>
  private uint nJoinTongMinLevel_;

  public const int nBangZhuAuthorityFieldNumber = 32;
  private bool hasNBangZhuAuthority;
  private uint nBangZhuAuthority_;

  public const int nHuFaAuthorityFieldNumber = 33;
  private bool hasNHuFaAuthority;
  private uint nHuFaAuthority_;

  public const int nTangZhuAuthorityFieldNumber = 34;
  private bool hasNTangZhuAuthority;
  private uint nTangZhuAuthority_;

  public const int szBangZhuOfficerNameFieldNumber = 35;
  private bool hasSzBangZhuOfficerName;

  public const int szZuoHuFaOfficerNameFieldNumber = 36;
  private bool hasSzZuoHuFaOfficerName;

  public const int szYouHuFaOfficerNameFieldNumber = 37;
  private bool hasSzYouHuFaOfficerName;

  public const int nSendMailCountFieldNumber = 38;
  private bool hasNSendMailCount;
  private uint nSendMailCount_;

  public const int nJoinTongMaxLevelFieldNumber = 39;
  private bool hasNJoinTongMaxLevel;
  private uint nJoinTongMaxLevel_;

  public const int nEnterTongLevelCheckFieldNumber = 40;
  private bool hasNEnterTongLevelCheck;
  private uint nEnterTongLevelCheck_;

  public const int szTangZhong1FieldNumber = 41;
  private bool hasSzTangZhong1;

  public const int szTangZhong2FieldNumber = 42;
  private bool hasSzTangZhong2;

  public const int szTangZhong3FieldNumber = 43;
  private bool hasSzTangZhong3;

  public const int szTangZhong4FieldNumber = 44;
  private bool hasSzTangZhong4;

  public const int nTongGUIDFieldNumber = 45;
  private bool hasNTongGUID;
  /// <summary>
  /// Last field, a 64-bit value with tag 45 &lt;&lt; 3 | 0 = 360, the highest case MergeFrom
  /// recognises.
  /// </summary>
  private long nTongGUID_;


  /// <summary>
  /// Does nothing beyond the field initialisers. A new instance has every flag false, numbers at
  /// zero, byte fields at ByteString.Empty and the size cache at -1, which is the same observable
  /// state ResetAndRecycle produces.
  /// </summary>
  public GC_Tong_MyTongData()
  {
  }

  /// <summary>
  /// Read-only view of the presence flag. Only SetNVersionFlag turns it on, and only
  /// ResetAndRecycle turns it off again.
  /// </summary>
  public bool HasNVersionFlag
  {
	get {
	  return hasNVersionFlag;
	}
  }

  /// <summary>
  /// The property setter routes through SetNVersionFlag, so assignments made by MergeFrom also mark
  /// the field present.
  /// </summary>
  public uint NVersionFlag
  {
	get { return nVersionFlag_; }
	set { SetNVersionFlag(value); }
  }
  /// <summary>
  /// Marks the field present even when value equals the default 0, so the field is still written to
  /// the wire.
  /// </summary>
  public void SetNVersionFlag(uint value) {
	hasNVersionFlag = true;
	nVersionFlag_ = value;
  }

  public bool HasNTongID
  {
	get {
	  return hasNTongID;
	}
  }

  public int NTongID
  {
	get { return nTongID_; }
	set { SetNTongID(value); }
  }
  public void SetNTongID(int value) {
	hasNTongID = true;
	nTongID_ = value;
  }

  public bool HasSzName
  {
	get {
	  return hasSzName;
	}
  }

  /// <summary>
  /// Starting at ByteString.Empty means SzName never reads as null before it is set, even though
  /// HasSzName stays false until a setter runs.
  /// </summary>
  private Google.ProtocolBuffers.ByteString szName_ =
	Google.ProtocolBuffers.ByteString.Empty;
  public Google.ProtocolBuffers.ByteString SzName
  {
	get { return szName_; }
	set { SetSzName(value); }
  }
  /// <summary>
  /// Stores the given ByteString reference as is and flips the flag. No length or content check is
  /// made here.
  /// </summary>
  public void SetSzName(Google.ProtocolBuffers.ByteString value) {
	hasSzName = true;
	szName_ = value;
  }

  public bool HasSzNote
  {
	get {
	  return hasSzNote;
	}
  }

  private Google.ProtocolBuffers.ByteString szNote_ =
	Google.ProtocolBuffers.ByteString.Empty;
  public Google.ProtocolBuffers.ByteString SzNote
  {
	get { return szNote_; }
	set { SetSzNote(value); }
  }
  public void SetSzNote(Google.ProtocolBuffers.ByteString value) {
	hasSzNote = true;
	szNote_ = value;
  }

  public bool HasNMemberNums
  {
	get {
	  return hasNMemberNums;
	}
  }

  public int NMemberNums
  {
	get { return nMemberNums_; }
	set { SetNMemberNums(value); }
  }
  public void SetNMemberNums(int value) {
	hasNMemberNums = true;
	nMemberNums_ = value;
  }

  public bool HasSzDeclaration
  {
	get {
	  return hasSzDeclaration;
	}
  }

  /// <summary>
  /// Same pattern as the other byte fields: the value defaults to empty, and presence is tracked
  /// separately by hasSzDeclaration.
  /// </summary>
  private Google.ProtocolBuffers.ByteString szDeclaration_ =
	Google.ProtocolBuffers.ByteString.Empty;
  public Google.ProtocolBuffers.ByteString SzDeclaration
  {
	get { return szDeclaration_; }
	set { SetSzDeclaration(value); }
  }
  public void SetSzDeclaration(Google.ProtocolBuffers.ByteString value) {
	hasSzDeclaration = true;
	szDeclaration_ = value;
  }

  public bool HasNPower
  {
	get {
	  return hasNPower;
	}
  }

  public long NPower
  {
	get { return nPower_; }
	set { SetNPower(value); }
  }
  /// <summary>
  /// A 64-bit value is sized as an int64 varint. Because of that varint encoding, small positive
  /// values still take only 1 or 2 bytes.
  /// </summary>
  public void SetNPower(long value) {
	hasNPower = true;
	nPower_ = value;
  }

  public bool HasNLevel
  {
	get {
	  return hasNLevel;
	}
  }

  public int NLevel
  {
	get { return nLevel_; }
	set { SetNLevel(value); }
  }
  public void SetNLevel(int value) {
	hasNLevel = true;
	nLevel_ = value;
  }

  public bool HasNMu
  {
	get {
	  return hasNMu;
	}
  }

  public int NMu
  {
	get { return nMu_; }
	set { SetNMu(value); }
  }
  public void SetNMu(int value) {
	hasNMu = true;
	nMu_ = value;
  }

  public bool HasNShi
  {
	get {
	  return hasNShi;
	}
  }

  public int NShi
  {
	get { return nShi_; }
	set { SetNShi(value); }
  }
  public void SetNShi(int value) {
	hasNShi = true;
	nShi_ = value;
  }

  public bool HasNTie
  {
	get {
	  return hasNTie;
	}
  }

  public int NTie
  {
	get { return nTie_; }
	set { SetNTie(value); }
  }
  public void SetNTie(int value) {
	hasNTie = true;
	nTie_ = value;
  }

  public bool HasNJin
  {
	get {
	  return hasNJin;
	}
  }

  public int NJin
  {
	get { return nJin_; }
	set { SetNJin(value); }
  }
  public void SetNJin(int value) {
	hasNJin = true;
	nJin_ = value;
  }

  public bool HasNMoney
  {
	get {
	  return hasNMoney;
	}
  }

  public long NMoney
  {
	get { return nMoney_; }
	set { SetNMoney(value); }
  }
  public void SetNMoney(long value) {
	hasNMoney = true;
	nMoney_ = value;
  }

  public bool HasNCreateTime
  {
	get {
	  return hasNCreateTime;
	}
  }

  public int NCreateTime
  {
	get { return nCreateTime_; }
	set { SetNCreateTime(value); }
  }
  public void SetNCreateTime(int value) {
	hasNCreateTime = true;
	nCreateTime_ = value;
  }

  public bool HasNJiaoPai
  {
	get {
	  return hasNJiaoPai;
	}
  }

  public int NJiaoPai
  {
	get { return nJiaoPai_; }
	set { SetNJiaoPai(value); }
  }
  public void SetNJiaoPai(int value) {
	hasNJiaoPai = true;
	nJiaoPai_ = value;
  }

  public bool HasSzLeaderName
  {
	get {
	  return hasSzLeaderName;
	}
  }

  /// <summary>
  /// Field 16 is the first byte field whose tag needs two bytes on the wire, because (16 &lt;&lt;
  /// 3) | 2 = 130 is at least 128.
  /// </summary>
  private Google.ProtocolBuffers.ByteString szLeaderName_ =
	Google.ProtocolBuffers.ByteString.Empty;
  public Google.ProtocolBuffers.ByteString SzLeaderName
  {
	get { return szLeaderName_; }
	set { SetSzLeaderName(value); }
  }
  public void SetSzLeaderName(Google.ProtocolBuffers.ByteString value) {
	hasSzLeaderName = true;
	szLeaderName_ = value;
  }

  public bool HasNGong
  {
	get {
	  return hasNGong;
	}
  }

  public int NGong
  {
	get { return nGong_; }
	set { SetNGong(value); }
  }
  public void SetNGong(int value) {
	hasNGong = true;
	nGong_ = value;
  }

  public bool HasNTongIconID
  {
	get {
	  return hasNTongIconID;
	}
  }

  public int NTongIconID
  {
	get { return nTongIconID_; }
	set { SetNTongIconID(value); }
  }
  public void SetNTongIconID(int value) {
	hasNTongIconID = true;
	nTongIconID_ = value;
  }

  public bool HasNCanDirectIn
  {
	get {
	  return hasNCanDirectIn;
	}
  }

  public int NCanDirectIn
  {
	get { return nCanDirectIn_; }
	set { SetNCanDirectIn(value); }
  }
  public void SetNCanDirectIn(int value) {
	hasNCanDirectIn = true;
	nCanDirectIn_ = value;
  }

  public bool HasSzTangName1
  {
	get {
	  return hasSzTangName1;
	}
  }

  private Google.ProtocolBuffers.ByteString szTangName1_ =
	Google.ProtocolBuffers.ByteString.Empty;
  public Google.ProtocolBuffers.ByteString SzTangName1
  {
	get { return szTangName1_; }
	set { SetSzTangName1(value); }
  }
  public void SetSzTangName1(Google.ProtocolBuffers.ByteString value) {
	hasSzTangName1 = true;
	szTangName1_ = value;
  }

  public bool HasSzTangName2
  {
	get {
	  return hasSzTangName2;
	}
  }

  private Google.ProtocolBuffers.ByteString szTangName2_ =
	Google.ProtocolBuffers.ByteString.Empty;
  public Google.ProtocolBuffers.ByteString SzTangName2
  {
	get { return szTangName2_; }
	set { SetSzTangName2(value); }
  }
  public void SetSzTangName2(Google.ProtocolBuffers.ByteString value) {
	hasSzTangName2 = true;
	szTangName2_ = value;
  }

  public bool HasSzTangName3
  {
	get {
	  return hasSzTangName3;
	}
  }

  private Google.ProtocolBuffers.ByteString szTangName3_ =
	Google.ProtocolBuffers.ByteString.Empty;
  public Google.ProtocolBuffers.ByteString SzTangName3
  {
	get { return szTangName3_; }
	set { SetSzTangName3(value); }
  }
  public void SetSzTangName3(Google.ProtocolBuffers.ByteString value) {
	hasSzTangName3 = true;
	szTangName3_ = value;
  }

  public bool HasSzTangName4
  {
	get {
	  return hasSzTangName4;
	}
  }

  private Google.ProtocolBuffers.ByteString szTangName4_ =
	Google.ProtocolBuffers.ByteString.Empty;
  public Google.ProtocolBuffers.ByteString SzTangName4
  {
	get { return szTangName4_; }
	set { SetSzTangName4(value); }
  }
  public void SetSzTangName4(Google.ProtocolBuffers.ByteString value) {
	hasSzTangName4 = true;
	szTangName4_ = value;
  }

  public bool HasNTongBossID
  {
	get {
	  return hasNTongBossID;
	}
  }

  public int NTongBossID
  {
	get { return nTongBossID_; }
	set { SetNTongBossID(value); }
  }
  public void SetNTongBossID(int value) {
	hasNTongBossID = true;
	nTongBossID_ = value;
  }

  public bool HasNHaveEnterBoss
  {
	get {
	  return hasNHaveEnterBoss;
	}
  }

  public int NHaveEnterBoss
  {
	get { return nHaveEnterBoss_; }
	set { SetNHaveEnterBoss(value); }
  }
  public void SetNHaveEnterBoss(int value) {
	hasNHaveEnterBoss = true;
	nHaveEnterBoss_ = value;
  }

  public bool HasNFreeEditTongIconCount
  {
	get {
	  return hasNFreeEditTongIconCount;
	}
  }

  public int NFreeEditTongIconCount
  {
	get { return nFreeEditTongIconCount_; }
	set { SetNFreeEditTongIconCount(value); }
  }
  public void SetNFreeEditTongIconCount(int value) {
	hasNFreeEditTongIconCount = true;
	nFreeEditTongIconCount_ = value;
  }

  public bool HasSzTongIconText
  {
	get {
	  return hasSzTongIconText;
	}
  }

  private Google.ProtocolBuffers.ByteString szTongIconText_ =
	Google.ProtocolBuffers.ByteString.Empty;
  public Google.ProtocolBuffers.ByteString SzTongIconText
  {
	get { return szTongIconText_; }
	set { SetSzTongIconText(value); }
  }
  public void SetSzTongIconText(Google.ProtocolBuffers.ByteString value) {
	hasSzTongIconText = true;
	szTongIconText_ = value;
  }

  public bool HasNShengWang
  {
	get {
	  return hasNShengWang;
	}
  }

  public int NShengWang
  {
	get { return nShengWang_; }
	set { SetNShengWang(value); }
  }
  public void SetNShengWang(int value) {
	hasNShengWang = true;
	nShengWang_ = value;
  }

  public bool HasNHuoYue
  {
	get {
	  return hasNHuoYue;
	}
  }

  public int NHuoYue
  {
	get { return nHuoYue_; }
	set { SetNHuoYue(value); }
  }
  public void SetNHuoYue(int value) {
	hasNHuoYue = true;
	nHuoYue_ = value;
  }

  public bool HasSzNotice
  {
	get {
	  return hasSzNotice;
	}
  }

  private Google.ProtocolBuffers.ByteString szNotice_ =
	Google.ProtocolBuffers.ByteString.Empty;
  public Google.ProtocolBuffers.ByteString SzNotice
  {
	get { return szNotice_; }
	set { SetSzNotice(value); }
  }
  public void SetSzNotice(Google.ProtocolBuffers.ByteString value) {
	hasSzNotice = true;
	szNotice_ = value;
  }

  public bool HasNJoinTongMinLevel
  {
	get {
	  return hasNJoinTongMinLevel;
	}
  }

  public uint NJoinTongMinLevel
  {
	get { return nJoinTongMinLevel_; }
	set { SetNJoinTongMinLevel(value); }
  }
  /// <summary>
  /// Stored as uint, so MergeFrom reads it with ReadUInt32 and SerializedSize sizes it with
  /// ComputeUInt32Size; these three must stay in step if the type changes.
  /// </summary>
  public void SetNJoinTongMinLevel(uint value) {
	hasNJoinTongMinLevel = true;
	nJoinTongMinLevel_ = value;
  }

  public bool HasNBangZhuAuthority
  {
	get {
	  return hasNBangZhuAuthority;
	}
  }

  public uint NBangZhuAuthority
  {
	get { return nBangZhuAuthority_; }
	set { SetNBangZhuAuthority(value); }
  }
  public void SetNBangZhuAuthority(uint value) {
	hasNBangZhuAuthority = true;
	nBangZhuAuthority_ = value;
  }

  public bool HasNHuFaAuthority
  {
	get {
	  return hasNHuFaAuthority;
	}
  }

  public uint NHuFaAuthority
  {
	get { return nHuFaAuthority_; }
	set { SetNHuFaAuthority(value); }
  }
  public void SetNHuFaAuthority(uint value) {
	hasNHuFaAuthority = true;
	nHuFaAuthority_ = value;
  }

  public bool HasNTangZhuAuthority
  {
	get {
	  return hasNTangZhuAuthority;
	}
  }

  public uint NTangZhuAuthority
  {
	get { return nTangZhuAuthority_; }
	set { SetNTangZhuAuthority(value); }
  }
  public void SetNTangZhuAuthority(uint value) {
	hasNTangZhuAuthority = true;
	nTangZhuAuthority_ = value;
  }

  public bool HasSzBangZhuOfficerName
  {
	get {
	  return hasSzBangZhuOfficerName;
	}
  }

  private Google.ProtocolBuffers.ByteString szBangZhuOfficerName_ =
	Google.ProtocolBuffers.ByteString.Empty;
  public Google.ProtocolBuffers.ByteString SzBangZhuOfficerName
  {
	get { return szBangZhuOfficerName_; }
	set { SetSzBangZhuOfficerName(value); }
  }
  public void SetSzBangZhuOfficerName(Google.ProtocolBuffers.ByteString value) {
	hasSzBangZhuOfficerName = true;
	szBangZhuOfficerName_ = value;
  }

  public bool HasSzZuoHuFaOfficerName
  {
	get {
	  return hasSzZuoHuFaOfficerName;
	}
  }

  private Google.ProtocolBuffers.ByteString szZuoHuFaOfficerName_ =
	Google.ProtocolBuffers.ByteString.Empty;
  public Google.ProtocolBuffers.ByteString SzZuoHuFaOfficerName
  {
	get { return szZuoHuFaOfficerName_; }
	set { SetSzZuoHuFaOfficerName(value); }
  }
  public void SetSzZuoHuFaOfficerName(Google.ProtocolBuffers.ByteString value) {
	hasSzZuoHuFaOfficerName = true;
	szZuoHuFaOfficerName_ = value;
  }

  public bool HasSzYouHuFaOfficerName
  {
	get {
	  return hasSzYouHuFaOfficerName;
	}
  }

  private Google.ProtocolBuffers.ByteString szYouHuFaOfficerName_ =
	Google.ProtocolBuffers.ByteString.Empty;
  public Google.ProtocolBuffers.ByteString SzYouHuFaOfficerName
  {
	get { return szYouHuFaOfficerName_; }
	set { SetSzYouHuFaOfficerName(value); }
  }
  public void SetSzYouHuFaOfficerName(Google.ProtocolBuffers.ByteString value) {
	hasSzYouHuFaOfficerName = true;
	szYouHuFaOfficerName_ = value;
  }

  public bool HasNSendMailCount
  {
	get {
	  return hasNSendMailCount;
	}
  }

  public uint NSendMailCount
  {
	get { return nSendMailCount_; }
	set { SetNSendMailCount(value); }
  }
  public void SetNSendMailCount(uint value) {
	hasNSendMailCount = true;
	nSendMailCount_ = value;
  }

  public bool HasNJoinTongMaxLevel
  {
	get {
	  return hasNJoinTongMaxLevel;
	}
  }

  public uint NJoinTongMaxLevel
  {
	get { return nJoinTongMaxLevel_; }
	set { SetNJoinTongMaxLevel(value); }
  }
  public void SetNJoinTongMaxLevel(uint value) {
	hasNJoinTongMaxLevel = true;
	nJoinTongMaxLevel_ = value;
  }

  public bool HasNEnterTongLevelCheck
  {
	get {
	  return hasNEnterTongLevelCheck;
	}
  }

  public uint NEnterTongLevelCheck
  {
	get { return nEnterTongLevelCheck_; }
	set { SetNEnterTongLevelCheck(value); }
  }
  public void SetNEnterTongLevelCheck(uint value) {
	hasNEnterTongLevelCheck = true;
	nEnterTongLevelCheck_ = value;
  }

  public bool HasSzTangZhong1
  {
	get {
	  return hasSzTangZhong1;
	}
  }

  /// <summary>
  /// The four TangZhong byte fields, 41 to 44, follow the same rules as the four TangName fields,
  /// 20 to 23. Each has its own flag, so any subset can be present.
  /// </summary>
  private Google.ProtocolBuffers.ByteString szTangZhong1_ =
	Google.ProtocolBuffers.ByteString.Empty;
  public Google.ProtocolBuffers.ByteString SzTangZhong1
  {
	get { return szTangZhong1_; }
	set { SetSzTangZhong1(value); }
  }
  public void SetSzTangZhong1(Google.ProtocolBuffers.ByteString value) {
	hasSzTangZhong1 = true;
	szTangZhong1_ = value;
  }

  public bool HasSzTangZhong2
  {
	get {
	  return hasSzTangZhong2;
	}
  }

  private Google.ProtocolBuffers.ByteString szTangZhong2_ =
	Google.ProtocolBuffers.ByteString.Empty;
  public Google.ProtocolBuffers.ByteString SzTangZhong2
  {
	get { return szTangZhong2_; }
	set { SetSzTangZhong2(value); }
  }
  public void SetSzTangZhong2(Google.ProtocolBuffers.ByteString value) {
	hasSzTangZhong2 = true;
	szTangZhong2_ = value;
  }

  public bool HasSzTangZhong3
  {
	get {
	  return hasSzTangZhong3;
	}
  }

  private Google.ProtocolBuffers.ByteString szTangZhong3_ =
	Google.ProtocolBuffers.ByteString.Empty;
  public Google.ProtocolBuffers.ByteString SzTangZhong3
  {
	get { return szTangZhong3_; }
	set { SetSzTangZhong3(value); }
  }
  public void SetSzTangZhong3(Google.ProtocolBuffers.ByteString value) {
	hasSzTangZhong3 = true;
	szTangZhong3_ = value;
  }

  public bool HasSzTangZhong4
  {
	get {
	  return hasSzTangZhong4;
	}
  }

  private Google.ProtocolBuffers.ByteString szTangZhong4_ =
	Google.ProtocolBuffers.ByteString.Empty;
  public Google.ProtocolBuffers.ByteString SzTangZhong4
  {
	get { return szTangZhong4_; }
	set { SetSzTangZhong4(value); }
  }
  public void SetSzTangZhong4(Google.ProtocolBuffers.ByteString value) {
	hasSzTangZhong4 = true;
	szTangZhong4_ = value;
  }

  public bool HasNTongGUID
  {
	get {
	  return hasNTongGUID;
	}
  }

  public long NTongGUID
  {
	get { return nTongGUID_; }
	set { SetNTongGUID(value); }
  }
  /// <summary>
  /// Last setter in field order. Like every setter here, it flips its flag but leaves
  /// memoizedSerializedSize as it is.
  /// </summary>
  public void SetNTongGUID(long value) {
	hasNTongGUID = true;
	nTongGUID_ = value;
  }

  /// <summary>
  /// -1 is the "not yet computed" marker. It cannot be 0, because 0 is the real size of a message
  /// with no field present.
  /// </summary>
  private int memoizedSerializedSize = -1;
  /// <summary>
  /// Returns the cached size when one exists. Otherwise it sums, for each present field, the tag
  /// bytes plus the encoded value bytes, using the same field numbers and encodings that WriteTo
  /// uses, so the total equals the bytes WriteTo emits.
  /// </summary>
  public override int SerializedSize()
  {
	int size = memoizedSerializedSize;
	// Any non-negative cached value is returned untouched, even if fields were set after it was
	// computed.
	if (size != -1)
	{
	  return size;
	}
	
	// Starts from zero, so a message with every flag false gets a real size of 0, which is then
	// cached.
	size = 0;
	if (HasNVersionFlag) {
	  // Example: NVersionFlag = 300 costs a 1-byte tag (8) plus a 2-byte varint (300 = 0xAC 0x02),
	  // so 3 bytes are added.
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, NVersionFlag);
	}
	if (HasNTongID) {
	  // Example: NTongID = -1 costs a 1-byte tag plus 10 varint bytes, because int32 negatives are
	  // sign-extended, giving 11 bytes. NTongID = 5 costs only 2 bytes.
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, NTongID);
	}
	if (HasSzName) {
	  // A byte field costs tag plus length varint plus payload. A 5-byte SzName adds 1 + 1 + 5 = 7
	  // bytes, and an empty but present SzName still adds 2.
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(3, SzName);
	}
	if (HasSzNote) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(4, SzNote);
	}
	if (HasNMemberNums) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, NMemberNums);
	}
	if (HasSzDeclaration) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(6, SzDeclaration);
	}
	if (HasNPower) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(7, NPower);
	}
	if (HasNLevel) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(8, NLevel);
	}
	if (HasNMu) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(9, NMu);
	}
	if (HasNShi) {
	  // From field 10 onward the named constants are used in place of literals. Both styles must
	  // produce the same numbers as the MergeFrom case values.
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(nShiFieldNumber, NShi);
	}
	if (HasNTie) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(nTieFieldNumber, NTie);
	}
	if (HasNJin) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(nJinFieldNumber, NJin);
	}
	if (HasNMoney) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(nMoneyFieldNumber, NMoney);
	}
	if (HasNCreateTime) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(nCreateTimeFieldNumber, NCreateTime);
	}
	if (HasNJiaoPai) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(nJiaoPaiFieldNumber, NJiaoPai);
	}
	if (HasSzLeaderName) {
	  // Example: a 5-byte SzLeaderName adds 2 tag bytes (130 needs two varint bytes) + 1 length
	  // byte + 5 payload bytes = 8.
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(szLeaderNameFieldNumber, SzLeaderName);
	}
	if (HasNGong) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(nGongFieldNumber, NGong);
	}
	if (HasNTongIconID) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(nTongIconIDFieldNumber, NTongIconID);
	}
	if (HasNCanDirectIn) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(nCanDirectInFieldNumber, NCanDirectIn);
	}
	if (HasSzTangName1) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(szTangName1FieldNumber, SzTangName1);
	}
	if (HasSzTangName2) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(szTangName2FieldNumber, SzTangName2);
	}
	if (HasSzTangName3) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(szTangName3FieldNumber, SzTangName3);
	}
	if (HasSzTangName4) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(szTangName4FieldNumber, SzTangName4);
	}
	if (HasNTongBossID) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(nTongBossIDFieldNumber, NTongBossID);
	}
	if (HasNHaveEnterBoss) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(nHaveEnterBossFieldNumber, NHaveEnterBoss);
	}
	if (HasNFreeEditTongIconCount) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(nFreeEditTongIconCountFieldNumber, NFreeEditTongIconCount);
	}
	if (HasSzTongIconText) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(szTongIconTextFieldNumber, SzTongIconText);
	}
	if (HasNShengWang) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(nShengWangFieldNumber, NShengWang);
	}
	if (HasNHuoYue) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(nHuoYueFieldNumber, NHuoYue);
	}
	if (HasSzNotice) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(szNoticeFieldNumber, SzNotice);
	}
	if (HasNJoinTongMinLevel) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(nJoinTongMinLevelFieldNumber, NJoinTongMinLevel);
	}
	if (HasNBangZhuAuthority) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(nBangZhuAuthorityFieldNumber, NBangZhuAuthority);
	}
	if (HasNHuFaAuthority) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(nHuFaAuthorityFieldNumber, NHuFaAuthority);
	}
	if (HasNTangZhuAuthority) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(nTangZhuAuthorityFieldNumber, NTangZhuAuthority);
	}
	if (HasSzBangZhuOfficerName) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(szBangZhuOfficerNameFieldNumber, SzBangZhuOfficerName);
	}
	if (HasSzZuoHuFaOfficerName) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(szZuoHuFaOfficerNameFieldNumber, SzZuoHuFaOfficerName);
	}
	if (HasSzYouHuFaOfficerName) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(szYouHuFaOfficerNameFieldNumber, SzYouHuFaOfficerName);
	}
	if (HasNSendMailCount) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(nSendMailCountFieldNumber, NSendMailCount);
	}
	if (HasNJoinTongMaxLevel) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(nJoinTongMaxLevelFieldNumber, NJoinTongMaxLevel);
	}
	if (HasNEnterTongLevelCheck) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(nEnterTongLevelCheckFieldNumber, NEnterTongLevelCheck);
	}
	if (HasSzTangZhong1) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(szTangZhong1FieldNumber, SzTangZhong1);
	}
	if (HasSzTangZhong2) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(szTangZhong2FieldNumber, SzTangZhong2);
	}
	if (HasSzTangZhong3) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(szTangZhong3FieldNumber, SzTangZhong3);
	}
	if (HasSzTangZhong4) {
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSize(szTangZhong4FieldNumber, SzTangZhong4);
	}
	if (HasNTongGUID) {
	  // An int64 value of -1 also costs 10 varint bytes, and its two-byte tag brings the total to
	  // 12.
	  size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(nTongGUIDFieldNumber, NTongGUID);
	}
	// The total stays cached until ResetAndRecycle sets it back to -1. Setters do not touch it, so
	// all fields are set before the first call.
	memoizedSerializedSize = size;
	return size;
  }

  /// <summary>
  /// Writes every present field in ascending field-number order, using the same encoding per field
  /// as SerializedSize. Absent fields produce no bytes at all.
  /// </summary>
  public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
  {
	int size = SerializedSize();
	// Field numbers 1 to 9 are passed as literals here. Changing a FieldNumber constant does not
	// change these calls.
	if (HasNVersionFlag) {
	  output.WriteUInt32(1, NVersionFlag);
	}
	if (HasNTongID) {
	  output.WriteInt32(2, NTongID);
	}
	if (HasSzName) {
	  // WriteBytes emits tag 26, the length varint and the raw bytes, which matches what case 26
	  // in MergeFrom reads back.
	  output.WriteBytes(3, SzName);
	}
	if (HasSzNote) {
	  output.WriteBytes(4, SzNote);
	}
	if (HasNMemberNums) {
	  output.WriteInt32(5, NMemberNums);
	}
	if (HasSzDeclaration) {
	  output.WriteBytes(6, SzDeclaration);
	}
	if (HasNPower) {
	  output.WriteInt64(7, NPower);
	}
	if (HasNLevel) {
	  output.WriteInt32(8, NLevel);
	}
	if (HasNMu) {
	  output.WriteInt32(9, NMu);
	}
	if (HasNShi) {
	  // Field 10 onward write through the FieldNumber constants, so their wire tags follow any
	  // change to those constants.
	  output.WriteInt32(nShiFieldNumber, NShi);
	}
	if (HasNTie) {
	  output.WriteInt32(nTieFieldNumber, NTie);
	}
	if (HasNJin) {
	  output.WriteInt32(nJinFieldNumber, NJin);
	}
	if (HasNMoney) {
	  output.WriteInt64(nMoneyFieldNumber, NMoney);
	}
	if (HasNCreateTime) {
	  output.WriteInt32(nCreateTimeFieldNumber, NCreateTime);
	}
	if (HasNJiaoPai) {
	  output.WriteInt32(nJiaoPaiFieldNumber, NJiaoPai);
	}
	if (HasSzLeaderName) {
	  // Field 16 onward produce two-byte tags on the wire, which matches the two-byte tag
	  // accounted for in SerializedSize.
	  output.WriteBytes(szLeaderNameFieldNumber, SzLeaderName);
	}
	if (HasNGong) {
	  output.WriteInt32(nGongFieldNumber, NGong);
	}
	if (HasNTongIconID) {
	  output.WriteInt32(nTongIconIDFieldNumber, NTongIconID);
	}
	if (HasNCanDirectIn) {
	  output.WriteInt32(nCanDirectInFieldNumber, NCanDirectIn);
	}
	if (HasSzTangName1) {
	  output.WriteBytes(szTangName1FieldNumber, SzTangName1);
	}
	if (HasSzTangName2) {
	  output.WriteBytes(szTangName2FieldNumber, SzTangName2);
	}
	if (HasSzTangName3) {
	  output.WriteBytes(szTangName3FieldNumber, SzTangName3);
	}
	if (HasSzTangName4) {
	  output.WriteBytes(szTangName4FieldNumber, SzTangName4);
	}
	if (HasNTongBossID) {
	  output.WriteInt32(nTongBossIDFieldNumber, NTongBossID);
	}
	if (HasNHaveEnterBoss) {
	  output.WriteInt32(nHaveEnterBossFieldNumber, NHaveEnterBoss);
	}
	if (HasNFreeEditTongIconCount) {
	  output.WriteInt32(nFreeEditTongIconCountFieldNumber, NFreeEditTongIconCount);
	}
	if (HasSzTongIconText) {
	  output.WriteBytes(szTongIconTextFieldNumber, SzTongIconText);
	}
	if (HasNShengWang) {
	  output.WriteInt32(nShengWangFieldNumber, NShengWang);
	}
	if (HasNHuoYue) {
	  output.WriteInt32(nHuoYueFieldNumber, NHuoYue);
	}
	if (HasSzNotice) {
	  output.WriteBytes(szNoticeFieldNumber, SzNotice);
	}
	if (HasNJoinTongMinLevel) {
	  output.WriteUInt32(nJoinTongMinLevelFieldNumber, NJoinTongMinLevel);
	}
	if (HasNBangZhuAuthority) {
	  output.WriteUInt32(nBangZhuAuthorityFieldNumber, NBangZhuAuthority);
	}
	if (HasNHuFaAuthority) {
	  output.WriteUInt32(nHuFaAuthorityFieldNumber, NHuFaAuthority);
	}
	if (HasNTangZhuAuthority) {
	  output.WriteUInt32(nTangZhuAuthorityFieldNumber, NTangZhuAuthority);
	}
	if (HasSzBangZhuOfficerName) {
	  output.WriteBytes(szBangZhuOfficerNameFieldNumber, SzBangZhuOfficerName);
	}
	if (HasSzZuoHuFaOfficerName) {
	  output.WriteBytes(szZuoHuFaOfficerNameFieldNumber, SzZuoHuFaOfficerName);
	}
	if (HasSzYouHuFaOfficerName) {
	  output.WriteBytes(szYouHuFaOfficerNameFieldNumber, SzYouHuFaOfficerName);
	}
	if (HasNSendMailCount) {
	  output.WriteUInt32(nSendMailCountFieldNumber, NSendMailCount);
	}
	if (HasNJoinTongMaxLevel) {
	  output.WriteUInt32(nJoinTongMaxLevelFieldNumber, NJoinTongMaxLevel);
	}
	if (HasNEnterTongLevelCheck) {
	  output.WriteUInt32(nEnterTongLevelCheckFieldNumber, NEnterTongLevelCheck);
	}
	if (HasSzTangZhong1) {
	  output.WriteBytes(szTangZhong1FieldNumber, SzTangZhong1);
	}
	if (HasSzTangZhong2) {
	  output.WriteBytes(szTangZhong2FieldNumber, SzTangZhong2);
	}
	if (HasSzTangZhong3) {
	  output.WriteBytes(szTangZhong3FieldNumber, SzTangZhong3);
	}
	if (HasSzTangZhong4) {
	  output.WriteBytes(szTangZhong4FieldNumber, SzTangZhong4);
	}
	if (HasNTongGUID) {
	  // The last field written. The output therefore ends with tag 360 when NTongGUID is present,
	  // or with the last other present field otherwise.
	  output.WriteInt64(nTongGUIDFieldNumber, NTongGUID);
	}
  }

  /// <summary>
  /// Decodes into _base, not into this instance, and returns that same object. The cast throws
  /// InvalidCastException if _base is another packet type. Fields missing from the input keep
  /// whatever value and flag _base already had, and a field that appears twice ends with its last
  /// value.
  /// </summary>
  public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input,
							  PacketDistributed _base)
  {
	GC_Tong_MyTongData _result = (GC_Tong_MyTongData) _base;
	// Loops one tag at a time. The switch's only way out is the case-0 return.
	while (true) {
	  // In protobuf's CodedInputStream, ReadTag returns 0 once the input is exhausted, which is
	  // what ends the loop.
	  uint tag = input.ReadTag();
	  switch (tag) {
		// Tag 0 is never a valid field tag, so it serves purely as the end-of-input signal.
		case 0: {
		  return _result;
		}
		default: {
		  break;
		}
		// 8 = (1 << 3) | 0, which is field 1 with the varint wire type.
		case 8: {
		  _result.NVersionFlag = input.ReadUInt32();
		  break;
		}
		case 16: {
		  _result.NTongID = input.ReadInt32();
		  break;
		}
		// 26 = (3 << 3) | 2, which is field 3 with the length-delimited wire type used for every
		// ByteString field.
		case 26: {
		  _result.SzName = input.ReadBytes();
		  break;
		}
		case 34: {
		  _result.SzNote = input.ReadBytes();
		  break;
		}
		case 40: {
		  _result.NMemberNums = input.ReadInt32();
		  break;
		}
		case 50: {
		  _result.SzDeclaration = input.ReadBytes();
		  break;
		}
		// 56 = (7 << 3) | 0. The varint is read as a 64-bit signed value into NPower.
		case 56: {
		  _result.NPower = input.ReadInt64();
		  break;
		}
		case 64: {
		  _result.NLevel = input.ReadInt32();
		  break;
		}
		case 72: {
		  _result.NMu = input.ReadInt32();
		  break;
		}
		// 80 = (10 << 3) | 0. From here the encoder uses nShiFieldNumber and the later constants,
		// so each case value must equal its constant times 8 plus the wire type.
		case 80: {
		  _result.NShi = input.ReadInt32();
		  break;
		}
		case 88: {
		  _result.NTie = input.ReadInt32();
		  break;
		}
		case 96: {
		  _result.NJin = input.ReadInt32();
		  break;
		}
		case 104: {
		  _result.NMoney = input.ReadInt64();
		  break;
		}
		case 112: {
		  _result.NCreateTime = input.ReadInt32();
		  break;
		}
		case 120: {
		  _result.NJiaoPai = input.ReadInt32();
		  break;
		}
		// 130 = (16 << 3) | 2. ReadTag has already combined both tag bytes into this single value.
		case 130: {
		  _result.SzLeaderName = input.ReadBytes();
		  break;
		}
		case 136: {
		  _result.NGong = input.ReadInt32();
		  break;
		}
		case 144: {
		  _result.NTongIconID = input.ReadInt32();
		  break;
		}
		case 152: {
		  _result.NCanDirectIn = input.ReadInt32();
		  break;
		}
		case 162: {
		  _result.SzTangName1 = input.ReadBytes();
		  break;
		}
		case 170: {
		  _result.SzTangName2 = input.ReadBytes();
		  break;
		}
		case 178: {
		  _result.SzTangName3 = input.ReadBytes();
		  break;
		}
		case 186: {
		  _result.SzTangName4 = input.ReadBytes();
		  break;
		}
		// 192 = (24 << 3) | 0, which is field 24, read as int32.
		case 192: {
		  _result.NTongBossID = input.ReadInt32();
		  break;
		}
		case 200: {
		  _result.NHaveEnterBoss = input.ReadInt32();
		  break;
		}
		case 208: {
		  _result.NFreeEditTongIconCount = input.ReadInt32();
		  break;
		}
		case 218: {
		  _result.SzTongIconText = input.ReadBytes();
		  break;
		}
		case 224: {
		  _result.NShengWang = input.ReadInt32();
		  break;
		}
		case 232: {
		  _result.NHuoYue = input.ReadInt32();
		  break;
		}
		case 242: {
		  _result.SzNotice = input.ReadBytes();
		  break;
		}
		// 248 = (31 << 3) | 0, the first uint field read with ReadUInt32 after field 1.
		case 248: {
		  _result.NJoinTongMinLevel = input.ReadUInt32();
		  break;
		}
		// 256 = (32 << 3) | 0. A field's tag value can exceed 255 because tags are varints, not
		// bytes.
		case 256: {
		  _result.NBangZhuAuthority = input.ReadUInt32();
		  break;
		}
		case 264: {
		  _result.NHuFaAuthority = input.ReadUInt32();
		  break;
		}
		case 272: {
		  _result.NTangZhuAuthority = input.ReadUInt32();
		  break;
		}
		case 282: {
		  _result.SzBangZhuOfficerName = input.ReadBytes();
		  break;
		}
		case 290: {
		  _result.SzZuoHuFaOfficerName = input.ReadBytes();
		  break;
		}
		case 298: {
		  _result.SzYouHuFaOfficerName = input.ReadBytes();
		  break;
		}
		case 304: {
		  _result.NSendMailCount = input.ReadUInt32();
		  break;
		}
		case 312: {
		  _result.NJoinTongMaxLevel = input.ReadUInt32();
		  break;
		}
		case 320: {
		  _result.NEnterTongLevelCheck = input.ReadUInt32();
		  break;
		}
		// 330 = (41 << 3) | 2, the first TangZhong byte field. Cases 338, 346 and 354 continue in
		// steps of 8.
		case 330: {
		  _result.SzTangZhong1 = input.ReadBytes();
		  break;
		}
		case 338: {
		  _result.SzTangZhong2 = input.ReadBytes();
		  break;
		}
		case 346: {
		  _result.SzTangZhong3 = input.ReadBytes();
		  break;
		}
		case 354: {
		  _result.SzTangZhong4 = input.ReadBytes();
		  break;
		}
		// 360 = (45 << 3) | 0, the highest tag this switch knows.
		case 360: {
		  _result.NTongGUID = input.ReadInt64();
		  break;
		}
	  }
	}
  }

  /// <summary>
  /// No field is required, so any combination of present and absent fields counts as initialised.
  /// </summary>
  public override bool IsInitialized() {
	return true;
  }

  /// <summary>
  /// Returns the instance to a blank state and then releases it to
  /// GameManager.GC_Tong_MyTongDataPool.
  /// </summary>
  public override void ResetAndRecycle()
  {
	// Only the presence flags are cleared. Values stay in their backing fields, but every sizing
	// and writing path checks the flags first, so nothing is serialized until a setter runs again.
	hasNVersionFlag = false;
	hasNTongID = false;
	hasSzName = false;
	hasSzNote = false;
	hasNMemberNums = false;
	hasSzDeclaration = false;
	hasNPower = false;
	hasNLevel = false;
	hasNMu = false;
	hasNShi = false;
	hasNTie = false;
	hasNJin = false;
	hasNMoney = false;
	hasNCreateTime = false;
	hasNJiaoPai = false;
	hasSzLeaderName = false;
	hasNGong = false;
	hasNTongIconID = false;
	hasNCanDirectIn = false;
	hasSzTangName1 = false;
	hasSzTangName2 = false;
	hasSzTangName3 = false;
	hasSzTangName4 = false;
	hasNTongBossID = false;
	hasNHaveEnterBoss = false;
	hasNFreeEditTongIconCount = false;
	hasSzTongIconText = false;
	hasNShengWang = false;
	hasNHuoYue = false;
	hasSzNotice = false;
	hasNJoinTongMinLevel = false;
	hasNBangZhuAuthority = false;
	hasNHuFaAuthority = false;
	hasNTangZhuAuthority = false;
	hasSzBangZhuOfficerName = false;
	hasSzZuoHuFaOfficerName = false;
	hasSzYouHuFaOfficerName = false;
	hasNSendMailCount = false;
	hasNJoinTongMaxLevel = false;
	hasNEnterTongLevelCheck = false;
	hasSzTangZhong1 = false;
	hasSzTangZhong2 = false;
	hasSzTangZhong3 = false;
	hasSzTangZhong4 = false;
	hasNTongGUID = false;
	// Clearing the cache makes the next SerializedSize recompute from the fields set after reuse,
	// instead of returning this message's old size.
	memoizedSerializedSize = -1;
	// Release comes last, so the flags and cache are already cleared before the pool holds the
	// instance.
	GameManager.GC_Tong_MyTongDataPool.Release(this);
  }
}
