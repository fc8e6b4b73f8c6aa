/// <summary>
/// A character's guild (Tong) as its head info shows it; tongId 0 means no guild.
/// </summary>
public class ClientChaTongInfo
{
    public int tongId;
    public string tongName;
    public int officerLevel;    // -1: no office
    public int tongIcon;
    public string tongIconText;
    public int isDeno;
    public string officeName;
    public int enemyTongId;

    public ClientChaTongInfo()
    {
        Reset();
    }

    public void Reset()
    {
        tongId = 0;
        tongName = string.Empty;
        officerLevel = -1;
        tongIcon = 0;
        tongIconText = string.Empty;
        isDeno = 0;
        officeName = string.Empty;
        enemyTongId = 0;
    }

    // No pool keeps these objects, so giving one back only clears it.
    public void Store()
    {
        Reset();
    }

    public bool IsValid()
    {
        return tongId > 0;
    }
}
