[System.Serializable]
public class GC_TongWar_OperateMsg : PacketDistributed
{
  /// <summary>
  /// Named operation codes; the members are 1, 2, then 4 through 10, so no member has the value 3.
  /// </summary>
  public enum Msg_Operate_type{
    TongWar_Msg_SigninsList_Ret = 1,

    TongWar_Msg_GetTongWarTarget_Ret = 2,

    TongWar_Msg_TongWarActivityInfo_Ret = 4,

    TongWar_Msg_CallPet_Ret = 5,
    
    TongWar_Msg_TongWarActivityInfo_GSS_Ret = 6,

    TongWar_Msg_TongWarResult_Ret = 7,

    TongWar_Msg_ShowPet_Ret = 8,

    TongWar_Msg_ShowGuard_Ret = 9,

    TongWar_Msg_DuringTongWar_Ret = 10
  }

  #region Fields
  /// <summary>
  /// The only field IsInitialized requires; all others may be absent.
  /// </summary>
  public const int nMsg_op_TypeFieldNumber = 1;
  private bool hasNMsg_op_Type;
  private int nMsg_op_Type_;
  public const int NameFieldNumber = 2;
  /// <summary>
  /// Repeated field 2; each ByteString becomes its own length-delimited entry on the wire.
  /// </summary>
  private Google.ProtocolBuffers.Collections.PopsicleList<Google.ProtocolBuffers.ByteString> Name_ =

      new Google.ProtocolBuffers.Collections.PopsicleList<Google.ProtocolBuffers.ByteString>();
  /// <summary>
  /// Repeated field 3 of 64-bit values, each written as a separate tagged varint.
  /// </summary>
  public const int MoneyFieldNumber = 3;
  private Google.ProtocolBuffers.Collections.PopsicleList<long> Money_ =

      new Google.ProtocolBuffers.Collections.PopsicleList<long>();
  public const int TongIDFieldNumber = 4;
  private bool hasTongID;
  private int TongID_;
  public const int LingShiHPAFieldNumber = 5;
  private bool hasLingShiHPA;
  private int LingShiHPA_;
  public const int LingShiHPDFieldNumber = 6;
  private bool hasLingShiHPD;
  private int LingShiHPD_;
  public const int CountAAFieldNumber = 7;
  private bool hasCountAA;
  private int CountAA_;
  public const int CountADFieldNumber = 8;
  private bool hasCountAD;
  private int CountAD_;
  public const int CountDAFieldNumber = 9;
  private bool hasCountDA;
  private int CountDA_;
  public const int CountDDFieldNumber = 10;
  private bool hasCountDD;
  private int CountDD_;
  public const int PowerAFieldNumber = 11;
  private bool hasPowerA;
  private long PowerA_;
  public const int PowerDFieldNumber = 12;
  private bool hasPowerD;
  private long PowerD_;
  public const int serverTimeFieldNumber = 13;
  private bool hasServerTime;
  private int serverTime_;
  public const int LingShiMaxHPAFieldNumber = 14;
  private bool hasLingShiMaxHPA;
  private int LingShiMaxHPA_;
  public const int LingShiMaxHPDFieldNumber = 15;
  private bool hasLingShiMaxHPD;
  private int LingShiMaxHPD_;
  public const int SignupTimeFieldNumber = 16;
  /// <summary>
  /// Repeated field 16; its tag number is large enough to need two varint bytes, which
  /// SerializedSize accounts for.
  /// </summary>
  private Google.ProtocolBuffers.Collections.PopsicleList<int> SignupTime_ = 

    new Google.ProtocolBuffers.Collections.PopsicleList<int>();
  /// <summary>
  /// Size cache; -1 forces SerializedSize to recompute.
  /// </summary>
  private int memoizedSerializedSize = -1;
  #endregion
  public GC_TongWar_OperateMsg() {
  }
  #region Properties
  public bool HasNMsg_op_Type {
    get {
      return hasNMsg_op_Type;
    }
  }
  public int NMsg_op_Type {
    get {
      return nMsg_op_Type_;
    }
    set {
      SetNMsg_op_Type(value);
    }
  }
  public void SetNMsg_op_Type(int value) {
    hasNMsg_op_Type = true;
    nMsg_op_Type_ = value;
  }

  /// <summary>
  /// Returns the backing list itself, so adding or clearing through it changes the message just as
  /// AddName does.
  /// </summary>
  public System.Collections.Generic.IList<Google.ProtocolBuffers.ByteString> NameList {
    get { return Name_; }
  }
  public int NameCount {
    get { return Name_.Count; }
  }
  /// <summary>
  /// index must lie in 0 to NameCount - 1.
  /// </summary>
  public Google.ProtocolBuffers.ByteString GetName(int index) {
    return Name_[index];
  }
  public void AddName(Google.ProtocolBuffers.ByteString value) {
    Name_.Add(value);
  }

