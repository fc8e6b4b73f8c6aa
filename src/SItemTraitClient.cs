/*
 * Holds one item trait on the client: an attribute type, three data values, a trait type and a
 * byte of description flags. IsHaveDesc tests one flag. CompareTo orders traits by Type and then
 * by AtbType, so sorting a list groups the traits by type.
 */
using System;

public class SItemTraitClient : IComparable<SItemTraitClient>
{
	private ushort wAtbType;

	private uint wData;

	private uint wExtData;

	private uint wExtData1;

	private byte bType;

	/// <summary>
	/// Bit flags, read by IsHaveDesc.
	/// </summary>
	private byte bTraitDesc;

	public ushort AtbType
	{
		get
		{
			return this.wAtbType;
		}
		set
		{
			this.wAtbType = value;
		}
	}

	public uint Data
	{
		get
		{
			return this.wData;
		}
		set
		{
			this.wData = value;
		}
	}

	public uint ExtData
	{
		get
		{
			return this.wExtData;
		}
		set
		{
			this.wExtData = value;
		}
	}

	public uint ExtData1
	{
		get
		{
			return this.wExtData1;
		}
		set
		{
			this.wExtData1 = value;
		}
	}

	public byte Type
	{
		get
		{
			return this.bType;
		}
		set
		{
			this.bType = value;
		}
	}

	public byte TraitDesc
	{
		get
		{
			return this.bTraitDesc;
		}
		set
		{
			this.bTraitDesc = value;
		}
	}

	public SItemTraitClient()
	{
		this.wAtbType = 0;
		this.wData = 0u;
		this.wExtData = 0u;
		this.bType = 0;
		this.bTraitDesc = 0;
	}

	/// <summary>
	/// True when any bit of the flag is also set in bTraitDesc; e.g. descriptions 0x05 and flag
	/// 0x04 give 0x04, so the result is true.
	/// </summary>
	public bool IsHaveDesc(GlobalDefine.ItemTraitDesc traitDesc)
	{
		byte b = (byte)traitDesc;
		return (this.bTraitDesc & b) != 0;
	}

	/// <summary>
	/// Throws on null; two traits with equal Type and AtbType compare as 0 whatever their data
	/// values.
	/// </summary>
	public int CompareTo(SItemTraitClient other)
	{
		if (other == null)
		{
			throw new ArgumentNullException("param exception");
		}
		if (this.Type == other.Type)
		{
			if (this.AtbType < other.AtbType)
			{
				return -1;
			}
			if (this.AtbType > other.AtbType)
			{
				return 1;
			}
			return 0;
		}
		else
		{
			if (this.Type < other.Type)
			{
				return -1;
			}
			return 1;
		}
	}
}
