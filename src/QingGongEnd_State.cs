/*
 * Qinggong landing state with level 3 and no sync: entry clears the move, mount, skill,
 * forced-move and cast flags, turns on time updates and plays one landing clip. Exit sets the five
 * flags back. The clip is the model's idle animation unless a QingGongControl on the owner names a
 * non-empty landing clip.
 */
using UnityEngine;
using GCGame.Table;

/// <summary>
/// 轻功降落状态
/// </summary>
public class QingGongEnd_State : State
{
    public QingGongEnd_State()
    {
        stateLevel = 3;
        stateType = GlobalDefine.RoleState.STATE_QINGGONG_END;
        stateNeedSyn = false;
    }

    /// <summary>
    /// 检查是否能切换到状态
    /// </summary>
    /// <param name="manager">状态管理器</param>
    /// <returns>true为能切换，false为不能切换</returns>
    public override bool OnCanChangeState(StateManager manager, float stateTime)
    {
        if (manager == null)
            return false;
        if (manager.ownerCha == null)
            return false;
        // Any non-null manager with an owner may enter this state; no flag or current state
        // refuses it.
        if (manager.currState == null)
            return true;
        return true;
    }

    /// <summary>
    /// 进入状态
    /// </summary>
    public override void OnEnterState(StateManager manager)
    {
        base.OnEnterState(manager);

        if (manager == null)
            return;
        if (manager.ownerCha == null)
            return;

        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOVE, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOUNT, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.USESKILL, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.FORCE_MOVE, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.CANCAST, false);

        manager.enableTimeUpdate = true;
        Tab_RoleModel modeldata = TableManager.GetRoleModelByID(manager.ownerCha.GetObjModelIDIncludeChangeModel(), 0);
        if (manager.ownerCha.animationController != null && modeldata != null)
        {
            // The landing clip plays without forced replay under ClampForever, which holds its
            // last frame, with a 0.05 s blend; the last argument is the clip length divided by
            // 0.5, e.g. a 0.6 s clip passes 1.2.
            string landAnim = modeldata.IdleAnim;            

            QingGongControl qingGongControl = manager.ownerCha.GetComponent<QingGongControl>();
            if (qingGongControl != null)
            {
                if (qingGongControl.animationEnd != string.Empty)
                    landAnim = qingGongControl.animationEnd;
            }

            //播放下降动画
            if (manager.ownerCha.animationController != null)
                manager.ownerCha.animationController.PlayAnimation(landAnim, false/*不循环*/, WrapMode.ClampForever, 0.05f/*平滑时间*/,
                    manager.ownerCha.animationController.GetAnimationLength(landAnim) / 0.5f);
        }

    }

    /// <summary>
    /// 离开状态
    /// </summary>
    public override void OnExitState(StateManager manager, State nextState)
    {
        if (manager == null)
            return;
        if (manager.currState == null)
            return;

        // These mirror the five flags cleared in OnEnterState and must stay in step with them.
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOVE, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOUNT, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.USESKILL, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.FORCE_MOVE, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.CANCAST, true);
    }
}
