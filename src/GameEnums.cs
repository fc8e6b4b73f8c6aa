// Small game-wide enums that several areas share.

// Scene ids compared with GameManager.RunningScene.
public enum SCENE_TYPE
{
    ST_LOGIN_MENU = GlobalDefine.SCENE_DEFINE.SCENE_LOGIN,
    ST_CHALLENGEBOSS_HELL = 300,
}

// A player's own PK mode as the server sends it (GC_OBJPKMODE): the four modes the player frame lists by index, 0 to 3.
public enum ObjPKMode
{
    PK_NORMAL_MODE = GlobalDefine.g_iPKMode_Peace,
    PK_MASS_MODE = GlobalDefine.g_iPKMode_Group,
    PK_SIN_MODE = GlobalDefine.g_iPKMode_Tong,
    PK_FORCE_MODE = GlobalDefine.g_iPKMode_Free,
}

public enum ITEM_EQUIP_POS
{
    gemSpiritInfoMax = 16,                                  // properties per gem spirit slot (4 gems x 4)
    gemSpiritMax = 8,                                       // gem spirit slots
    PackEquipMax = GlobalDefine.EquipVisual.EQUIPVISUAL_MAX,
}

// Item positions of the eight gem spirit slots: the equip slots 551..558.
public enum ITEM_BAG_POS
{
    gemSpirit1 = GlobalDefine.ItemPos_EquipBegin,
    gemSpirit8 = GlobalDefine.ItemPos_EquipEnd,
}

public enum ItemLoadState
{
    LOADSTATE_INVALID = 0,
    LOADSTATE_READY_TO_LOAD,
    LOADSTATE_LOADING,
    LOADSTATE_LOAD_FINISH,
}

// Why a buff ends.
public enum BuffRemoveType
{
    NormalRemove = 0,
    TimeUp,
    ExcludeRemove,
    Die,
    JustClientRemove,
}

public enum ITEM_ATT
{
    ITEM_ATT_MONEY = GlobalDefine.CharBigAtb.ChgBigAtb_Money,
}

// Item count filter by bind state; ALL counts bound and unbound items.
public enum EBindType
{
    ALL = 255,
}

// The scene-id argument of an ExitFB request; leaving a copy scene sends 2, as FunctionRootLogic and DramaAnimManager do.
public enum EStoryChangeType
{
    ST_Type_Null = 2,
}

// Buff ids of the escort states that MountMng.CheckEscortIcon looks for. The ids are nowhere in the code or the
// shipped tables, so they are numbered plainly.
public enum SpcaliBuffEffectTriggeCondition
{
    Escort_Lv2 = 1,
    Escort_Lv3,
    Robber,
}
