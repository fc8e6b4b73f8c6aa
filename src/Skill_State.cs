/*
 * Holds a character in a skill: entry runs the base entry and disables rotation and mounting, and
 * exit re-enables them. Updates do nothing. The change is refused while ESCORT or YOUJIE is set
 * and allowed whenever no state is current.
 */
using UnityEngine;
using GCGame.Table;
using GCGame;

public class Skill_State : State
{
    public Skill_State()
    {
        stateLevel = 3;
        stateType = GlobalDefine.RoleState.STATE_SKILL;
        stateNeedSyn = true;
    }

    public override bool OnCanChangeState(StateManager manager, float stateTime)
    {
        if (manager == null)
        {
            return false;
        }

        if (manager.currState == null)
        {
            return true;
        }

        if (manager.ownerCha == null)
        {
            return false;
        }

        if (manager.ownerCha.IsEnbleFlag(GlobalDefine.RoleFlagType.ESCORT) ||
            manager.ownerCha.IsEnbleFlag(GlobalDefine.RoleFlagType.YOUJIE))
        {
            return false;
        }

        return true;
    }

    public override void OnEnterState(StateManager manager)
    {
        base.OnEnterState(manager);

        if (manager == null)
        {
            return;
        }

        if (manager.ownerCha == null)
        {
            return;
        }

        // Only rotation and mounting are disabled, so movement, skill use and casting flags stay
        // as they were during a skill.
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.ROTATION, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOUNT, false);
    }

    public override void OnUpdate(StateManager manager, float delta)
    {
    }

    public override void OnExitState(StateManager manager, State nextState)
    {
        if (manager == null)
        {
            return;
        }

        if (manager.ownerCha == null)
        {
            return;
        }

        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.ROTATION, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOUNT, true);
    }
}
