/*
 * Carries one int32, NID, as protobuf field 1 in a PacketDistributed message, guarded by a
 * presence flag that SetNID raises. SerializedSize caches the encoded length, and WriteTo emits
 * the field only when it is flagged. MergeFrom reads tags into a passed-in instance until the
 * stream ends, and ResetAndRecycle clears the state and hands the object back to a GameManager
 * pool.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers;

[global::System.Serializable]
public class CG_Levelup_Title_ByID : PacketDistributed
{
#region Nested Classes
#endregion

#region Public Constants
  public const int nIDFieldNumber = 1;

#endregion

#region Private Variables
  private bool hasNID;
  private int nID_;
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

#endregion


#region Getting Serialized Size
  private int memoizedSerializedSize = -1;
  
  /// <summary>
  /// The result is cached until ResetAndRecycle. For example, NID 1 costs one tag byte plus one
  /// value byte, giving 2, while a negative NID is encoded sign-extended as a 10-byte varint,
  /// giving 11.
  /// </summary>
  public override int SerializedSize()
  {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (HasNID) {
      size += CodedOutputStream.ComputeInt32Size(1, NID);
    }
    memoizedSerializedSize = size;
    return size;
  }

  override public void WriteTo(CodedOutputStream output)
  {
    int size = SerializedSize();
    
    if (HasNID)
      output.WriteInt32(1, NID);

  }
#endregion



  public override PacketDistributed MergeFrom(CodedInputStream input,PacketDistributed _base) 
  {
	// Reads into _base rather than this instance. A _base of another packet type makes the cast
	// throw.
	CG_Levelup_Title_ByID _thisBase = (CG_Levelup_Title_ByID)_base;	    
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
  	      // Tag 8 (field 1, varint) sets NID, and a later occurrence overwrites an earlier one.
  	      _thisBase.NID = input.ReadInt32();
          break;
        }
      }
    }
  }
  
    public override bool IsInitialized()
    {
        if (!HasNID) return false;
        return true;
    }


    /// <summary>
    /// Lowers the presence flag and resets the size cache to -1 before release, so the pooled
    /// object no longer reports NID as set.
    /// </summary>
    public override void ResetAndRecycle()
    {
        //Instructions created by ProtoGen: //Instructions created by ProtoGen:
 hasNID = false;
 memoizedSerializedSize = -1;
           
        GameManager.CG_Levelup_Title_ByIDPool.Release(this);
    }
}
