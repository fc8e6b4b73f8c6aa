/*
 * Carries NID and NState as int32 fields 1 and 2 and AchievementPoint as an int64 in field 3 of a
 * PacketDistributed message. Each value has a presence flag raised by its setter. SerializedSize
 * caches the summed size of the flagged fields, and WriteTo emits them in field order. MergeFrom
 * decodes tags into a given instance until the stream ends. ResetAndRecycle resets the flags and
 * cache and hands the object to a GameManager pool.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers;

//升级称号结果通知
[global::System.Serializable]
public class GC_Title_LevelupRst : PacketDistributed
{
#region Nested Classes
#endregion

#region Public Constants
  public const int nIDFieldNumber = 1;
  public const int nStateFieldNumber = 2;
  public const int AchievementPointFieldNumber = 3;

#endregion

#region Private Variables
  private bool hasNID;
  private int nID_;
  private bool hasNState;
  private int nState_;
  private bool hasAchievementPoint;
  /// <summary>
  /// Stored as long, so it is sized with ComputeInt64Size and read with ReadInt64 to keep the full
  /// range.
  /// </summary>
  private long AchievementPoint_;
#endregion

#region Variable Accessors
  public bool HasNID
  {
    get { return hasNID; }
  }
  public int NID
  {
    get { return nID_; }
    set { SetNID(value); }
  }
  public void SetNID(int value)
  {
    hasNID = true;
    nID_ = value;
  }
// 0 succ.  1 error
  public bool HasNState
  {
    get { return hasNState; }
  }
  public int NState
  {
    get { return nState_; }
    set { SetNState(value); }
  }
  public void SetNState(int value)
  {
    hasNState = true;
    nState_ = value;
  }
  public bool HasAchievementPoint
  {
    get { return hasAchievementPoint; }
  }
  public long AchievementPoint
  {
    get { return AchievementPoint_; }
    set { SetAchievementPoint(value); }
  }
  public void SetAchievementPoint(long value)
  {
    hasAchievementPoint = true;
    AchievementPoint_ = value;
  }

#endregion


#region Getting Serialized Size
  private int memoizedSerializedSize = -1;
  
  /// <summary>
  /// The size is cached after the first call. For example, NID 4 (2), NState 0 (2) and
  /// AchievementPoint 70000 (1 tag + 3 varint = 4) give 8.
  /// </summary>
  public override int SerializedSize()
  {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (HasNID) {
      size += CodedOutputStream.ComputeInt32Size(1, NID);
    }
    if (HasNState) {
      size += CodedOutputStream.ComputeInt32Size(2, NState);
    }
    if (HasAchievementPoint) {
      // A negative point value would be encoded as a 10-byte varint, making this field 11 bytes.
      size += CodedOutputStream.ComputeInt64Size(3, AchievementPoint);
    }
    memoizedSerializedSize = size;
    return size;
  }

  override public void WriteTo(CodedOutputStream output)
  {
    int size = SerializedSize();
    
    if (HasNID)
      output.WriteInt32(1, NID);
    if (HasNState)
      output.WriteInt32(2, NState);
    if (HasAchievementPoint)
      output.WriteInt64(3, AchievementPoint);

  }
#endregion



  public override PacketDistributed MergeFrom(CodedInputStream input,PacketDistributed _base) 
  {
	// Values go into _base, not this, and the cast throws if _base is another packet type.
	GC_Title_LevelupRst _thisBase = (GC_Title_LevelupRst)_base;	    
    while (true) {
      uint tag = input.ReadTag();
      switch (tag) {
        case 0:
		{
	      return _thisBase;
		}
        default: 
		{
	      break;
		}
        case 8: 
		{
  	      _thisBase.NID = input.ReadInt32();
	      break;
		}
        case 16: 
		{
  	      _thisBase.NState = input.ReadInt32();
	      break;
		}
        // Tag 24 is field 3 with the varint wire type, read as int64 to match WriteInt64.
        case 24:
        {
  	      _thisBase.AchievementPoint = input.ReadInt64();
          break;
        }
      }
    }
  }
  
    /// <summary>
    /// NID, NState and AchievementPoint are all required, so a missing point total reports false.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!HasNID) return false;
        if (!HasNState) return false;
        if (!HasAchievementPoint) return false;
        return true;
    }


    public override void ResetAndRecycle()
    {
        //Instructions created by ProtoGen: //Instructions created by ProtoGen:
 hasNID = false;
 hasNState = false;
 hasAchievementPoint = false;
 memoizedSerializedSize = -1;
           
        GameManager.GC_Title_LevelupRstPool.Release(this);
    }
}
