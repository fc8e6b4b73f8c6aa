using UnityEngine;

/// <summary>
/// Debug helper object that every scene entry asks for; one is kept across scenes.
/// </summary>
public class DebugHelper : MonoBehaviour
{
    private static DebugHelper s_Instance;

    public static void CreateDebugHelper()
    {
        if (s_Instance == null)
        {
            GameObject obj = new GameObject("DebugHelper");
            DontDestroyOnLoad(obj);
            s_Instance = obj.AddComponent<DebugHelper>();
        }
    }
}
