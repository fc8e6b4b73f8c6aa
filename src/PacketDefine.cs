/// <summary>
/// Defines three protocol-buffer messages that size, write and read themselves through
/// Google.ProtocolBuffers coded streams. Each scalar field pairs a stored value with a has-flag
/// that its setter raises. SerializedSize, WriteTo and IsInitialized consult only fields whose flag
/// is set, and MergeFrom raises flags by assigning through the setters. SerializedSize caches its
/// total in memoizedSerializedSize, and only ResetAndRecycle clears that cache, so fill every field
/// before the first size query. GC_Item_Changed embeds SItemTraitPB entries as length-delimited
/// submessages, and both GC_ classes hand themselves back to a GameManager pool when reset.
/// </summary>
[System.Serializable]
public class SItemTraitPB : PacketDistributed
{
	/// <summary>
	/// Each field number is shifted left three bits and combined with the wire type to form the
	/// tag. Field 1 as a varint gives (1 &lt;&lt; 3) | 0 = 8, which MergeFrom matches in its
	/// switch.
	/// </summary>
	public const int wAtbTypeFieldNumber = 1;
	/// <summary>
	/// The value below is treated as present only while this flag is true. A stored 0 with the flag
	/// clear is never written.
	/// </summary>
	private bool hasWAtbType;
	private uint wAtbType_;

	public const int wDataFieldNumber = 2;
	private bool hasWData;
	private uint wData_;

	public const int wExtDataFieldNumber = 3;
	private bool hasWExtData;
	private uint wExtData_;

	public const int bTypeFieldNumber = 4;
	private bool hasBType;
	private uint bType_;

	public const int bTraitDescFieldNumber = 5;
	private bool hasBTraitDesc;
	private uint bTraitDesc_;

	public const int wExtData1FieldNumber = 6;
	private bool hasWExtData1;
	private uint wExtData1_;

	/// <summary>
	/// Holds -1 until SerializedSize has run, and then holds the cached byte count.
	/// </summary>
	private int memoizedSerializedSize = -1;

	public bool HasWAtbType
	{
		get { return hasWAtbType; }
	}
	public uint WAtbType
	{
		get { return wAtbType_; }
		set { SetWAtbType(value); }
	}
	/// <summary>
	/// Assigning through the WAtbType property also comes here. Any assignment, including 0, marks
	/// the field present.
	/// </summary>
	public void SetWAtbType(uint value)
	{
		hasWAtbType = true;
		wAtbType_ = value;
	}

	public bool HasWData
	{
		get { return hasWData; }
	}
	public uint WData
	{
		get { return wData_; }
		set { SetWData(value); }
	}
	public void SetWData(uint value)
	{
		hasWData = true;
		wData_ = value;
	}

	public bool HasWExtData
	{
		get { return hasWExtData; }
	}
	public uint WExtData
	{
		get { return wExtData_; }
		set { SetWExtData(value); }
	}
	public void SetWExtData(uint value)
	{
		hasWExtData = true;
		wExtData_ = value;
	}

	public bool HasBType
	{
		get { return hasBType; }
	}
	public uint BType
	{
		get { return bType_; }
		set { SetBType(value); }
	}
	public void SetBType(uint value)
	{
		hasBType = true;
		bType_ = value;
	}

	public bool HasBTraitDesc
	{
		get { return hasBTraitDesc; }
	}
	public uint BTraitDesc
	{
		get { return bTraitDesc_; }
		set { SetBTraitDesc(value); }
	}
	public void SetBTraitDesc(uint value)
	{
		hasBTraitDesc = true;
		bTraitDesc_ = value;
	}

	public bool HasWExtData1
	{
		get { return hasWExtData1; }
	}
	public uint WExtData1
	{
		get { return wExtData1_; }
		set { SetWExtData1(value); }
	}
	public void SetWExtData1(uint value)
	{
		hasWExtData1 = true;
		wExtData1_ = value;
	}

