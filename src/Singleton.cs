/// <summary>
/// One lazily created instance per type T, reached as Instance, GetInstance() or getInstance().
/// </summary>
public class Singleton<T> where T : class, new()
{
    private static T s_Instance;

    public static T Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new T();
            }
            return s_Instance;
        }
    }

    public static T GetInstance()
    {
        return Instance;
    }

    public static T getInstance()
    {
        return Instance;
    }

    // Lets plain-class managers (ObjManager) destroy scene objects as a MonoBehaviour would.
    protected static void Destroy(UnityEngine.Object obj, float delay = 0f)
    {
        UnityEngine.Object.Destroy(obj, delay);
    }
}
