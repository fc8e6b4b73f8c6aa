using System;
using UnityEngine;

/// <summary>
/// The role creation screen (UIInfo.RoleCreate): m_ChooseIndex is the chosen entry of
/// LoginUILogic.roleNameArray ("Race_Sex", -1 for none) and m_currentModel the model shown for it;
/// the profession detail panel shows after a delay; ReturnLogin goes back to the server choice.
/// </summary>
public class RoleCreateController : UIControllerBase<RoleCreateController>
{
    public int m_ChooseIndex = -1;
    public GameObject m_currentModel;
    public GameObject m_ProDetail;

    void Awake()
    {
        SetInstance(this);
    }

    void OnDestroy()
    {
        if (Instance() == this)
        {
            SetInstance(null);
        }
    }

    public void Init()
    {
        m_ChooseIndex = -1;
        m_currentModel = null;
        if (m_ProDetail != null) m_ProDetail.SetActive(false);
    }

    /// <summary>Chooses the role named professionName and loads its race's scene.</summary>
    public void StartProfessionPreviewRoutin(string professionName)
    {
        if (string.IsNullOrEmpty(professionName))
        {
            return;
        }
        m_ChooseIndex = Array.IndexOf(LoginUILogic.Instance().roleNameArray, professionName);
        if (m_ChooseIndex >= 0)
        {
            LoginUILogic.Instance().StartLoadRoleChooseScene(professionName.Split('_')[0], null);
        }
    }

    public void ShowProDetailDelay(float delay)
    {
        Invoke("ShowProDetail", delay);
    }

    void ShowProDetail()
    {
        if (m_ProDetail != null) m_ProDetail.SetActive(m_ChooseIndex >= 0);
    }

    public void ReturnLogin()
    {
        UIManager.CloseUI(UIInfo.RoleCreate);
        LoginUILogic.Instance().EnterServerChoose();
    }
}