	/// <summary>
	/// Adds tag bytes plus varint value bytes for each present field. For example, WAtbType = 300
	/// costs 1 tag byte plus 2 varint bytes, because 300 needs 9 bits, for a total of 3. Later
	/// setter calls do not clear the cached result.
	/// </summary>
	public override int SerializedSize()
	{
		int num = memoizedSerializedSize;
		if (num != -1)
		{
			return num;
		}
		num = 0;
		if (HasWAtbType)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, WAtbType);
		}
		if (HasWData)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, WData);
		}
		if (HasWExtData)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, WExtData);
		}
		if (HasBType)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(4, BType);
		}
		if (HasBTraitDesc)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(5, BTraitDesc);
		}
		if (HasWExtData1)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(6, WExtData1);
		}
		memoizedSerializedSize = num;
		return num;
	}

	/// <summary>
	/// Writes fields in ascending field-number order, the same set that SerializedSize counted. A
	/// containing message depends on that match when it writes this message's length prefix ahead
	/// of its body.
	/// </summary>
	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
	{
		int num = SerializedSize();
		if (HasWAtbType)
		{
			output.WriteUInt32(1, WAtbType);
		}
		if (HasWData)
		{
			output.WriteUInt32(2, WData);
		}
		if (HasWExtData)
		{
			output.WriteUInt32(3, WExtData);
		}
		if (HasBType)
		{
			output.WriteUInt32(4, BType);
		}
		if (HasBTraitDesc)
		{
			output.WriteUInt32(5, BTraitDesc);
		}
		if (HasWExtData1)
		{
			output.WriteUInt32(6, WExtData1);
		}
	}

	/// <summary>
	/// Fills _base, not a fresh instance, and returns it, so the cast throws if _base is another
	/// packet type. Reading stops when ReadTag returns 0 at the end of input. A field that appears
	/// twice keeps the last value read.
	/// </summary>
	public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
	{
		SItemTraitPB builder = (SItemTraitPB)_base;
		uint num;
		while ((num = input.ReadTag()) != 0)
		{
			switch (num)
			{
				default:
					break;
				case 8:
					{
						// Tag 8 is field 1 with varint wire type 0. Tags 16 through 48 below
						// follow the same rule for fields 2 through 6.
						builder.WAtbType = input.ReadUInt32();
						break;
					}
				case 16:
					{
						builder.WData = input.ReadUInt32();
						break;
					}
				case 24:
					{
						builder.WExtData = input.ReadUInt32();
						break;
					}
				case 32:
					{
						builder.BType = input.ReadUInt32();
						break;
					}
				case 40:
					{
						builder.BTraitDesc = input.ReadUInt32();
						break;
					}
				case 48:
					{
						builder.WExtData1 = input.ReadUInt32();
						break;
					}
			}
		}

		return builder;
	}

	/// <summary>
	/// WAtbType is the only required field. A trait lacking it makes GC_Item_Changed.IsInitialized
	/// fail as well.
	/// </summary>
	public override bool IsInitialized()
	{
		if (!hasWAtbType)
			return false;
		return true;
	}

	/// <summary>
	/// Clears presence flags and the size cache but leaves the stored values in place, so getters
	/// keep returning old numbers until the fields are set again. Unlike the two GC_ classes, this
	/// one does not release itself to a pool.
	/// </summary>
	public override void ResetAndRecycle()
	{
		hasWAtbType = false;
		hasWData = false;
		hasWExtData = false;
		hasBType = false;
		hasBTraitDesc = false;
		hasWExtData1 = false;
		memoizedSerializedSize = -1;
	}
}

/// <summary>
/// Message with two required fields (WID and NChangeDesc), eighteen optional uint fields, a
/// repeated uint list (field 13) and a repeated SItemTraitPB list (field 14). Fields 16 to 20 have
/// tags of 128 or more, so each of their tags takes two bytes.
/// </summary>
[System.Serializable]
public class GC_Item_Changed : PacketDistributed
{
	public const int wIDFieldNumber = 1;
	private bool hasWID;
	private uint wID_;

	public const int nChangeDescFieldNumber = 2;
	private bool hasNChangeDesc;
	private uint nChangeDesc_;

	public const int wNewPosFieldNumber = 3;
	private bool hasWNewPos;
	private uint wNewPos_;

	public const int uNewStatusFieldNumber = 4;
	private bool hasUNewStatus;
	private uint uNewStatus_;

