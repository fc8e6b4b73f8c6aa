using UnityEngine;

public partial class UIInfoWrap
{
    #if !DISABLE_LUA_WRAP
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_TongBattlegroundMatchingUI(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.TongBattlegroundMatchingUI = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_VIPUI(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.VIPUI = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_GreenWeaponUI(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.GreenWeaponUI = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_OtherPlayerMenu(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.OtherPlayerMenu = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_GreenWeaponUnlock(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.GreenWeaponUnlock = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_GreenWeaponPreview(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.GreenWeaponPreview = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_PartnerRoot(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.PartnerRoot = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_PartnerGet(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.PartnerGet = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Tong_RedPacket(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.Tong_RedPacket = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_RedPacketCmdUI(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.RedPacketCmdUI = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_ClearingUI(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.ClearingUI = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_NineTripod_DJUI(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.NineTripod_DJUI = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_SmallGame_TurnRound(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.SmallGame_TurnRound = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_NineTripodPreView(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.NineTripodPreView = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_SmallGame_Diff(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.SmallGame_Diff = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_SmallGame_Bridge(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.SmallGame_Bridge = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_SmallGame_BridgeEasy(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.SmallGame_BridgeEasy = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Beauty(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.Beauty = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_BeautyPreview(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.BeautyPreview = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_CustomerServicesUI(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.CustomerServicesUI = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_FirstchargeUI(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.FirstchargeUI = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_DailyCharge(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.DailyCharge = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_AccumulateCharge(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.AccumulateCharge = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_SingleCharge(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.SingleCharge = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_AccumulateCost(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.AccumulateCost = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_LevelFund(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.LevelFund = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_FestivalGift(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.FestivalGift = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_ExpElixirgate(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.ExpElixirgate = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_ExpElixirUI(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.ExpElixirUI = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_LuckyZhuanPanUI(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.LuckyZhuanPanUI = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_ChristmasTreeGateUI(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.ChristmasTreeGateUI = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_ReturnRewardUI(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.ReturnRewardUI = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_ReturnGiftBagUI(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.ReturnGiftBagUI = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_PowerUpUI(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.PowerUpUI = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_NewYearExchange(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.NewYearExchange = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_AccountFanLi(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.AccountFanLi = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_AccountJianDing(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.AccountJianDing = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_OpenServerLevelUp(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.OpenServerLevelUp = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_OpenServerPlayerPower(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.OpenServerPlayerPower = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_OpenServerTongPower(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.OpenServerTongPower = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_ChristmasTreeUI(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.ChristmasTreeUI = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_OperationActivity(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.OperationActivity = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_CarnivalUI(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.CarnivalUI = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_RedeemCodeUI(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.RedeemCodeUI = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_ContinuousEnter(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.ContinuousEnter = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_LimitTimeCharge(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.LimitTimeCharge = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_SpringExchange(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.SpringExchange = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_SpringNPC(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.SpringNPC = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_SpringNianShou(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.SpringNianShou = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_SpringRedPacket(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.SpringRedPacket = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_PersonToPerson(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.PersonToPerson = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_FoolsDayPiZiGate(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.FoolsDayPiZiGate = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_FoolsDayZhengGuGate(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.FoolsDayZhengGuGate = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_FoolsDayPiZiZiJu(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.FoolsDayPiZiZiJu = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_FoolsDayZhengGuGive01(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.FoolsDayZhengGuGive01 = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_FoolsDayZhengGuGive02(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.FoolsDayZhengGuGive02 = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_FoolsDayZhengGuMake(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.FoolsDayZhengGuMake = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_QingmingActivity(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.QingmingActivity = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_TanchunActivity(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.TanchunActivity = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_ChildrensDay(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.ChildrensDay = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_QixiGate(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.QixiGate = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_QixiAnswer(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.QixiAnswer = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_QixiXuanYan(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.QixiXuanYan = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_MidAutumnGate01(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.MidAutumnGate01 = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_MidAutumnPick(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.MidAutumnPick = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_MidAutumnGive(System.IntPtr L)
    {
        try
        {
            UIPathData value = (UIPathData)LuaInterface.ToLua.CheckObject<UIPathData>(L, 2);
            UIInfo.MidAutumnGive = value;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    #endif
}
