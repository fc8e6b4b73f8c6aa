/*
 * Carries one int32 value, Type, as protobuf field 1 of a PacketDistributed message. SetType
 * stores the value and raises the presence flag. SerializedSize and WriteTo include the field only
 * when that flag is set. MergeFrom fills a passed-in instance from a CodedInputStream.
 * ResetAndRecycle clears the flag and the size cache, then hands the object to a pool kept on
 * GameManager.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers;

/// <summary>
/// / 请求服务器发送称号
/// </summary>
[global::System.Serializable]
public class CG_AskTitle : PacketDistributed
{
#region Nested Classes
#endregion

#region Public Constants
  public const int typeFieldNumber = 1;

#endregion

#region Private Variables
  private bool hasType;
  private int type_;
#endregion

#region Variable Accessors
  public bool HasType
  {
    get { return hasType; }
  }
  public int Type
  {
    get { return type_; }
    set { SetType(value); }
  }
  public void SetType(int value)
  {
    hasType = true;
    type_ = value;
  }

#endregion


#region Getting Serialized Size
  /// <summary>
  /// -1 means the size has not been computed yet. SerializedSize stores its sum here, and
  /// ResetAndRecycle puts -1 back so the next use recomputes it.
  /// </summary>
  private int memoizedSerializedSize = -1;
  
  public override int SerializedSize()
  {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (HasType) {
      // The size is one tag byte plus the varint length of the value: Type 5 gives 2 bytes, and
      // Type 300 gives 3.
      size += CodedOutputStream.ComputeInt32Size(1, Type);
    }
    memoizedSerializedSize = size;
    return size;
  }

  override public void WriteTo(CodedOutputStream output)
  {
    int size = SerializedSize();
    
    if (HasType)
      output.WriteInt32(1, Type);

  }
#endregion



  public override PacketDistributed MergeFrom(CodedInputStream input,PacketDistributed _base) 
  {
	CG_AskTitle _thisBase = (CG_AskTitle)_base;	    
    while (true) {
      // ReadTag returns 0 once the input is exhausted, which ends the loop through case 0.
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
        // Tag 8 is field 1 with the varint wire type (1 << 3 | 0). If the field appears more than
        // once, the last value read wins.
        case 8:
        {
  	      _thisBase.Type = input.ReadInt32();
          break;
        }
      }
    }
  }
  
    public override bool IsInitialized()
    {
        if (!HasType) return false;
        return true;
    }


    public override void ResetAndRecycle()
    {
        //Instructions created by ProtoGen: //Instructions created by ProtoGen:
 hasType = false;
 memoizedSerializedSize = -1;
           
        GameManager.CG_AskTitlePool.Release(this);
    }
}