	public const int bNewNumFieldNumber = 5;
	private bool hasBNewNum;
	private uint bNewNum_;

	public const int bNewFlagNumFieldNumber = 6;
	private bool hasBNewFlagNum;
	private uint bNewFlagNum_;

	public const int bNewTraitNumFieldNumber = 7;
	private bool hasBNewTraitNum;
	private uint bNewTraitNum_;

	public const int wNewTypeFieldNumber = 8;
	private bool hasWNewType;
	private uint wNewType_;

	public const int wNewNeedLevelFieldNumber = 9;
	private bool hasWNewNeedLevel;
	private uint wNewNeedLevel_;

	public const int uNewRefineExpFieldNumber = 10;
	private bool hasUNewRefineExp;
	private uint uNewRefineExp_;

	public const int wNewRefineLevelFieldNumber = 11;
	private bool hasWNewRefineLevel;
	private uint wNewRefineLevel_;

	public const int wNewReinforceLevelFieldNumber = 12;
	private bool hasWNewReinforceLevel;
	private uint wNewReinforceLevel_;

	/// <summary>
	/// Repeated uints are stored unpacked, with one tag per element on the wire. No has-flag is
	/// used, and an empty list simply writes nothing.
	/// </summary>
	private Google.ProtocolBuffers.Collections.PopsicleList<uint> bNewFlags_ = new Google.ProtocolBuffers.Collections.PopsicleList<uint>();
	public const int bNewFlagsFieldNumber = 13;

	/// <summary>
	/// Holds nested trait messages by reference. ResetAndRecycle resets each entry before clearing
	/// the list.
	/// </summary>
	private Google.ProtocolBuffers.Collections.PopsicleList<SItemTraitPB> aNewTrait_ = new Google.ProtocolBuffers.Collections.PopsicleList<SItemTraitPB>();
	public const int aNewTraitFieldNumber = 14;

	public const int uNewModelIDFieldNumber = 15;
	private bool hasUNewModelID;
	private uint uNewModelID_;

	public const int uCombatStrengthFieldNumber = 16;
	private bool hasUCombatStrength;
	private uint uCombatStrength_;

	public const int bNewBindTypeFieldNumber = 17;
	private bool hasBNewBindType;
	private uint bNewBindType_;

	public const int uLongHunFieldNumber = 18;
	private bool hasULongHun;
	private uint uLongHun_;

	public const int uSuitIDFieldNumber = 19;
	private bool hasUSuitID;
	private uint uSuitID_;

	public const int wNewAdvancedLevelFieldNumber = 20;
	private bool hasWNewAdvancedLevel;
	private uint wNewAdvancedLevel_;

	/// <summary>
	/// Holds -1 until SerializedSize fills it, and only ResetAndRecycle sets it back to -1.
	/// </summary>
	private int memoizedSerializedSize = -1;

	public bool HasWID
	{
		get { return hasWID; }
	}
	public uint WID
	{
		get { return wID_; }
		set { SetWID(value); }
	}
	public void SetWID(uint value)
	{
		hasWID = true;
		wID_ = value;
	}

	public bool HasNChangeDesc
	{
		get { return hasNChangeDesc; }
	}
	public uint NChangeDesc
	{
		get { return nChangeDesc_; }
		set { SetNChangeDesc(value); }
	}
	public void SetNChangeDesc(uint value)
	{
		hasNChangeDesc = true;
		nChangeDesc_ = value;
	}

	public bool HasWNewPos
	{
		get { return hasWNewPos; }
	}

	public uint WNewPos
	{
		get { return wNewPos_; }
		set { SetWNewPos(value); }
	}
	public void SetWNewPos(uint value)
	{
		hasWNewPos = true;
		wNewPos_ = value;
	}

	public bool HasUNewStatus
	{
		get { return hasUNewStatus; }
	}

	public uint UNewStatus
	{
		get { return uNewStatus_; }
		set { SetUNewStatus(value); }
	}
	public void SetUNewStatus(uint value)
	{
		hasUNewStatus = true;
		uNewStatus_ = value;
	}

