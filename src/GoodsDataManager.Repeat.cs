/*
 * Keeps a static list of Goods, filled by SetLuaGoodsData from LuaFormLoger, and finds entries by
 * objName.
 */
using UnityEngine;
using System.Collections.Generic;
using WellaTra;

public partial class GoodsDataManager
{
	public static List<Goods> GoodsDataList = new List<Goods>();

	public static void AddGoodsData(Goods p_Goods)
	{
		GoodsDataList.Add(p_Goods);
	}

	public static Goods GetGoodsByGoodsName (string p_Name)
	{

		if (!string.IsNullOrEmpty (p_Name)) 
		{
			for(int i = 0; i < GoodsDataList.Count; i++)
			{
				// The scan returns the first match, so with duplicate names the earliest added
				// wins.
				if(GoodsDataList[i].objName == p_Name)
				{
					return GoodsDataList[i];
				}
			}
		}
		return null;
	}

	public static void SetLuaGoodsData()
	{
		List<Goods> luaGoodsDataList = LuaFormLoger.KernalLoadGoodsData ();
		// Entries are appended without clearing, so a second call adds every item again.
		for(int i = 0; i < luaGoodsDataList.Count; i++)
		{
			GoodsDataManager.AddGoodsData (luaGoodsDataList[i]);
		}
	}

}
