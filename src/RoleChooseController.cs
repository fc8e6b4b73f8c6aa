using UnityEngine;

/// <summary>
/// The role choice screen (UIInfo.RoleChoose): lists the account's roles from LoginData.loginRoleList
/// and keeps the chosen one; ReturnLogin goes back to the server choice.
/// </summary>
public class RoleChooseController : UIControllerBase<RoleChooseController>
{
    public UILabel[] m_RoleNameLabels;
    public int m_ChooseIndex = -1;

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

    public void SetRoleChooseData()
    {
        int count = LoginData.loginRoleList.Count;
        if (m_RoleNameLabels != null)
        {
            for (int i = 0; i < m_RoleNameLabels.Length; i++)
            {
                if (m_RoleNameLabels[i] != null)
                {
                    m_RoleNameLabels[i].text = i < count ? LoginData.loginRoleList[i].name : string.Empty;
                }
            }
        }
        m_ChooseIndex = count > 0 ? 0 : -1;
    }

    public void ReturnLogin()
    {
        UIManager.CloseUI(UIInfo.RoleChoose);
        LoginUILogic.Instance().EnterServerChoose();
    }
}
