/*
 * Skill-ending state with level 0 and no sync; entering it only turns on time updates.
 */
using UnityEngine;

/// <summary>
/// 置空状态
/// </summary>
public class End_Skill_State : State
{
    public End_Skill_State()
    {
        stateLevel = 0;
        stateType = GlobalDefine.RoleState.STATE_END_SKILL;
        stateNeedSyn = false;
    }

    public override bool OnCanChangeState(StateManager manager, float stateTime)
    {
        // Starts from the base check, then refuses the switch while the current state is hit,
        // cast, play-act, defensive hit or run; with no current state the base result stands.
        bool ret = base.OnCanChangeState(manager, stateTime);
        if (ret && manager != null && manager.currState != null)
        {
            if (manager.currState.stateType == GlobalDefine.RoleState.STATE_BEHIT ||
                manager.currState.stateType == GlobalDefine.RoleState.STATE_CAST ||
                manager.currState.stateType == GlobalDefine.RoleState.STATE_PLAY_ACT ||
                manager.currState.stateType == GlobalDefine.RoleState.STATE_DEF_BEHIT ||
                manager.currState.stateType == GlobalDefine.RoleState.STATE_RUN)
            {
                ret = false;
            }
        }
        return ret;
    }

    /// <summary>
    /// 进入状态
    /// </summary>
    public override void OnEnterState(StateManager manager)
    {
        manager.enableTimeUpdate = true;
    }
}
