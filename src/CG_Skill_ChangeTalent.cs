/*
 * Encodes and decodes a two-field packet carrying the int32 values NSkillID (field 1) and NTalent
 * (field 2) in protocol buffer wire format. Setters raise has-flags that SerializedSize, WriteTo
 * and IsInitialized read. MergeFrom fills the fields through those setters until it reads tag 0.
 * ResetAndRecycle clears the flags and the size cache before releasing the instance to its
 * GameManager pool.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.FieldAccess;

[Serializable]
public class CG_Skill_ChangeTalent : PacketDistributed {
  #region Constructors
  public CG_Skill_ChangeTalent() {}
  #endregion
	
  #region Fields
				
  #region NSkillID

  public const int nSkillIDFieldNumber = 1;
  private bool hasNSkillID;
  private int nSkillID_;
  public bool HasNSkillID {
    get { return hasNSkillID; }
  }
  public int NSkillID {
    get { return nSkillID_; }
    set { SetNSkillID (value); }
  }
				
  public void SetNSkillID (int value) {
    hasNSkillID = true;
    nSkillID_ = value;
  }
  #endregion
				
			
								
  #region NTalent

  public const int nTalentFieldNumber = 2;
  private bool hasNTalent;
  private int nTalent_;
  public bool HasNTalent {
    get { return hasNTalent; }
  }
  public int NTalent {
    get { return nTalent_; }
    set { SetNTalent (value); }
  }
				
  public void SetNTalent (int value) {
    hasNTalent = true;
    nTalent_ = value;
  }
  #endregion
				
			
								
	#endregion
  private int memoizedSerializedSize = -1;
  public override int SerializedSize () {
    int size = memoizedSerializedSize;
    if (size != -1) return size;

    size = 0;
    if (HasNSkillID) {
      // With small values each field costs one tag byte plus one varint byte: NSkillID = 20 and
      // NTalent = 3 give (1 + 1) + (1 + 1) = 4 bytes.
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, NSkillID);
    }
    if (HasNTalent) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, NTalent);
    }
    memoizedSerializedSize = size;
    return size;
  }
  public override void WriteTo (CodedOutputStream output) {
    int size = SerializedSize ();
    if (HasNSkillID) {
      output.WriteInt32 (1, NSkillID);
    }
    if (HasNTalent) {
      output.WriteInt32 (2, NTalent);
    }
  }

  public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base) {
    CG_Skill_ChangeTalent	_this = (CG_Skill_ChangeTalent)	_base;
    while (true) {
      uint tag = input.ReadTag ();
			
      switch (tag) {
        case 0:
          {
            return _this;
          }
        default: {
            break;
          }
        case 8: {
            _this.NSkillID = input.ReadInt32 ();
            break;
          }
        // 16 = (2 << 3) | 0, the varint tag for NTalent; 8 above is the tag for NSkillID.
        case 16: {
            _this.NTalent = input.ReadInt32 ();
            break;
          }
      }
    }
  }

	public override bool IsInitialized ()
	{
		// Both fields are required: a packet missing either one reports false, even though WriteTo
		// would still write the other.
		if (!hasNSkillID)
			return false;
		if (!hasNTalent)
			return false;
		return true;
	}

	public override void ResetAndRecycle ()
	{		
		hasNSkillID = false;
		hasNTalent = false;
		memoizedSerializedSize = -1;
		GameManager.CG_Skill_ChangeTalentPool.Release(this);
	}
}
