/*
 * Carries four repeated lists of TongLeagueVersusData sub-messages as fields 1 to 4, each element
 * encoded as a length-delimited nested message. SerializedSize and WriteTo walk the lists in field
 * order and ask each element for its own size, so the length prefix written before an element
 * matches the bytes that element's WriteTo emits. MergeFrom appends a newly built element to the
 * list the tag selects. IsInitialized holds only when every element in every list is complete.
 * ResetAndRecycle resets each element, empties the lists and returns this packet to GameManager's
 * pool.
 */
using UnityEngine;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

using System;
using System.Collections.Generic;

[Serializable]
public class GC_TongLeagueAllVersusData_Result : PacketDistributed
{
	public GC_TongLeagueAllVersusData_Result() {}

	public const int selfLeagueDataListFieldNumber = 1;
	/// <summary>
	/// Field 1 list. Its elements are reset along with this packet by ResetAndRecycle.
	/// </summary>
	private PopsicleList<TongLeagueVersusData> selfLeagueDataList_ = new PopsicleList<TongLeagueVersusData>();
	public  System.Collections.Generic.IList<TongLeagueVersusData> selfLeagueDataListList
	{
		// Returns the live list itself, not a copy, so callers who add through it change what is
		// sized and written.
		get { return selfLeagueDataList_; }
	}
	public  int selfLeagueDataListCount
	{
		get { return selfLeagueDataList_.Count; }
	}
	public  TongLeagueVersusData GetSelfLeagueDataList (int index)
	{
		return selfLeagueDataList_ [index];
	}
	public void AddSelfLeagueDataList (TongLeagueVersusData value) 
	{
		selfLeagueDataList_.Add(value);
	}

	public const int jiaLeagueDataListFieldNumber = 2;
	private PopsicleList<TongLeagueVersusData> jiaLeagueDataList_ = new PopsicleList<TongLeagueVersusData>();
	public  System.Collections.Generic.IList<TongLeagueVersusData> jiaLeagueDataListList
	{
		get { return jiaLeagueDataList_; }
	}
	public  int jiaLeagueDataListCount
	{
		get { return jiaLeagueDataList_.Count; }
	}
	public  TongLeagueVersusData GetJiaLeagueDataList (int index)
	{
		return jiaLeagueDataList_ [index];
	}
	public void AddJiaLeagueDataList (TongLeagueVersusData value) 
	{
		jiaLeagueDataList_.Add(value);
	}

	public const int yiLeagueDataListFieldNumber = 3;
	private PopsicleList<TongLeagueVersusData> yiLeagueDataList_ = new PopsicleList<TongLeagueVersusData>();
	public  System.Collections.Generic.IList<TongLeagueVersusData> yiLeagueDataListList
	{
		get { return yiLeagueDataList_; }
	}
	public  int yiLeagueDataListCount
	{
		get { return yiLeagueDataList_.Count; }
	}
	public  TongLeagueVersusData GetYiLeagueDataList (int index)
	{
		return yiLeagueDataList_ [index];
	}
	public void AddYiLeagueDataList (TongLeagueVersusData value) 
	{
		yiLeagueDataList_.Add(value);
	}

	public const int bingLeagueDataListFieldNumber = 4;
	private PopsicleList<TongLeagueVersusData> bingLeagueDataList_ = new PopsicleList<TongLeagueVersusData>();
	public  System.Collections.Generic.IList<TongLeagueVersusData> bingLeagueDataListList
	{
		get { return bingLeagueDataList_; }
	}
	public  int bingLeagueDataListCount
	{
		get { return bingLeagueDataList_.Count; }
	}
	public  TongLeagueVersusData GetBingLeagueDataList (int index)
	{
		return bingLeagueDataList_ [index];
	}
	public void AddBingLeagueDataList (TongLeagueVersusData value) 
	{
		bingLeagueDataList_.Add(value);
	}

	/// <summary>
	/// -1 marks a size that has not been computed. The cached total is built from each child's own
	/// cached size.
	/// </summary>
	private int memoizedSerializedSize = -1;
	public override int SerializedSize() 
	{
		int size = memoizedSerializedSize;
		if (size != -1) { return size; }
		
		size = 0;
		foreach (TongLeagueVersusData element in selfLeagueDataListList)
		{
			int messageSize = element.SerializedSize();
			// Each element costs its tag byte, a varint holding its length, and its body. A
			// 40-byte element adds 1 + 1 + 40 = 42, and a 200-byte one adds 1 + 2 + 200 = 203.
			size += CodedOutputStream.ComputeTagSize(1) + CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
		}
		foreach (TongLeagueVersusData element in jiaLeagueDataListList)
		{
			int messageSize = element.SerializedSize();
			size += CodedOutputStream.ComputeTagSize(2) + CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
		}
		foreach (TongLeagueVersusData element in yiLeagueDataListList)
		{
			int messageSize = element.SerializedSize();
			size += CodedOutputStream.ComputeTagSize(3) + CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
		}
		foreach (TongLeagueVersusData element in bingLeagueDataListList)
		{
			int messageSize = element.SerializedSize();
			size += CodedOutputStream.ComputeTagSize(4) + CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
		}
		memoizedSerializedSize = size; 
		return size;
	} 

