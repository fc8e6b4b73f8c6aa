// Small enums and data of the UI features (items, cards, achievements, chat, guild, function buttons).

// ItemBatchFunc's modes; callers pass them as ints (1 sell, 2 use).
public enum ItemBatchFuncType
{
    Item_Buy = 0,
    Item_Sell,
    Item_Use,
    Item_FastBuy,
}

// Player flag bytes holding the auto-drink thresholds (percent of HP / MP) that CG_SetAutoDrink sets.
public enum eClientCIDestFlag
{
    ECCI_AUTODRINK_HP = 1492,
    ECCI_AUTODRINK_MP = 1493,
}

// Equip cells of an equipment panel.
public enum ItemDefine
{
    ItemCell_Equip_Max = GlobalDefine.ItemPos_EquipItemMaxNum,
}

// Player attributes read by the card draw (a CharBigAtb index).
public enum CharAttr
{
    PA_BIND_YUANBAO = GlobalDefine.CharBigAtb.ChgBigAtb_YuanBao,
}

// Achievement list tabs: All, or a Tab_PELRERAAchievement.ShowType (1 and up).
public enum AchievementCommand
{
    All = 0,
}

// Guild member ranks as head info compares them.
public enum Tong_Member_Level
{
    TITLE_MASTER = GlobalDefine.TongOfficerLevel.Bang_Zhu,
}

// Buttons of the main screen's dynamic button bar driven by the scripts, after FunctionRootLogic.DynamicButton's.
public enum FunctionDynamicButton
{
    BUTTON_SHOU_CHONG = 9,   // first recharge
}

// One line of the main screen's chat preview.
public class ChatMainItemData
{
    public string channelName;
    public bool isHaveVoice;
}
