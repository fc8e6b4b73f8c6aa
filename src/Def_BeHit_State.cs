/*
 * Logical hit state with level 0 and no sync: it can be entered unless the owner has the ESCORT or
 * YOUJIE flag or is currently running. On entry it plays the model's defensive-hit animation and
 * sets the state time to that clip's length.
 */
using UnityEngine;
using GCGame.Table;

/// <summary>
/// 逻辑被击中状态
/// </summary>
public class Def_BeHit_State : State
{
    public Def_BeHit_State()
    {
        stateLevel = 0;
        stateType = GlobalDefine.RoleState.STATE_DEF_BEHIT;
        stateNeedSyn = false;
    }

    public override bool OnCanChangeState(StateManager manager, float stateTime)
    {
        if (manager == null)
            return false;
        if (manager.ownerCha == null)
            return false;
        if (manager.ownerCha.IsEnbleFlag(GlobalDefine.RoleFlagType.ESCORT) ||
            manager.ownerCha.IsEnbleFlag(GlobalDefine.RoleFlagType.YOUJIE))
            return false;

        // With no current state the switch is allowed; afterwards only a run state refuses it.
        if (manager.currState == null)
            return true;
        if (manager.currState != null && manager.currState.stateType == GlobalDefine.RoleState.STATE_RUN)
            return false;
        return true;
    }

    /// <summary>
    /// 进入状态
    /// </summary>
    public override void OnEnterState(StateManager manager)
    {
        if (manager == null)
            return;
        if (manager.ownerCha == null)
            return;

        // stateTime becomes the clip length, e.g. a 0.8 s clip gives 0.8; if the model row or
        // animation controller is missing, stateTime keeps its previous value.
        manager.enableTimeUpdate = true;
        Tab_RoleModel modeldata = TableManager.GetRoleModelByID(manager.ownerCha.GetObjModelIDIncludeChangeModel(), 0);
        if (manager.ownerCha.animationController != null && modeldata != null)
        {
            manager.ownerCha.animationController.PlayAnimation(modeldata.DefHitAnim, true, WrapMode.ClampForever, 0.05f/*平滑时间*/, 1);
            manager.stateTime = manager.ownerCha.animationController.GetAnimationLength(modeldata.DefHitAnim);
        }
    }

    /// <summary>
    /// 离开状态
    /// </summary>
    public override void OnExitState(StateManager manager, State nextState)
    {
    }
}
