/*
 * Carries one bytes value, StrText, as protobuf field 1 of a PacketDistributed message, with a
 * presence flag raised by SetStrText. SerializedSize caches the length-prefixed size, and WriteTo
 * emits the field only when the flag is set. MergeFrom reads tags into a given instance until the
 * stream ends. ResetAndRecycle lowers the flag and size cache and returns the object to a
 * GameManager pool.
 */
using System;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers;

//发送当前佩戴称号2
[global::System.Serializable]
public class GC_IssuedCurrentHeadTitle : PacketDistributed
{
#region Nested Classes
#endregion

#region Public Constants
  public const int StrTextFieldNumber = 1;

#endregion

#region Private Variables
  private bool hasStrText;
  /// <summary>
  /// Defaults to the empty ByteString, so the getter never yields null before a set, though
  /// HasStrText stays false.
  /// </summary>
  private ByteString StrText_ = ByteString.Empty;
#endregion

#region Variable Accessors
  public bool HasStrText
  {
    get { return hasStrText; }
  }
  public ByteString StrText
  {
    get { return StrText_; }
    set { SetStrText(value); }
  }
  public void SetStrText(ByteString value)
  {
    hasStrText = true;
    StrText_ = value;
  }

#endregion


#region Getting Serialized Size
  private int memoizedSerializedSize = -1;
  
  public override int SerializedSize()
  {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (HasStrText) {
      // Costs one tag byte, a varint length, then the bytes. For example, a 10-byte text gives 1 +
      // 1 + 10 = 12, and a 128-byte text needs a 2-byte length, giving 131.
      size += CodedOutputStream.ComputeBytesSize(1, StrText);
    }
    memoizedSerializedSize = size;
    return size;
  }

  override public void WriteTo(CodedOutputStream output)
  {
    int size = SerializedSize();
    
    if (HasStrText)
      output.WriteBytes(1, StrText);

  }
#endregion



  public override PacketDistributed MergeFrom(CodedInputStream input,PacketDistributed _base) 
  {
	// The target is _base, and the cast throws for any other packet type.
	GC_IssuedCurrentHeadTitle _thisBase = (GC_IssuedCurrentHeadTitle)_base;	    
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
        // Tag 10 is field 1 with the length-delimited wire type (1 << 3 | 2).
        case 10:
        {
  	      _thisBase.StrText = input.ReadBytes();
          break;
        }
      }
    }
  }
  
    public override bool IsInitialized()
    {
        if (!HasStrText) return false;
        return true;
    }


    /// <summary>
    /// Clears the flag and cache but leaves StrText_ pointing at the last value until it is set
    /// again.
    /// </summary>
    public override void ResetAndRecycle()
    {
        //Instructions created by ProtoGen: //Instructions created by ProtoGen:
 hasStrText = false;
 memoizedSerializedSize = -1;
           
        GameManager.GC_IssuedCurrentHeadTitlePool.Release(this);
    }
}
