/*
 * Death state with level 15 and network sync: entering it disables movement, rotation, mounting,
 * skill use and casting, softly breaks the current method and plays the death animation. Leaving
 * it enables the same five flags again.
 */
using UnityEngine;
using GCGame.Table;

/// <summary>
/// 死亡状态
/// </summary>
public class Die_State : State
{
    public Die_State()
    {
        stateLevel = 15;
        stateType = GlobalDefine.RoleState.STATE_DIE;
        stateNeedSyn = true;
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
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.ROTATION, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOUNT, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.USESKILL, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.CANCAST, false);

        if (manager.ownerCha.currMethod != null)
        {
            //不强制终止
            manager.ownerCha.currMethod.BreakMethod(false, true, false);
        }

        Tab_RoleModel modeldata = TableManager.GetRoleModelByID(manager.ownerCha.GetObjModelIDIncludeChangeModel(), 0);
        if (manager.ownerCha.animationController != null && modeldata != null)
        {
            //只有在创建时候直接进入死亡状态才有此判断，应该是只有断线重连时候出现
            if (manager.ownerCha.IsCreateDead())
            {
                // Normalized time 1.0 jumps straight to the last frame, so the character appears
                // already lying dead with no fall.
                manager.ownerCha.animationController.PlayAnimation(modeldata.DeadAnim, false, WrapMode.ClampForever, 0.0f, 1);
                manager.ownerCha.animationController.SetCurrAnimationNormalizedTime(1.0f);
            }
            else if (manager.prevState != null
                && manager.prevState.stateType != GlobalDefine.RoleState.STATE_HITDOWN
                && manager.prevState.stateType != GlobalDefine.RoleState.STATE_FLOAT
                && manager.prevState.stateType != GlobalDefine.RoleState.STATE_DIE
                )
            {
                // After any previous state other than hit-down, float or death, the death clip
                // plays from its start with a 0.3 s blend.
                manager.ownerCha.animationController.PlayAnimation(modeldata.DeadAnim, false, WrapMode.ClampForever, 0.3f/*平滑时间*/, 1);
            }
            else if (manager.prevState == null
                || manager.prevState.stateType == GlobalDefine.RoleState.STATE_DIE
                )
            {
                // With no previous state or a repeated death, the clip snaps to its end as in the
                // create-dead case; after hit-down or float none of the three branches runs, so no
                // death clip is started here.
                manager.ownerCha.animationController.PlayAnimation(modeldata.DeadAnim, false, WrapMode.ClampForever, 0.0f, 1);
                manager.ownerCha.animationController.SetCurrAnimationNormalizedTime(1.0f);
            }
        }
    }

    /// <summary>
    /// Update函数
    /// </summary>
    public override void OnUpdate(StateManager manager, float delta)
    {
    }

    /// <summary>
    /// 离开状态
    /// </summary>
    public override void OnExitState(StateManager manager, State nextState)
    {
        if (manager == null)
            return;
        if (manager.ownerCha == null)
            return;

        // These five flags mirror those cleared in OnEnterState; a flag added there must be
        // restored here too.
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOVE, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.ROTATION, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOUNT, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.USESKILL, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.CANCAST, true);
    }
}
