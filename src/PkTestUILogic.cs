using System;
using UnityEngine;

/// <summary>
/// PKTest 面板逻辑
/// </summary>
class PKTestUILogic : MonoBehaviour
{
    public UILabel m_Label;

    /// <summary>
    /// 用于绑定按钮的函数关闭UI
    /// </summary>
    /// <param name="obj"></param>
    public void OnClose(GameObject obj)
    {
        UIManager.CloseUI(UIInfo.PkTestUI);
    }

    /// <summary>
    /// 统计自己杀气值，战斗状态，以及在线上所有的仇恨列表
    /// </summary>
    private void OnEnable()
    {
        // Shows the kill value, the combat state and the names of hatred-list entries that are
        // present in the scene. Ids not found in the scene are skipped.
        ClientCI ps = ClientNetMng.GetInstance().clientCI;
        if (ps == null)
        {
            return;
        }
        String txt = "杀气值：";
        txt += ps.GetAtb((int)GlobalDefine.RoleAtb.ATB_KILL_COUNT).ToString() + "\n";
        if (ps.IsInBattleStatus)
        {
            txt += "在战斗状态\n";
        }
        else
        {
            txt += "不在战斗状态\n";
        }
        txt += "仇恨列表：\n";
        foreach (long charId in ps.hatredInfoList.Keys)
        {
            long charID = charId;
            ClientCha cha = Singleton<ObjManager>.Instance.FindChaInSceneByCharID(charID);
            if (cha != null)
            {
                txt = txt + cha.Name + "\n";
            }
        }
        m_Label.text = txt;
    }
}
