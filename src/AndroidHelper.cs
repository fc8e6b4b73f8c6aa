/*
 * Keeps one instance alive across scene loads, destroying any later copy, and holds a static debug
 * flag that starts false.
 */
using UnityEngine;

public class AndroidHelper : MonoBehaviour
{
    private static AndroidHelper m_instance;

    public static AndroidHelper Instance()
    {
        return m_instance;
    }

    void Awake()
    {
        if (null != m_instance)
        {
            GameObject.Destroy(this.gameObject);
            return;
        }

        m_instance = this;
        GameObject.DontDestroyOnLoad(this.gameObject);
    }

    public static bool isDebug = false;
}
