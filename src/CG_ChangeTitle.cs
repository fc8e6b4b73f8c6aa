/*
 * Carries two int32 values, TitleID as field 1 and Ntype as field 2, in a PacketDistributed
 * message. Each setter stores its value and raises a per-field presence flag. SerializedSize and
 * WriteTo cover only the flagged fields, in field-number order. MergeFrom decodes a stream into
 * the instance it is given, and ResetAndRecycle clears the flags and size cache before returning
 * the object to its GameManager pool.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers;

//重新佩戴称号，取消佩戴称号
[global::System.Serializable]
public class CG_ChangeTitle : PacketDistributed
{
#region Nested Classes
#endregion

#region Public Constants
  public const int titleIDFieldNumber = 1;
  public const int ntypeFieldNumber = 2;

#endregion

#region Private Variables
  private bool hasTitleID;
  private int titleID_;
  private bool hasNtype;
  private int ntype_;
#endregion

#region Variable Accessors
  public bool HasTitleID
  {
    get { return hasTitleID; }
  }
  public int TitleID
  {
    get { return titleID_; }
    set { SetTitleID(value); }
  }
  public void SetTitleID(int value)
  {
    hasTitleID = true;
    titleID_ = value;
  }
// 1 重新佩戴  2 取消
  public bool HasNtype
  {
    get { return hasNtype; }
  }
  public int Ntype
  {
    get { return ntype_; }
    set { SetNtype(value); }
  }
  public void SetNtype(int value)
  {
    hasNtype = true;
    ntype_ = value;
  }

#endregion


#region Getting Serialized Size
  private int memoizedSerializedSize = -1;
  
  /// <summary>
  /// Adds the tag-plus-varint length of each present field and caches the total. For example,
  /// TitleID 150 takes 3 bytes (one tag byte, two varint bytes) and Ntype 1 takes 2, giving 5.
  /// </summary>
  public override int SerializedSize()
  {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (HasTitleID) {
      size += CodedOutputStream.ComputeInt32Size(1, TitleID);
    }
    if (HasNtype) {
      size += CodedOutputStream.ComputeInt32Size(2, Ntype);
    }
    memoizedSerializedSize = size;
    return size;
  }

  override public void WriteTo(CodedOutputStream output)
  {
    // This call fills the size cache before anything is written.
    int size = SerializedSize();
    
    if (HasTitleID)
      output.WriteInt32(1, TitleID);
    if (HasNtype)
      output.WriteInt32(2, Ntype);

  }
#endregion



  public override PacketDistributed MergeFrom(CodedInputStream input,PacketDistributed _base) 
  {
	// The data goes into _base, not into this, and the cast throws if _base is some other packet
	// type.
	CG_ChangeTitle _thisBase = (CG_ChangeTitle)_base;	    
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
        // Tags are (field << 3) | wire type, so 8 is field 1 and 16 is field 2, both varints.
        case 8: 
		{
  	      _thisBase.TitleID = input.ReadInt32();
	      break;
		}
        case 16:
        {
  	      _thisBase.Ntype = input.ReadInt32();
          break;
        }
      }
    }
  }
  
    public override bool IsInitialized()
    {
        // Both fields must be present, so a message with only TitleID set reports false.
        if (!HasTitleID) return false;
        if (!HasNtype) return false;
        return true;
    }


    public override void ResetAndRecycle()
    {
        //Instructions created by ProtoGen: //Instructions created by ProtoGen:
 hasTitleID = false;
 hasNtype = false;
 memoizedSerializedSize = -1;
           
        GameManager.CG_ChangeTitlePool.Release(this);
    }
}
