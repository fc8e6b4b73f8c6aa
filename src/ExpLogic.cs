/// <summary>
/// The HUD experience bar (its logic in the Lua module UIBehavior.ExpLogic): shown or hidden with the
/// other HUD bars, and told to refresh when the player's experience changes.
/// </summary>
public class ExpLogic : LuaFramework.UIModule
{
    private static ExpLogic m_Instance;

    public static ExpLogic Instance()
    {
        return m_Instance;
    }

    public new void Awake()
    {
        m_Instance = this;
        base.Awake();
    }

    public new void OnDestroy()
    {
        if (m_Instance == this)
        {
            m_Instance = null;
        }
        base.OnDestroy();
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    public void UpdateMsg()
    {
        CallModule("UpdateMsg");
    }
}
