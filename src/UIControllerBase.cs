using UnityEngine;

/// <summary>
/// Base of the window controllers: one live instance per controller type, set by the window itself
/// (SetInstance(this) on wake, SetInstance(null) on destroy) and read through Instance().
/// </summary>
public class UIControllerBase<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T m_Instance;

    public static T Instance()
    {
        return m_Instance;
    }

    public static void SetInstance(T instance)
    {
        m_Instance = instance;
    }
}
