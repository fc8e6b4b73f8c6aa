/*
 * Keeps one static list of goods that callers fill one item at a time, search by name and hand to
 * Lua in a single call.
 */
using Games.GlobeDefine;
using System.Collections.Generic;
using WellaTra;


/// <summary>
/// 游戏商品数据
/// </summary>
public partial class GoodsDataManager
{
    /// 商品列表
    public static List<WellaTra.Goods> GoodsDataList = new List<WellaTra.Goods>();

    public static void InitGoodsData()
    {
        // AddGoodsData appends without checking for duplicates, so a reload should start here.
        GoodsDataList.Clear();
    }

    public static void AddGoodsData(WellaTra.Goods goods)
    {
        if(null == goods)
        {
            return ;
        }

        GoodsDataList.Add(goods);
    }

    public static WellaTra.Goods GetGoodsByGoodsName(string goodsName)
    {
        // A linear scan that returns the first match, or null when no name matches.
        for(int i = 0; i < GoodsDataList.Count; i++)
        {
            if (goodsName == GoodsDataList[i].getGoodsName())
                return GoodsDataList[i];
        }
        return null;
    }

    public static void SetLuaGoodsData()
    {
        if (LuaManager.GetInstance() == null)
        {
            return ;
        }
        LuaManager.GetInstance().CallFunction<WellaTra.Goods>("GoodsDataLuaManager.InitGoodsData", GoodsDataList);
    }
}
