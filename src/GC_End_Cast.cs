[System.Serializable]
public class GC_End_Cast : PacketDistributed 
{
  #region Fields
  public const int wIDFieldNumber = 1;
  private bool hasWID;
  private int wID_;
  public const int bIsBreakFieldNumber = 2;
  private bool hasBIsBreak;
  private int bIsBreak_;
  /// <summary>
  /// Size cache; -1 marks "not computed", and ResetAndRecycle puts it back to -1 so a reused
  /// instance recomputes.
  /// </summary>
  private int memoizedSerializedSize = -1;
  #endregion
  public GC_End_Cast() {
  }
  #region Properties
  public bool HasWID {
    get {
      return hasWID;
    }
  }
  public int WID {
    get {
      return wID_;
    }
    set {
      SetWID(value);
    }
  }
  public void SetWID(int value) {
    hasWID = true;
    wID_ = value;
  }
  
  public bool HasBIsBreak {
    get {
      return hasBIsBreak;
    }
  }
  public int BIsBreak {
    get {
      return bIsBreak_;
    }
    set {
      SetBIsBreak(value);
    }
  }
  public void SetBIsBreak(int value) {
    hasBIsBreak = true;
    bIsBreak_ = value;
  }
  #endregion
  #region Methods
  public override int SerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
    
    size = 0;
    if (HasWID) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, WID);
    }
    if (HasBIsBreak) {
      // Example: WID = 300 costs 1 tag byte plus 2 value bytes, and BIsBreak = 1 costs 1 + 1, so
      // the total is 5.
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, BIsBreak);
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
    int size = SerializedSize();
    if (HasWID) {
      output.WriteInt32(1, WID);
    }
    if (HasBIsBreak) {
      output.WriteInt32(2, BIsBreak);
    }
  }

  public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
  {
      GC_End_Cast _this = (GC_End_Cast)_base;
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
                          _this.WID = input.ReadInt32();
                          break;
                      }
                      // 16 is (2 << 3) | 0, field 2 as a varint.
                      if (num == 16u)
                      {
                          _this.BIsBreak = input.ReadInt32();
                          break;
                      }
                      break;
                  }
          }
      }
      return _this;
  }

  public override bool IsInitialized() {
    if (!hasWID) return false;
    if (!hasBIsBreak) return false;
    return true;
  }

  public override void ResetAndRecycle()
  {
      // Only the flags are cleared; the old values stay in the backing fields, but HasWID and
      // HasBIsBreak read false until a setter runs again.
      this.hasWID = false;
      this.hasBIsBreak = false;
      this.memoizedSerializedSize = -1;
      GameManager.GC_End_CastPool.Release(this);
  }
  #endregion
}