	public bool HasBNewNum
	{
		get { return hasBNewNum; }
	}
	public uint BNewNum
	{
		get { return bNewNum_; }
		set { SetBNewNum(value); }
	}
	public void SetBNewNum(uint value)
	{
		hasBNewNum = true;
		bNewNum_ = value;
	}

	public bool HasBNewFlagNum
	{
		get { return hasBNewFlagNum; }
	}
	public uint BNewFlagNum
	{
		get { return bNewFlagNum_; }
		set { SetBNewFlagNum(value); }
	}
	public void SetBNewFlagNum(uint value)
	{
		hasBNewFlagNum = true;
		bNewFlagNum_ = value;
	}

	public bool HasBNewTraitNum
	{
		get { return hasBNewTraitNum; }
	}
	public uint BNewTraitNum
	{
		get { return bNewTraitNum_; }
		set { SetBNewTraitNum(value); }
	}
	public void SetBNewTraitNum(uint value)
	{
		hasBNewTraitNum = true;
		bNewTraitNum_ = value;
	}

	public bool HasWNewType
	{
		get { return hasWNewType; }
	}
	public uint WNewType
	{
		get { return wNewType_; }
		set { SetWNewType(value); }
	}
	public void SetWNewType(uint value)
	{
		hasWNewType = true;
		wNewType_ = value;
	}

	public bool HasWNewNeedLevel
	{
		get { return hasWNewNeedLevel; }
	}
	public uint WNewNeedLevel
	{
		get { return wNewNeedLevel_; }
		set { SetWNewNeedLevel(value); }
	}
	public void SetWNewNeedLevel(uint value)
	{
		hasWNewNeedLevel = true;
		wNewNeedLevel_ = value;
	}

	public bool HasUNewRefineExp
	{
		get { return hasUNewRefineExp; }
	}
	public uint UNewRefineExp
	{
		get { return uNewRefineExp_; }
		set { SetUNewRefineExp(value); }
	}
	public void SetUNewRefineExp(uint value)
	{
		hasUNewRefineExp = true;
		uNewRefineExp_ = value;
	}

	public bool HasWNewRefineLevel
	{
		get { return hasWNewRefineLevel; }
	}
	public uint WNewRefineLevel
	{
		get { return wNewRefineLevel_; }
		set { SetWNewRefineLevel(value); }
	}
	public void SetWNewRefineLevel(uint value)
	{
		hasWNewRefineLevel = true;
		wNewRefineLevel_ = value;
	}

	public bool HasWNewReinforceLevel
	{
		get { return hasWNewReinforceLevel; }
	}
	public uint WNewReinforceLevel
	{
		get { return wNewReinforceLevel_; }
		set { SetWNewReinforceLevel(value); }
	}
	public void SetWNewReinforceLevel(uint value)
	{
		hasWNewReinforceLevel = true;
		wNewReinforceLevel_ = value;
	}

	/// <summary>
	/// Returns the live list, so edits made through it change what WriteTo emits. Like the setters,
	/// those edits do not clear an already cached size.
	/// </summary>
	public System.Collections.Generic.IList<uint> bNewFlagsList
	{
		get { return bNewFlags_; }
	}
	public int bNewFlagsCount
	{
		get { return bNewFlags_.Count; }
	}
	public uint GetBNewFlags(int index)
	{
		return bNewFlags_[index];
	}
	/// <summary>
	/// Appends one element. Order is kept on the wire and restored in the same order by MergeFrom.
	/// </summary>
	public void AddBNewFlags(uint value)
	{
		bNewFlags_.Add(value);
	}

	public System.Collections.Generic.IList<SItemTraitPB> aNewTraitList
	{
		get { return aNewTrait_; }
	}
	public int aNewTraitCount
	{
		get { return aNewTrait_.Count; }
	}
	public SItemTraitPB GetANewTrait(int index)
	{
		return aNewTrait_[index];
	}
	/// <summary>
	/// Stores the given instance itself rather than a copy, so later changes to it show up in this
	/// message. It is also reset when this message is recycled.
	/// </summary>
	public void AddANewTrait(SItemTraitPB value)
	{
		aNewTrait_.Add(value);
	}