  public System.Collections.Generic.IList<long> MoneyList {
    get { return Money_; }
  }
  public int MoneyCount {
    get { return Money_.Count; }
  }
  public long GetMoney(int index) {
    return Money_[index];
  }
  /// <summary>
  /// Appends; WriteTo emits the elements in insertion order.
  /// </summary>
  public void AddMoney(long value) {
    Money_.Add(value);
  }

  public bool HasTongID {
    get {
      return hasTongID;
    }
  }
  public int TongID {
    get {
      return TongID_;
    }
    set {
      SetTongID(value);
    }
  }
  public void SetTongID(int value) {
    hasTongID = true;
    TongID_ = value;
  }

  public bool HasLingShiHPA {
    get {
      return hasLingShiHPA;
    }
  }
  public int LingShiHPA {
    get {
      return LingShiHPA_;
    }
    set {
      SetLingShiHPA(value);
    }
  }
  public void SetLingShiHPA(int value) {
    hasLingShiHPA = true;
    LingShiHPA_ = value;
  }

  public bool HasLingShiHPD {
    get {
      return hasLingShiHPD;
    }
  }
  public int LingShiHPD {
    get {
      return LingShiHPD_;
    }
    set {
      SetLingShiHPD(value);
    }
  }
  public void SetLingShiHPD(int value) {
    hasLingShiHPD = true;
    LingShiHPD_ = value;
  }

  public bool HasCountAA {
    get {
      return hasCountAA;
    }
  }
  public int CountAA {
    get {
      return CountAA_;
    }
    set {
      SetCountAA(value);
    }
  }
  public void SetCountAA(int value) {
    hasCountAA = true;
    CountAA_ = value;
  }

  public bool HasCountAD {
    get {
      return hasCountAD;
    }
  }
  public int CountAD {
    get {
      return CountAD_;
    }
    set {
      SetCountAD(value);
    }
  }
  public void SetCountAD(int value) {
    hasCountAD = true;
    CountAD_ = value;
  }

  public bool HasCountDA {
    get {
      return hasCountDA;
    }
  }
  public int CountDA {
    get {
      return CountDA_;
    }
    set {
      SetCountDA(value);
    }
  }
  public void SetCountDA(int value) {
    hasCountDA = true;
    CountDA_ = value;
  }

  public bool HasCountDD {
    get {
      return hasCountDD;
    }
  }
  public int CountDD {
    get {
      return CountDD_;
    }
    set {
      SetCountDD(value);
    }
  }
  public void SetCountDD(int value) {
    hasCountDD = true;
    CountDD_ = value;
  }

  public bool HasPowerA {
    get {
      return hasPowerA;
    }
  }
  public long PowerA {
    get {
      return PowerA_;
    }
    set {
      SetPowerA(value);
    }
  }
  public void SetPowerA(long value) {
    hasPowerA = true;
    PowerA_ = value;
  }

  public bool HasPowerD {
    get {
      return hasPowerD;
    }
  }
  public long PowerD {
    get {
      return PowerD_;
    }
    set {
      SetPowerD(value);
    }
  }
  public void SetPowerD(long value) {
    hasPowerD = true;
    PowerD_ = value;
  }

  /// <summary>
  /// Field 13 scalar, following the same has-flag pattern as the other optional fields.
  /// </summary>
  public bool HasServerTime {
      get { return hasServerTime; }
  }
  public int ServerTime {
      get { return serverTime_; }
      set { SetServerTime(value); }
  }
  public void SetServerTime(int value) {
      hasServerTime = true;
      serverTime_= value;
  }

  public bool HasLingShiMaxHPA {
    get {
      return hasLingShiMaxHPA;
    }
  }
  public int LingShiMaxHPA {
    get {
      return LingShiMaxHPA_;
    }
    set {
      SetLingShiMaxHPA(value);
    }
  }
  public void SetLingShiMaxHPA(int value) {
    hasLingShiMaxHPA = true;
    LingShiMaxHPA_ = value;
  }

  public bool HasLingShiMaxHPD {
    get {
      return hasLingShiMaxHPD;
    }
  }
  public int LingShiMaxHPD {
    get {
      return LingShiMaxHPD_;
    }
    set {
      SetLingShiMaxHPD(value);
    }
  }
  public void SetLingShiMaxHPD(int value) {
    hasLingShiMaxHPD = true;
    LingShiMaxHPD_ = value;
  }
  /// <summary>
  /// Backing list exposed directly, as with NameList and MoneyList.
  /// </summary>
  public System.Collections.Generic.IList<int> SignupTimeList {
    get { return SignupTime_; }
  }
  public int SignupTimeCount {
    get { return SignupTime_.Count; }
  }
  public int GetSignupTime(int index) {
    return SignupTime_[index];
  }
  public void AddSignupTime(int value) {
    SignupTime_.Add(value);
  }
  #endregion
  #region Methods

