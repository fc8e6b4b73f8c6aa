/// <summary>
/// The game's debug API, as the test scene (TestUI) uses it to set up characters.
/// </summary>
public class GCAPI
{
    /// <summary>
    /// Character attributes by the test scene's names: each is the GlobalDefine.CharAtb slot it writes (-1: no such
    /// attribute on this client; SetChaAtb ignores it).
    /// </summary>
    public enum AttributeEnum
    {
        SPEED = GlobalDefine.CharAtb.ChgAtb_RunSpeed,
        HP_CUR = GlobalDefine.CharAtb.ChgAtb_HP,
        MAX_HP = GlobalDefine.CharAtb.ChgAtb_MaxHP,
        MP_CUR = GlobalDefine.CharAtb.ChgAtb_MP,
        MAX_MP = GlobalDefine.CharAtb.ChgAtb_MaxMP,
        STR = GlobalDefine.CharAtb.ChgAtb_Power,
        AGI = GlobalDefine.CharAtb.ChgAtb_Quick,
        OWN_POWER = GlobalDefine.CharAtb.ChgAtb_Dander,
        ACTION_POINT = -1,
        ROLE_POINT = -1,
    }
}