	public bool HasUNewModelID
	{
		get { return hasUNewModelID; }
	}
	public uint UNewModelID
	{
		get { return uNewModelID_; }
		set { SetUNewModelID(value); }
	}
	public void SetUNewModelID(uint value)
	{
		hasUNewModelID = true;
		uNewModelID_ = value;
	}

	public bool HasUCombatStrength
	{
		get { return hasUCombatStrength; }
	}
	public uint UCombatStrength
	{
		get { return uCombatStrength_; }
		set { SetUCombatStrength(value); }
	}
	public void SetUCombatStrength(uint value)
	{
		hasUCombatStrength = true;
		uCombatStrength_ = value;
	}

	public bool HasBNewBindType
	{
		get { return hasBNewBindType; }
	}
	public uint BNewBindType
	{
		get { return bNewBindType_; }
		set { SetBNewBindType(value); }
	}
	public void SetBNewBindType(uint value)
	{
		hasBNewBindType = true;
		bNewBindType_ = value;
	}

	public bool HasULongHun
	{
		get { return hasULongHun; }
	}
	public uint ULongHun
	{
		get { return uLongHun_; }
		set { SetULongHun(value); }
	}
	public void SetULongHun(uint value)
	{
		hasULongHun = true;
		uLongHun_ = value;
	}

	public bool HasUSuitID
	{
		get { return hasUSuitID; }
	}
	public uint USuitID
	{
		get { return uSuitID_; }
		set { SetUSuitID(value); }
	}
	public void SetUSuitID(uint value)
	{
		hasUSuitID = true;
		uSuitID_ = value;
	}

	public bool HasWNewAdvancedLevel
	{
		get { return hasWNewAdvancedLevel; }
	}
	public uint WNewAdvancedLevel
	{
		get { return wNewAdvancedLevel_; }
		set { SetWNewAdvancedLevel(value); }
	}
	public void SetWNewAdvancedLevel(uint value)
	{
		hasWNewAdvancedLevel = true;
		wNewAdvancedLevel_ = value;
	}

