// Other names the code uses for character attributes: each is the GlobalDefine.CharAtb slot it reads
// or writes (-1: no such attribute on this client; SetChaAtb ignores it, GetChaAtb gives 0).

public enum CharAtt
{
    HP = (int)GlobalDefine.CharAtb.ChgAtb_HP,
    MAXHP = (int)GlobalDefine.CharAtb.ChgAtb_MaxHP,
    MP = (int)GlobalDefine.CharAtb.ChgAtb_MP,
    MAXMP = (int)GlobalDefine.CharAtb.ChgAtb_MaxMP,
    ATK = (int)GlobalDefine.CharAtb.ChgAtb_AP,
    DEF = (int)GlobalDefine.CharAtb.ChgAtb_DP,
    ASPD = -1,
    MSPD = (int)GlobalDefine.CharAtb.ChgAtb_RunSpeed,
    HITTARGETVALUE = -1,
    LEVEL = (int)GlobalDefine.CharAtb.ChgAtb_Level,
    IMMUNE_TYPE = -1,
    IMMUNE_TIME = -1,
    CAREER = (int)GlobalDefine.CharAtb.ChgAtb_Profesion,
    SEX = (int)GlobalDefine.CharAtb.ChgAtb_Sex,
}

public enum enumATTRIBUTE
{
    ATT_LEVEL = (int)GlobalDefine.CharAtb.ChgAtb_Level,
    ATT_MAXHP = (int)GlobalDefine.CharAtb.ChgAtb_MaxHP,
    ATT_MAXMP = (int)GlobalDefine.CharAtb.ChgAtb_MaxMP,
    ATT_DEXTERITY = (int)GlobalDefine.CharAtb.ChgAtb_Quick,
    ATT_TOUGH = (int)GlobalDefine.CharAtb.ChgAtb_Endurance,
    ATT_INTELLECT = (int)GlobalDefine.CharAtb.ChgAtb_Intelligence,
    ATT_WIND = -1,
    ATT_LUCKY = -1,
    ATT_MOVESPD = (int)GlobalDefine.CharAtb.ChgAtb_RunSpeed,
    ATT_AISTYLE = -1,
}

public enum EnumAttributeAddType
{
    ATB_LEVEL = (int)GlobalDefine.CharAtb.ChgAtb_Level,
}

public enum eAttributes
{
    enumATTRIBUTE_ID_PROFESSION = (int)GlobalDefine.CharAtb.ChgAtb_Profesion,
}

/// <summary>
/// Object group values (ClientCha.GetGroup) the client sets itself. A partner is in the neutral range
/// (10-19), so IsEnemy never sets it against its owner.
/// </summary>
public enum CliChaGroup
{
    Partner = 10,
}
