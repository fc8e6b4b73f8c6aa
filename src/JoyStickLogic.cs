using UnityEngine;

/// <summary>
/// The HUD movement stick (JoyStickRoot): dragging it while pressed gives a direction of at most unit
/// length that PlayerControl moves the player by; OnPressing says a finger is on it.
/// </summary>
public class JoyStickLogic : MonoBehaviour
{
    private static JoyStickLogic m_Instance;
    public static bool OnPressing = false;

    public float radius = 50f;
    private Vector2 m_Position = Vector2.zero;

    public static JoyStickLogic Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        if (m_Instance == this)
        {
            m_Instance = null;
            OnPressing = false;
        }
    }

    void OnPress(bool isPressed)
    {
        OnPressing = isPressed;
        if (!isPressed)
        {
            ReleaseJoyStick();
        }
    }

    void OnDrag(Vector2 delta)
    {
        if (OnPressing && radius > 0f)
        {
            m_Position = Vector2.ClampMagnitude(m_Position + delta / radius, 1f);
        }
    }

    public Vector2 getPosition()
    {
        return m_Position;
    }

    public void ReleaseJoyStick()
    {
        m_Position = Vector2.zero;
    }

    public void JoyStickEndMove()
    {
        m_Position = Vector2.zero;
    }

    public void ClearPressState()
    {
        OnPressing = false;
    }
}