  /// <summary>
  /// Optional scalars add their full tagged size. Each list adds the sum of its elements' untagged
  /// sizes plus tag bytes times element count. The result is stored in the cache and reused on
  /// later calls.
  /// </summary>
  public override int SerializedSize()
  {
      int num = this.memoizedSerializedSize;
      if (num != -1)
      {
          return num;
      }
      int num2 = 0;
      if (this.HasNMsg_op_Type)
      {
          num2 += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, this.NMsg_op_Type);
      }
      int num3 = 0;
      // ComputeBytesSizeNoTag counts a length prefix plus the bytes. Names of 3 and 200 bytes give
      // (1 + 3) + (2 + 200) = 206.
      for (int i = 0; i < this.NameList.Count; i++)
      {
          num3 += Google.ProtocolBuffers.CodedOutputStream.ComputeBytesSizeNoTag(this.NameList[i]);
      }
      num2 += num3;
      // Field 2's tag, 18, fits in one byte, so each element adds 1; the two names above total 206
      // + 2 = 208.
      num2 += 1 * this.Name_.Count;
      int num4 = 0;
      for (int j = 0; j < this.MoneyList.Count; j++)
      {
          num4 += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64SizeNoTag(this.MoneyList[j]);
      }
      num2 += num4;
      // Money's tag, 24, is also one byte. Money {100, 1000} gives value bytes 1 + 2 plus 2 tag
      // bytes, which is 5.
      num2 += 1 * this.Money_.Count;
      if (this.HasTongID)
      {
          num2 += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, this.TongID);
      }
      if (this.HasLingShiHPA)
      {
          num2 += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, this.LingShiHPA);
      }
      if (this.HasLingShiHPD)
      {
          num2 += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, this.LingShiHPD);
      }
      if (this.HasCountAA)
      {
          num2 += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(7, this.CountAA);
      }
      if (this.HasCountAD)
      {
          num2 += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(8, this.CountAD);
      }
      if (this.HasCountDA)
      {
          num2 += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(9, this.CountDA);
      }
      if (this.HasCountDD)
      {
          num2 += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(10, this.CountDD);
      }
      if (this.HasPowerA)
      {
          num2 += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(11, this.PowerA);
      }
      if (this.HasPowerD)
      {
          num2 += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(12, this.PowerD);
      }
      if (this.HasServerTime)
      {
          num2 += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(13, this.ServerTime);
      }
      if (this.HasLingShiMaxHPA)
      {
          num2 += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(14, this.LingShiMaxHPA);
      }
      if (this.HasLingShiMaxHPD)
      {
          num2 += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(15, this.LingShiMaxHPD);
      }
      // SignupTime elements are counted without tags here; the tags are added just below.
      int num5 = 0;
      for (int k = 0; k < this.SignupTimeList.Count; k++)
      {
          num5 += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(this.SignupTimeList[k]);
      }
      num2 += num5;
      // Field 16's tag is 128, which takes two varint bytes, so each element costs 2 extra.
      // SignupTime {5} gives 1 + 2 = 3.
      num2 += 2 * this.SignupTime_.Count;
      this.memoizedSerializedSize = num2;
      return num2;
  }

  /// <summary>
  /// Fields go out in ascending number. Repeated fields are not packed: every element repeats its
  /// tag, which is the per-element tag cost SerializedSize counted.
  /// </summary>
  public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNMsg_op_Type) {
      output.WriteInt32(1, NMsg_op_Type);
    }
    // An empty list writes nothing, so field 2 is simply absent from the output.
    if (Name_.Count > 0) {
      foreach (Google.ProtocolBuffers.ByteString element in Name_) {
        output.WriteBytes(2, element);
      }
    }
    if (Money_.Count > 0) {
      foreach (long element in Money_) {
        output.WriteInt64(3, element);
      }
    }
    if (HasTongID) {
      output.WriteInt32(4, TongID);
    }
    if (HasLingShiHPA) {
      output.WriteInt32(5, LingShiHPA);
    }
    if (HasLingShiHPD) {
      output.WriteInt32(6, LingShiHPD);
    }
    if (HasCountAA) {
      output.WriteInt32(7, CountAA);
    }
    if (HasCountAD) {
      output.WriteInt32(8, CountAD);
    }
    if (HasCountDA) {
      output.WriteInt32(9, CountDA);
    }
    if (HasCountDD) {
      output.WriteInt32(10, CountDD);
    }
    if (HasPowerA) {
      output.WriteInt64(11, PowerA);
    }
    if (HasPowerD) {
      output.WriteInt64(12, PowerD);
    }
    if (HasServerTime)
    {
        output.WriteInt32(13, ServerTime);
    }
    if (HasLingShiMaxHPA) {
      output.WriteInt32(14, LingShiMaxHPA);
    }
    if (HasLingShiMaxHPD) {
      output.WriteInt32(15, LingShiMaxHPD);
    }
    if (SignupTime_.Count > 0) {
      foreach (int element in SignupTime_) {
        output.WriteInt32(16, element);
      }
    }
  }

  /// <summary>
  /// Scalars overwrite through their setters, but list tags append. Merging into an instance that
  /// already holds list items therefore adds to them instead of replacing them.
  /// </summary>
  public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
  {
      GC_TongWar_OperateMsg _this = (GC_TongWar_OperateMsg)_base;
      uint num;
      while ((num = input.ReadTag()) != 0)
      {
          switch (num)
          {
              case 0u:
                  return _this;
              default:
                  {
                      if (num == 8u)
                      {
                          _this.NMsg_op_Type = input.ReadInt32();
                          break;
                      }
                      // 18 is (2 << 3) | 2, field 2 with length-delimited wire type, as byte
                      // strings need.
                      if (num == 18u)
                      {
                          _this.AddName(input.ReadBytes());
                          break;
                      }
                      if (num == 24u)
                      {
                          _this.AddMoney(input.ReadInt64());
                          break;
                      }
                      if (num == 32u)
                      {
                          _this.TongID = input.ReadInt32();
                          break;
                      }
                      if (num == 40u)
                      {
                          _this.LingShiHPA = input.ReadInt32();
                          break;
                      }
                      if (num == 48u)
                      {
                          _this.LingShiHPD = input.ReadInt32();
                          break;
                      }
                      if (num == 56u)
                      {
                          _this.CountAA = input.ReadInt32();
                          break;
                      }
                      if (num == 64u)
                      {
                          _this.CountAD = input.ReadInt32();
                          break;
                      }
                      if (num == 72u)
                      {
                          _this.CountDA = input.ReadInt32();
                          break;
                      }
                      if (num == 80u)
                      {
                          _this.CountDD = input.ReadInt32();
                          break;
                      }
                      if (num == 88u)
                      {
                          _this.PowerA = input.ReadInt64();
                          break;
                      }
                      if (num == 96u)
                      {
                          _this.PowerD = input.ReadInt64();
                          break;
                      }
                      if (num == 104u)
                      {
                          _this.ServerTime = input.ReadInt32();
                          break;
                      }
                      if (num == 112u)
                      {
                          _this.LingShiMaxHPA = input.ReadInt32();
                          break;
                      }
                      if (num == 120u)
                      {
                          _this.LingShiMaxHPD = input.ReadInt32();
                          break;
                      }
                      // 128 is 16 << 3. ReadTag returns the decoded varint, so the two-byte tag
                      // arrives as this single number.
                      if (num == 128u)
                      {
                          _this.AddSignupTime(input.ReadInt32());
                          break;
                      }
                      break;
                  }
          }
      }
      return _this;
  }

  /// <summary>
  /// Only the operation code is checked; empty lists and unset optional fields still count as
  /// initialized.
  /// </summary>
  public override bool IsInitialized() {
    if (!hasNMsg_op_Type) return false;
    return true;
  }

  /// <summary>
  /// The lists are cleared so that a pooled instance starts empty, since MergeFrom and the Add
  /// methods append. Scalar values are left in place behind their cleared flags.
  /// </summary>
  public override void ResetAndRecycle()
  {
      this.hasNMsg_op_Type = false;
      this.NameList.Clear();
      this.MoneyList.Clear();
      this.hasTongID = false;
      this.hasLingShiHPA = false;
      this.hasLingShiHPD = false;
      this.hasCountAA = false;
      this.hasCountAD = false;
      this.hasCountDA = false;
      this.hasCountDD = false;
      this.hasPowerA = false;
      this.hasPowerD = false;
      this.hasServerTime = false;
      this.hasLingShiMaxHPA = false;
      this.hasLingShiMaxHPD = false;
      this.SignupTimeList.Clear();
      this.memoizedSerializedSize = -1;
      // After Release the pool owns the object; callers must drop their reference.
      GameManager.GC_TongWar_OperateMsgPool.Release(this);
  }
  #endregion
}
