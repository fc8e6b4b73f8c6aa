/*
 * Picks the health-bar window for a target from the ShowFace field of its role attribute record
 * and forwards updates to that window. ShowFace above 1 uses the multi-bar window (enemies only),
 * and ShowFace 1 uses the single target frame. The current controller is held in logic, and the
 * window to close is held in showType. ChangeHP, ChangePZ and IsSameTarget do nothing while logic
 * is null. When a window has to open first, logic is assigned only in the open callback.
 */
using UnityEngine;
using GCGame.Table;
using GCGame;

public class TargetFrameLogic
{

    public enum ShowType
    {
        MultiBlood,
        OneBlood,
        NoOne
    }

    /// <summary>
    /// The active bar controller; null until a window's open path assigns it, and null again after
    /// HideUI.
    /// </summary>
    ITargetFrameLogic logic;

    /// <summary>
    /// Records which window HideUI has to close.
    /// </summary>
    ShowType showType = ShowType.NoOne;


    public void ShowTargetBlood(ClientCha targetObj)
    { 
        int attrId = targetObj.objAttrID;
        // A negative attribute id or a missing record changes nothing, so the previous window and
        // controller stay.
        if (attrId >= 0)
        {
            var record = TableManager.GetRoleAttrByID(attrId, 0);
            if (record != null)
            {
                int id = record.ShowFace;
                // For example, ShowFace 3 on an enemy shows the multi-bar window and closes the
                // single frame. On a non-enemy it closes both and sets NoOne, while logic keeps
                // whatever it held.
                if (id > 1)//显示血条类型, 多个血条
                {
                    //是否是敌人
                    bool isEnemy = ClientCha.IsEnemy(Singleton<ObjManager>.Instance.PlayerCha, targetObj) ;
                    if (isEnemy)
                    {
                        // If the window is already open, the controller is updated at once instead
                        // of waiting for the open callback.
                        if (!UIManager.Instance().IsUIShow(UIInfo.MultiBloodBar))
                        {
                            UIManager.ShowUI(UIInfo.MultiBloodBar, (bSuccess, param) =>
                            {
                                logic = MultiBloodBarLogic.Instance();
                                if (targetObj != null)
                                {
                                    logic.ChangeTarget(targetObj);
                                }
                                showType = ShowType.MultiBlood;
                            });
                        }
                        else
                        {
                            logic = MultiBloodBarLogic.Instance();
                            if (targetObj != null)
                            {
                                logic.ChangeTarget(targetObj);
                            }
                            showType = ShowType.MultiBlood;
                        }
                    }
                    else
                    {
                        UIManager.CloseUI(UIInfo.MultiBloodBar);
                        showType = ShowType.NoOne;
                    }
                    UIManager.CloseUI(UIInfo.TargetFrameRoot);
                }
                else if (id == 1)//显示一个血条
                {
                    // ShowFace 1 asks for the single frame each time, with no IsUIShow check, and
                    // closes the multi-bar window. ShowFace 0 or below does nothing.
                    UIManager.ShowUI(UIInfo.TargetFrameRoot, (bSuccess, param) =>
                    {
                        logic = OneBloodBarLogic.Instance();
                        if (targetObj != null)
                        {
                            logic.ChangeTarget(targetObj);
                        }
                        showType = ShowType.OneBlood;
                    });
                    UIManager.CloseUI(UIInfo.MultiBloodBar);
                }
            }
        }
    }

    public void IsTargetUIShow()
    {
    }

    public void HideUI()
    {
				// In scene 14 both the window and the controller are kept.
				if (GameManager.gameManager.m_RunningScene == 14)
						return;

				if (ShowType.MultiBlood == showType)
        {
            UIManager.CloseUI(UIInfo.MultiBloodBar);
        }
        else if (showType == ShowType.OneBlood)
        {
            UIManager.CloseUI(UIInfo.TargetFrameRoot);
        }
        logic = null;
    }

    /// <summary>
    /// 更换目标，键盘切换时候调用
    /// </summary>
    public void ChangeTarget(ClientCha targetObj)
    {
        // ShowTargetBlood may already retarget the controller. The second call goes to whatever
        // logic holds now, which is the previous window's controller if the new window's open
        // callback has not run yet.
        ShowTargetBlood(targetObj);
        if (logic != null)
        {
            logic.ChangeTarget(targetObj);
        }
    }
    /// <summary>
    /// 目标死亡，切换TARGET以及结束锁定
    /// </summary>
    private void TargetClientChaHasDied(ClientCha target)
    { 
        
    }
    public bool IsSameTarget(ClientCha target)
    {
        if (logic != null)
        {
            return logic.IsSameTarget(target);
        }
        // Returns false when no bar controller is active.
        return false;
    }
    /// <summary>
    /// 通知更新HP信息
    /// </summary>
    /// <param name="nCurHP"></param>
    public void ChangeHP(int nCurHP, int nMaxHP)
    {
        if (logic != null)
        {
            logic.ChangeHP(nCurHP,nMaxHP);
        }
    }
    /// <summary>
    /// 通知更新pz信息
    /// </summary>
    /// <param name="nCurPz"></param>
    public void ChangePZ(int nCurPZ, int nMaxPZ)
    {
        if (logic != null)
        {
            logic.ChangePZ(nCurPZ, nMaxPZ);
        }
    }

    public void CancelTarget()
    {
    }
} 
