/*
 * Encodes and decodes a small protobuf packet of three int fields (TimerType, TimeLefted, TextID)
 * with the Google.ProtocolBuffers coded streams. Each setter stores its value and raises a
 * matching has-flag. SerializedSize, WriteTo and IsInitialized read only those flags, so an unset
 * field is neither counted nor written. MergeFrom fills a caller-supplied instance tag by tag, and
 * ResetAndRecycle clears the flags and returns the instance to a pool on GameManager.
 */
using pb = global::Google.ProtocolBuffers;

[System.Serializable]
public class GC_ShowTimerToClient : PacketDistributed
  {
  public GC_ShowTimerToClient() { 
	}
    #region Properties  
	public const int TimerTypeFieldNumber = 1;
	private bool hasTimerType;
	private int TimerType_;
	public const int TimeLeftedFieldNumber = 2;
	private bool hasTimeLefted;
	private int TimeLefted_;
	public const int TextIDFieldNumber = 3;
	private bool hasTextID;
	private int TextID_;
	/// <summary>
	/// Cached result of SerializedSize; -1 means not yet computed, and ResetAndRecycle sets it back
	/// to -1.
	/// </summary>
	private int memoizedSerializedSize = -1;
	public bool HasTimerType {
      get { return hasTimerType; }
    }
    public int TimerType {
      get { return TimerType_; }
	  set { SetTimerType(value); }  
    }
    public void SetTimerType(int value) {
      hasTimerType = true;
      TimerType_ = value;
    }

	public bool HasTimeLefted {
      get { return hasTimeLefted; }
    }
    public int TimeLefted {
      get { return TimeLefted_; }
	  set { SetTimeLefted(value); }  
    }
    public void SetTimeLefted(int value) {
      hasTimeLefted = true;
      TimeLefted_ = value;
    }

	public bool HasTextID {
      get { return hasTextID; }
    }
    public int TextID {
      get { return TextID_; }
	  set { SetTextID(value); }  
    }
    public void SetTextID(int value) {
      hasTextID = true;
      TextID_ = value;
    }


	
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
		if (HasTimerType) {
        	// Each set int field costs a one-byte tag plus its varint. TimerType 30 gives 1 + 1 =
        	// 2 bytes, 300 gives 1 + 2 = 3, and any negative value takes 1 + 10 = 11.
        	size += pb::CodedOutputStream.ComputeInt32Size(1, TimerType);
		}
		if (HasTimeLefted) {
        	size += pb::CodedOutputStream.ComputeInt32Size(2, TimeLefted);
		}
		if (HasTextID) {
        	size += pb::CodedOutputStream.ComputeInt32Size(3, TextID);
		}
		
        memoizedSerializedSize = size;
        return size;
    }
  	
    #endregion  
  	#region 序列化接口  
  	public override void WriteTo(pb::CodedOutputStream output)  
    {  
	      int size = SerializedSize();
      		if (HasTimerType) {
      			output.WriteInt32(1, TimerType);
      		}
		if (HasTimeLefted) {
      			output.WriteInt32(2, TimeLefted);
      		}
		if (HasTextID) {
      			output.WriteInt32(3, TextID);
      		}
		
  }  
 #endregion   
  	#region 反序列化接口  
  	public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) 
  	{  
  		GC_ShowTimerToClient message = (GC_ShowTimerToClient)_base;
	      while (true)
	      {
	        // A tag is the field number shifted left three bits plus wire type 0 (varint), so 8,
	        // 16 and 24 are fields 1, 2 and 3. Tag 0 means the input is exhausted and returns the
	        // filled instance.
	        switch (input.ReadTag())
	        { 
			case 0: {
				  return message;
				  }
		case 8: {
				  	message.TimerType = input.ReadInt32();
				  break;
				  }
			case 16: {
				  	message.TimeLefted = input.ReadInt32();
				  break;
				  }
			case 24: {
				  	message.TextID = input.ReadInt32();
				  break;
				  }
	        }
	      }
    }
	#endregion  
  	public override bool IsInitialized() {  
      
		// Only TimerType is required; TimeLefted and TextID may be absent.
		if (!hasTimerType) {
      		return false;
		}
      		return true;
  	}  
  	public override void ResetAndRecycle()  
  	{  
		// Only the flags and cached size are cleared. The int fields keep their old values, which
		// SerializedSize and WriteTo ignore while the flags are false.
		hasTimerType = false;
		hasTimeLefted = false;
		hasTextID = false;
		memoizedSerializedSize = -1;
        GameManager.GC_ShowTimerToClientPool.Release(this);
  	}  
    #region Nested types  
	/// <summary>
	/// Named values 1 to 9. TimerType itself is a plain int, and nothing in this class checks a
	/// value against this enum.
	/// </summary>
	public enum eTimerType {
    	Timer_Scn = 1,
    	Timer_Scn_SHS = 2,
    	Timer_Scn_Duel = 3,
    	Timer_Scn_CSLW = 4,
    	Timer_Scn_ArenaEndScn = 5,
    	Timer_Scn_ArenaFight = 6,
    	Timer_Scn_UseText = 7,
    	Timer_Scn_LootEscort = 8,
    	Timer_Scn_PrePare = 9,
  }
    #endregion   
}
