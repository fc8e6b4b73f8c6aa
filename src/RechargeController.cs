/*
 * Declares a UI controller built on UIControllerBase of itself, whose money, prize-rate, list and
 * pay handlers all have empty bodies.
 */
using UnityEngine;
using GCGame.Table;
using GCGame;
using LuaInterface;

public class RechargeController : UIControllerBase<RechargeController>
{
    //更新元宝
    public void UpdateMoney()
    {
    }

    //更新额外赠品
    public void UpdateYBPrizeRate()
    {
    }

    //更新数据
    public void UpdateRechargeList()
    {
    }

    //点击充值
    public void OnMakePay(string id, int times)
    {
    }

}