	/// <summary>
	/// Same pattern as in SItemTraitPB, extended with two lists. Calling it also fills the size
	/// cache of every trait in aNewTraitList.
	/// </summary>
	public override int SerializedSize()
	{
		int num = memoizedSerializedSize;
		if (num != -1)
		{
			return num;
		}
		num = 0;
		if (HasWID)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, WID);
		}
		if (HasNChangeDesc)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, NChangeDesc);
		}
		if (HasWNewPos)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(3, WNewPos);
		}
		if (HasUNewStatus)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(4, UNewStatus);
		}
		if (HasBNewNum)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(5, BNewNum);
		}
		if (HasBNewFlagNum)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(6, BNewFlagNum);
		}
		if (HasBNewTraitNum)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(7, BNewTraitNum);
		}
		if (HasWNewType)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(8, WNewType);
		}
		if (HasWNewNeedLevel)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(9, WNewNeedLevel);
		}
		if (HasUNewRefineExp)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(uNewRefineExpFieldNumber, UNewRefineExp);
		}
		if (HasWNewRefineLevel)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(wNewRefineLevelFieldNumber, WNewRefineLevel);
		}
		if (HasWNewReinforceLevel)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(wNewReinforceLevelFieldNumber, WNewReinforceLevel);
		}
		{
			// Sums the varint sizes of the flag values without tags, then adds one tag byte per
			// element, since tag 104 for field 13 fits in one byte. For flags [1, 200] that is 1 +
			// 2 data bytes plus 2 tag bytes, giving 5.
			int dataSize = 0;
			for (int i = 0; i < bNewFlagsList.Count; i++)
			{
				dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32SizeNoTag(bNewFlagsList[i]);
			}
			num += dataSize;
			num += 1 * bNewFlags_.Count;
		}
		// Each trait costs its tag (114, one byte), a varint length prefix and its body. A trait
		// holding only WAtbType = 5 has a 2-byte body, so it adds 1 + 1 + 2 = 4.
		for (int i = 0; i < aNewTraitList.Count; i++)
		{
			int tempMsgSize = aNewTraitList[i].SerializedSize();
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(aNewTraitFieldNumber) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)tempMsgSize) + tempMsgSize;
		}
		// From field 16 on, tags are 128 or more and take two bytes. ComputeUInt32Size counts
		// that, so no special case is needed here.
		if (HasUNewModelID)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(uNewModelIDFieldNumber, UNewModelID);
		}
		if (HasUCombatStrength)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(uCombatStrengthFieldNumber, UCombatStrength);
		}
		if (HasBNewBindType)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(bNewBindTypeFieldNumber, BNewBindType);
		}
		if (HasULongHun)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(uLongHunFieldNumber, ULongHun);
		}
		if (HasUSuitID)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(uSuitIDFieldNumber, USuitID);
		}
		if (HasWNewAdvancedLevel)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(wNewAdvancedLevelFieldNumber, WNewAdvancedLevel);
		}
		memoizedSerializedSize = num;
		return num;
	}

	/// <summary>
	/// Emits fields in the same order and under the same has-checks as SerializedSize. Its length
	/// prefixes for traits must agree with the bytes each trait later writes.
	/// </summary>
	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
	{
		int num = SerializedSize();
		if (HasWID)
		{
			output.WriteUInt32(1, WID);
		}
		if (HasNChangeDesc)
		{
			output.WriteUInt32(2, NChangeDesc);
		}
		if (HasWNewPos)
		{
			output.WriteUInt32(3, WNewPos);
		}
		if (HasUNewStatus)
		{
			output.WriteUInt32(4, UNewStatus);
		}
		if (HasBNewNum)
		{
			output.WriteUInt32(5, BNewNum);
		}
		if (HasBNewFlagNum)
		{
			output.WriteUInt32(6, BNewFlagNum);
		}
		if (HasBNewTraitNum)
		{
			output.WriteUInt32(7, BNewTraitNum);
		}
		if (HasWNewType)
		{
			output.WriteUInt32(8, WNewType);
		}
		if (HasWNewNeedLevel)
		{
			output.WriteUInt32(9, WNewNeedLevel);
		}
		if (HasUNewRefineExp)
		{
			output.WriteUInt32(uNewRefineExpFieldNumber, UNewRefineExp);
		}
		if (HasWNewRefineLevel)
		{
			output.WriteUInt32(wNewRefineLevelFieldNumber, WNewRefineLevel);
		}
		if (HasWNewReinforceLevel)
		{
			output.WriteUInt32(wNewReinforceLevelFieldNumber, WNewReinforceLevel);
		}
		// Each element gets its own field-13 tag in unpacked form, which matches the one tag byte
		// per element counted in SerializedSize.
		if (bNewFlags_.Count > 0)
		{
			for (int i = 0; i < bNewFlags_.Count; ++i)
			{
				output.WriteUInt32(bNewFlagsFieldNumber, bNewFlags_[i]);
			}
		}
		for (int i = 0; i < aNewTraitList.Count; i++)
		{
			// Writes tag, then length, then body. The length comes from the trait's cached
			// SerializedSize, so a trait changed after its first size query would write a prefix
			// that does not match its body.
			output.WriteTag(aNewTraitFieldNumber, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint)aNewTraitList[i].SerializedSize());
			aNewTraitList[i].WriteTo(output);
		}
		if (HasUNewModelID)
		{
			output.WriteUInt32(uNewModelIDFieldNumber, UNewModelID);
		}
		if (HasUCombatStrength)
		{
			output.WriteUInt32(uCombatStrengthFieldNumber, UCombatStrength);
		}
		if (HasBNewBindType)
		{
			output.WriteUInt32(bNewBindTypeFieldNumber, BNewBindType);
		}
		if (HasULongHun)
		{
			output.WriteUInt32(uLongHunFieldNumber, ULongHun);
		}
		if (HasUSuitID)
		{
			output.WriteUInt32(uSuitIDFieldNumber, USuitID);
		}
		if (HasWNewAdvancedLevel)
		{
			output.WriteUInt32(wNewAdvancedLevelFieldNumber, WNewAdvancedLevel);
		}
	}

	/// <summary>
	/// Fills _base and returns it, and the cast throws for any other packet type. Scalars keep the
	/// last value read, while list fields append on every occurrence, so merging into an instance
	/// that was not reset extends its lists.
	/// </summary>
	public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
	{
		GC_Item_Changed builder = (GC_Item_Changed)_base;
		uint num;
		while ((num = input.ReadTag()) != 0)
		{
			switch (num)
			{
				default:
					break;
				case 8:
					{
						builder.WID = input.ReadUInt32();
						break;
					}
				case 16:
					{
						builder.NChangeDesc = input.ReadUInt32();
						break;
					}
				case 24:
					{
						builder.WNewPos = input.ReadUInt32();
						break;
					}
				case 32:
					{
						builder.UNewStatus = input.ReadUInt32();
						break;
					}
				case 40:
					{
						builder.BNewNum = input.ReadUInt32();
						break;
					}
				case 48:
					{
						builder.BNewFlagNum = input.ReadUInt32();
						break;
					}
				case 56:
					{
						builder.BNewTraitNum = input.ReadUInt32();
						break;
					}
				case 64:
					{
						builder.WNewType = input.ReadUInt32();
						break;
					}
				case 72:
					{
						builder.WNewNeedLevel = input.ReadUInt32();
						break;
					}
				case 80:
					{
						builder.UNewRefineExp = input.ReadUInt32();
						break;
					}
				case 88:
					{
						builder.WNewRefineLevel = input.ReadUInt32();
						break;
					}
				case 96:
					{
						builder.WNewReinforceLevel = input.ReadUInt32();
						break;
					}
				case 104:
					{
						// Tag 104 is (13 << 3) | 0, so flags are read only in unpacked form, one
						// value per tag.
						builder.AddBNewFlags(input.ReadUInt32());
						break;
					}
				// Tag 114 is (14 << 3) | 2, the length-delimited wire type used for nested
				// messages.
				case 114:
					{
						// Each trait read here is a newly allocated instance, handed to
						// input.ReadMessage to be filled and then appended in arrival order.
						SItemTraitPB sub = new SItemTraitPB();
						input.ReadMessage(sub);
						builder.AddANewTrait(sub);
						break;
					}
				case 120:
					{
						builder.UNewModelID = input.ReadUInt32();
						break;
					}
				// Tag 128 is (16 << 3) | 0. Like the tags up to 160 below, it arrives from the
				// stream as a two-byte varint.
				case 128:
					{
						builder.UCombatStrength = input.ReadUInt32();
						break;
					}
				case 136:
					{
						builder.BNewBindType = input.ReadUInt32();
						break;
					}
				case 144:
					{
						builder.ULongHun = input.ReadUInt32();
						break;
					}
				case 152:
					{
						builder.USuitID = input.ReadUInt32();
						break;
					}
				case 160:
					{
						builder.WNewAdvancedLevel = input.ReadUInt32();
						break;
					}
			}
		}

		return builder;
	}

	/// <summary>
	/// Requires WID and NChangeDesc, and requires every trait to pass its own check, which needs
	/// WAtbType. An empty trait list passes, and optional scalars and flags are not checked.
	/// </summary>
	public override bool IsInitialized()
	{
		if (!hasWID)
			return false;
		if (!hasNChangeDesc)
			return false;
		foreach (SItemTraitPB element in aNewTraitList)
		{
			if (!element.IsInitialized())
				return false;
		}
		return true;
	}

	/// <summary>
	/// Clears presence flags, empties both lists and drops the size cache, then hands this instance
	/// to its pool. The instance must not be used by the caller after this returns.
	/// </summary>
	public override void ResetAndRecycle()
	{

		hasWID = false;
		hasNChangeDesc = false;
		hasWNewPos = false;
		hasUNewStatus = false;
		hasBNewNum = false;
		hasBNewFlagNum = false;
		hasBNewTraitNum = false;
		hasWNewType = false;
		hasWNewNeedLevel = false;
		hasUNewRefineExp = false;
		hasWNewRefineLevel = false;
		hasWNewReinforceLevel = false;
		bNewFlags_.Clear();
		// Traits are reset before the list is cleared because the list is the only reference to
		// them held here. Null entries are skipped.
		for (int i = 0; i < aNewTraitList.Count; i++)
		{
			if (aNewTraitList[i] != null)
			{
				aNewTraitList[i].ResetAndRecycle();
			}
		}
		aNewTrait_.Clear();
		hasUNewModelID = false;
		hasUCombatStrength = false;
		hasBNewBindType = false;
		hasULongHun = false;
		hasUSuitID = false;
		hasWNewAdvancedLevel = false;
		memoizedSerializedSize = -1;
		// Release comes last so that the pool never holds an instance that still carries old flags
		// or list contents.
		GameManager.GC_Item_ChangedPool.Release(this);
	}
}

