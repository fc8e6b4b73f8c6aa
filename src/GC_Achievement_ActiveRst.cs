/*
 * Carries four values as protobuf fields of a PacketDistributed message: NID (int32), NState
 * (int32), NCurrentschedule (int64) and NTime (int32). Each value is guarded by a presence flag
 * that its setter raises. SerializedSize sums the present fields and caches the result, and
 * WriteTo emits them in field order. MergeFrom decodes tags into a given instance until the stream
 * ends. ResetAndRecycle lowers every flag and resets the cache before returning the object to a
 * GameManager pool.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers;

//激活成就
[global::System.Serializable]
public class GC_Achievement_ActiveRst : PacketDistributed
{
#region Nested Classes
#endregion

#region Public Constants
  public const int nIDFieldNumber = 1;
  public const int nStateFieldNumber = 2;
  public const int nCurrentscheduleFieldNumber = 3;
  public const int nTimeFieldNumber = 4;

#endregion

#region Private Variables
  private bool hasNID;
  private int nID_;
  private bool hasNState;
  private int nState_;
  private bool hasNCurrentschedule;
  /// <summary>
  /// This is the one 64-bit field in the message, so it is sized and written with the Int64 calls
  /// instead of the Int32 ones.
  /// </summary>
  private long nCurrentschedule_;
  private bool hasNTime;
  private int nTime_;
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
// 0 submit    1 no submit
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
//  当前次数
  public bool HasNCurrentschedule
  {
    get { return hasNCurrentschedule; }
  }
  public long NCurrentschedule
  {
    get { return nCurrentschedule_; }
    set { SetNCurrentschedule(value); }
  }
  public void SetNCurrentschedule(long value)
  {
    hasNCurrentschedule = true;
    nCurrentschedule_ = value;
  }
  public bool HasNTime
  {
    get { return hasNTime; }
  }
  public int NTime
  {
    get { return nTime_; }
    set { SetNTime(value); }
  }
  public void SetNTime(int value)
  {
    hasNTime = true;
    nTime_ = value;
  }

#endregion


#region Getting Serialized Size
  private int memoizedSerializedSize = -1;
  
  /// <summary>
  /// Each present field costs one tag byte plus its varint length. For example, NID 10, NState 0,
  /// NCurrentschedule 300 and NTime 1 give 2 + 2 + 3 + 2 = 9, and that total is cached.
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
    if (HasNCurrentschedule) {
      // The Int64 sizing lets counts beyond the int32 range be encoded; a value of 5,000,000,000
      // takes 5 varint bytes plus the tag.
      size += CodedOutputStream.ComputeInt64Size(3, NCurrentschedule);
    }
    if (HasNTime) {
      size += CodedOutputStream.ComputeInt32Size(4, NTime);
    }
    memoizedSerializedSize = size;
    return size;
  }

  override public void WriteTo(CodedOutputStream output)
  {
    // Ensures the size cache is filled before the fields are written.
    int size = SerializedSize();
    
    if (HasNID)
      output.WriteInt32(1, NID);
    if (HasNState)
      output.WriteInt32(2, NState);
    if (HasNCurrentschedule)
      output.WriteInt64(3, NCurrentschedule);
    if (HasNTime)
      output.WriteInt32(4, NTime);

  }
#endregion



  public override PacketDistributed MergeFrom(CodedInputStream input,PacketDistributed _base) 
  {
	// Writes into _base, not this, and the cast throws for any other packet type.
	GC_Achievement_ActiveRst _thisBase = (GC_Achievement_ActiveRst)_base;	    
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
        case 24: 
		{
  	      // Tag 24 (field 3, varint) is read as int64 to match how WriteTo emits it. Reading it as
  	      // int32 would truncate large counts.
  	      _thisBase.NCurrentschedule = input.ReadInt64();
	      break;
		}
        // Tag 32 is field 4 with the varint wire type (4 << 3).
        case 32:
        {
  	      _thisBase.NTime = input.ReadInt32();
          break;
        }
      }
    }
  }
  
    /// <summary>
    /// All four fields are required, so a message missing any one of them reports false.
    /// </summary>
    public override bool IsInitialized()
    {
        if (!HasNID) return false;
        if (!HasNState) return false;
        if (!HasNCurrentschedule) return false;
        if (!HasNTime) return false;
        return true;
    }


    public override void ResetAndRecycle()
    {
        //Instructions created by ProtoGen: //Instructions created by ProtoGen:
 hasNID = false;
 hasNState = false;
 hasNCurrentschedule = false;
 hasNTime = false;
 memoizedSerializedSize = -1;
           
        GameManager.GC_Achievement_ActiveRstPool.Release(this);
    }
}