	public override void WriteTo(CodedOutputStream output)
	{
		// Fills this message's size cache before writing, so an enclosing message's length prefix
		// and later calls reuse it.
		int size = SerializedSize();
		foreach (TongLeagueVersusData element in selfLeagueDataListList)
		{
			// Length-delimited framing writes the tag, then the element's byte length, then its
			// body. A reader uses that length to find where the element ends, so it must equal
			// what element.WriteTo emits.
			output.WriteTag(1, WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint)element.SerializedSize());
			element.WriteTo(output);
		}
		foreach (TongLeagueVersusData element in jiaLeagueDataListList)
		{
			output.WriteTag(2, WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint)element.SerializedSize());
			element.WriteTo(output);
		}
		foreach (TongLeagueVersusData element in yiLeagueDataListList)
		{
			output.WriteTag(3, WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint)element.SerializedSize());
			element.WriteTo(output);
		}
		foreach (TongLeagueVersusData element in bingLeagueDataListList)
		{
			output.WriteTag(4, WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint)element.SerializedSize());
			element.WriteTo(output);
		}
	}

	public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base)
	{
		GC_TongLeagueAllVersusData_Result _temp = (GC_TongLeagueAllVersusData_Result)_base;
		while (true)
		{
			uint tag = input.ReadTag();
			switch (tag)
			{
				case 0:
				{
					return _temp;
				}
				// Tag 10 is field 1 with wire type 2 (length-delimited). Tags 18, 26 and 34 are
				// fields 2 to 4 in the same way.
				case 10:
				{
					// Each element is a fresh instance made with new, not taken from a pool. It is
					// appended, so the lists keep any elements added before the merge.
					TongLeagueVersusData sub = new TongLeagueVersusData();
					input.ReadMessage(sub);
					_temp.AddSelfLeagueDataList(sub);
					break;
				}
				case 18:
				{
					TongLeagueVersusData sub = new TongLeagueVersusData();
					input.ReadMessage(sub);
					_temp.AddJiaLeagueDataList(sub);
					break;
				}
				case 26:
				{
					TongLeagueVersusData sub = new TongLeagueVersusData();
					input.ReadMessage(sub);
					_temp.AddYiLeagueDataList(sub);
					break;
				}
				case 34:
				{
					TongLeagueVersusData sub = new TongLeagueVersusData();
					input.ReadMessage(sub);
					_temp.AddBingLeagueDataList(sub);
					break;
				}
			}
		}
	}

	public override bool IsInitialized ()
	{
		// Empty lists pass, but one incomplete element in any list fails the whole message.
		foreach (TongLeagueVersusData element in selfLeagueDataListList)
		{
			if (!element.IsInitialized())
				return false;
		}
		foreach (TongLeagueVersusData element in jiaLeagueDataListList)
		{
			if (!element.IsInitialized())
				return false;
		}
		foreach (TongLeagueVersusData element in yiLeagueDataListList)
		{
			if (!element.IsInitialized())
				return false;
		}
		foreach (TongLeagueVersusData element in bingLeagueDataListList)
		{
			if (!element.IsInitialized())
				return false;
		}
		return true;
	}

	public override void ResetAndRecycle()
	{
		// Children are reset before Clear, because after Clear the list no longer holds them. Null
		// slots are skipped.
		for (int i = 0; i < selfLeagueDataListList.Count; i++) 
		{
			if (selfLeagueDataListList[i] != null) 
			{
				selfLeagueDataListList[i].ResetAndRecycle();
			}
		}
		selfLeagueDataListList.Clear();
		for (int i = 0; i < jiaLeagueDataListList.Count; i++) 
		{
			if (jiaLeagueDataListList[i] != null) 
			{
				jiaLeagueDataListList[i].ResetAndRecycle();
			}
		}
		jiaLeagueDataListList.Clear();
		for (int i = 0; i < yiLeagueDataListList.Count; i++) 
		{
			if (yiLeagueDataListList[i] != null) 
			{
				yiLeagueDataListList[i].ResetAndRecycle();
			}
		}
		yiLeagueDataListList.Clear();
		for (int i = 0; i < bingLeagueDataListList.Count; i++) 
		{
			if (bingLeagueDataListList[i] != null) 
			{
				bingLeagueDataListList[i].ResetAndRecycle();
			}
		}
		bingLeagueDataListList.Clear();
		memoizedSerializedSize = -1;
		// Released last, after every list is empty and the size cache is reset, so the pooled
		// instance starts blank.
		GameManager.GC_TongLeagueAllVersusData_ResultPool.Release(this);
	}
}