/// <summary>
/// Two-field message in which both WID and NTongBuildingStatus are required. It follows the same
/// size, write, merge and reset pattern as the classes above.
/// </summary>
[System.Serializable]
public class GC_TongBuildingStatus_Changed : PacketDistributed
{
	public const int wIDFieldNumber = 1;
	private bool hasWID;
	private uint wID_;

	public const int nTongBuildingStatusFieldNumber = 2;
	private bool hasNTongBuildingStatus;
	private uint nTongBuildingStatus_;

	private int memoizedSerializedSize = -1;

	public bool HasWID
	{
		get { return hasWID; }
	}
	public uint WID
	{
		get { return wID_; }
		set { SetWID(value); }
	}
	public void SetWID(uint value)
	{
		hasWID = true;
		wID_ = value;
	}

	public bool HasNTongBuildingStatus
	{
		get { return hasNTongBuildingStatus; }
	}
	public uint NTongBuildingStatus
	{
		get { return nTongBuildingStatus_; }
		set { SetNTongBuildingStatus(value); }
	}
	public void SetNTongBuildingStatus(uint value)
	{
		hasNTongBuildingStatus = true;
		nTongBuildingStatus_ = value;
	}

	/// <summary>
	/// Each field costs a one-byte tag plus a 1 to 5 byte varint. Both fields at uint.MaxValue give
	/// the largest size, 2 × (1 + 5) = 12.
	/// </summary>
	public override int SerializedSize()
	{
		int num = memoizedSerializedSize;
		if (num != -1)
		{
			return num;
		}
		num = 0;
		if (HasWID)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(1, WID);
		}
		if (HasNTongBuildingStatus)
		{
			num += Google.ProtocolBuffers.CodedOutputStream.ComputeUInt32Size(2, NTongBuildingStatus);
		}
		memoizedSerializedSize = num;
		return num;
	}

	/// <summary>
	/// Writes only the flagged fields, in field-number order, matching what SerializedSize counted.
	/// </summary>
	public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
	{
		int num = SerializedSize();
		if (HasWID)
		{
			output.WriteUInt32(1, WID);
		}
		if (HasNTongBuildingStatus)
		{
			output.WriteUInt32(2, NTongBuildingStatus);
		}
	}

	/// <summary>
	/// Tag 8 carries WID and tag 16 carries NTongBuildingStatus. Both are read as varints into
	/// _base, which is returned.
	/// </summary>
	public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
	{
		GC_TongBuildingStatus_Changed builder = (GC_TongBuildingStatus_Changed)_base;
		uint num;
		while ((num = input.ReadTag()) != 0)
		{
			switch (num)
			{
				default:
					break;
				case 8:
					{
						builder.WID = input.ReadUInt32();
						break;
					}
				case 16:
					{
						builder.NTongBuildingStatus = input.ReadUInt32();
						break;
					}
			}
		}

		return builder;
	}

	/// <summary>
	/// Returns false unless both fields have been set or read.
	/// </summary>
	public override bool IsInitialized()
	{
		if (!hasWID)
			return false;
		if (!hasNTongBuildingStatus)
			return false;
		return true;
	}

	/// <summary>
	/// Clears both flags and the size cache before releasing to the pool, so a reused instance
	/// starts empty. The values themselves remain in the backing fields.
	/// </summary>
	public override void ResetAndRecycle()
	{

		hasWID = false;
		hasNTongBuildingStatus = false;
		memoizedSerializedSize = -1;
		GameManager.GC_TongBuildingStatus_ChangedPool.Release(this);
	}
}
