/*
 * Skill preparation state with level 2 and no sync: it holds movement and rotation off from entry
 * until exit and turns on time updates while active.
 */
using UnityEngine;

/// <summary>
/// 准备施放技能状态(如识图法师的瞬间移动的标记点,光明牧师的神圣龙卷,施法准备时间)
/// </summary>
public class Prepare_Skill_State : State
{
    public Prepare_Skill_State()
    {
        stateLevel = 2;
        stateType = GlobalDefine.RoleState.STATE_PREPARE_SKILL;
        stateNeedSyn = false;
    }

    ///检查是否能切换到状态
    public override bool OnCanChangeState(StateManager manager, float stateTime)
    {
        if (manager == null)
            return false;
        if (manager.ownerCha == null)
            return false;

        // The ESCORT and YOUJIE flags are the only refusals; any current state, including none,
        // allows the switch.
        if (manager.ownerCha.IsEnbleFlag(GlobalDefine.RoleFlagType.ESCORT) ||
            manager.ownerCha.IsEnbleFlag(GlobalDefine.RoleFlagType.YOUJIE))
            return false;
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

        manager.enableTimeUpdate = true;
        // Movement and rotation are cleared here and set back in OnExitState, so the character
        // stays still for the whole preparation.
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOVE, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.ROTATION, false);
    }

    public override void OnUpdate(StateManager manager, float delta)
    {
    }

    public override void OnExitState(StateManager manager, State nextState)
    {
        if (manager == null)
            return;
        if (manager.ownerCha == null)
            return;

        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOVE, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.ROTATION, true);
    }
}
