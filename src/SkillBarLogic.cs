using UnityEngine;

/// <summary>
/// The HUD skill bar (SkillBarRoot): shows or hides the bar, fills the rage gauge, shows the QiBao
/// button when the player may use it and lets go of held buttons when a window opens over it.
/// </summary>
public class SkillBarLogic : MonoBehaviour
{
    private static SkillBarLogic m_Instance;

    public GameObject m_FirstChild;
    public GameObject m_SkillQiBaoBt;
    public UISprite m_nuqiSp;
    public bool m_bLowEffectQuality = false;
    private bool m_bButtonPressing = false;

    public static SkillBarLogic Instance()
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
        }
    }

    void OnPress(bool isPressed)
    {
        m_bButtonPressing = isPressed;
    }

    public void Show()
    {
        if (m_FirstChild != null) m_FirstChild.SetActive(true);
    }

    public void Hide()
    {
        if (m_FirstChild != null) m_FirstChild.SetActive(false);
    }

    public void ChangeRage(int nCurRage, int nMaxRage)
    {
        if (m_nuqiSp != null && nMaxRage > 0)
        {
            m_nuqiSp.fillAmount = (float)nCurRage / (float)nMaxRage;
        }
    }

    public void ShowQiBaoButton(bool bShow)
    {
        if (m_SkillQiBaoBt != null) m_SkillQiBaoBt.SetActive(bShow);
    }

    public bool IsShowQibao()
    {
        return m_SkillQiBaoBt != null && m_SkillQiBaoBt.activeSelf;
    }

    public void ResetQiBaoButton()
    {
        ShowQiBaoButton(false);
    }

    public void ReleaseTouch()
    {
        m_bButtonPressing = false;
    }

    public void RefreshEffectQuanlity(bool bLowQuality)
    {
        m_bLowEffectQuality = bLowQuality;
    }
}
