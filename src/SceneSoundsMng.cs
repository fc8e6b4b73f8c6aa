using UnityEngine;

/// <summary>
/// Scene sound object: follows the transform it is given (the main player, for the listener) and
/// plays the scene's sounds only while EnablePlaySounds is on.
/// </summary>
public class SceneSoundsMng : MonoBehaviour
{
    private static SceneSoundsMng s_Instance;
    private bool m_EnablePlaySounds = true;
    private Transform m_Trans;

    public static SceneSoundsMng Instance()
    {
        return s_Instance;
    }

    public bool EnablePlaySounds
    {
        get { return m_EnablePlaySounds; }
        set
        {
            m_EnablePlaySounds = value;
            foreach (AudioSource source in GetComponentsInChildren<AudioSource>(true))
            {
                source.enabled = value;
            }
        }
    }

    void Awake()
    {
        s_Instance = this;
    }

    void OnDestroy()
    {
        if (s_Instance == this)
        {
            s_Instance = null;
        }
    }

    public void SetTrans(Transform trans)
    {
        m_Trans = trans;
    }

    void LateUpdate()
    {
        if (m_Trans != null)
        {
            transform.position = m_Trans.position;
        }
    }
}
