[System.Serializable]
public class GC_SRS_InitFriendFinsh : PacketDistributed 
{
  #region Fields
  public const int nTypeFieldNumber = 1;
  private bool hasNType;
  private int nType_;
  public const int ValueFieldNumber = 2;
  private bool hasValue;
  /// <summary>
  /// 64-bit payload, so it uses the Int64 compute, write and read calls rather than the Int32 ones
  /// used for NType.
  /// </summary>
  private long Value_;
  /// <summary>
  /// Cache for SerializedSize; -1 means it must be recomputed.
  /// </summary>
  private int memoizedSerializedSize = -1;
  #endregion
  public GC_SRS_InitFriendFinsh() {
  }
  #region Properties
  public bool HasNType {
    get {
      return hasNType;
    }
  }
  public int NType {
    get {
      return nType_;
    }
    set {
      SetNType(value);
    }
  }
  public void SetNType(int value) {
    hasNType = true;
    nType_ = value;
  }
  
  public bool HasValue {
    get {
      return hasValue;
    }
  }
  public long Value {
    get {
      return Value_;
    }
    set {
      SetValue(value);
    }
  }
  public void SetValue(long value) {
    hasValue = true;
    Value_ = value;
  }
  #endregion
  #region Methods
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasNType) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, NType);
    }
    if (HasValue) {
      // Varint length grows with magnitude: Value = 1 costs 1 + 1 = 2 bytes, Value = 100000 costs
      // 1 + 3 = 4, and a negative long costs 1 + 10 = 11.
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, Value);
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
    int size = SerializedSize();
    if (HasNType) {
      output.WriteInt32(1, NType);
    }
    if (HasValue) {
      output.WriteInt64(2, Value);
    }
  }

  public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
  {
      GC_SRS_InitFriendFinsh _this = (GC_SRS_InitFriendFinsh)_base;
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
                          _this.NType = input.ReadInt32();
                          break;
                      }
                      // Both fields are varints, so field 2's tag is 16 whether it holds an int or
                      // a long.
                      if (num == 16u)
                      {
                          _this.Value = input.ReadInt64();
                          break;
                      }
                      break;
                  }
          }
      }
      return _this;
  }

  public override bool IsInitialized() {
    if (!hasNType) return false;
    if (!hasValue) return false;
    return true;
  }

  public override void ResetAndRecycle()
  {
      // Flags are cleared but Value_ and nType_ keep their old contents, hidden behind the false
      // has-flags.
      this.hasNType = false;
      this.hasValue = false;
      this.memoizedSerializedSize = -1;
      GameManager.GC_SRS_InitFriendFinshPool.Release(this);
  }
  #endregion
}
