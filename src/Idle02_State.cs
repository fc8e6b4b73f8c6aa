/*
 * Plays a character's second idle clip once for its full length, then lets StateManager time the
 * state out; by default that returns the character to Idle. Entry is refused while the character
 * is being hit, hit while blocking, casting or playing an act.
 */
using UnityEngine;
using GCGame;
using GCGame.Table;


//静止状态
public class Idle02_State : State
{

    public Idle02_State()
    {
        // STATE_LEVEL_NONE means StateManager.CanChangeState lets this state in only when the
        // current state's level is no higher than this one.
        stateLevel = (int)GlobalDefine.StateLevel.STATE_LEVEL_NONE;
        stateType = GlobalDefine.RoleState.STATE_IDLE02;
        stateNeedSyn = false;
    }


    //确认可以进入这个状态，为了避免动作别打断，施法状态不能施法中断
    public override bool OnCanChangeState(StateManager manager, float stateTime)
    {
        bool can = base.OnCanChangeState(manager, stateTime);
        
        if (can)
        {
            if (manager != null && manager.currState != null &&
                (manager.currState.stateType == GlobalDefine.RoleState.STATE_BEHIT ||
                 manager.currState.stateType == GlobalDefine.RoleState.STATE_DEF_BEHIT ||
                 manager.currState.stateType == GlobalDefine.RoleState.STATE_CAST ||
                 manager.currState.stateType == GlobalDefine.RoleState.STATE_PLAY_ACT))
            {
                can = false;
            }
        }

        return can;
    }

    //进入该状态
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

        // Turning the timer on after base.OnEnterState (which switches it off) makes
        // StateManager.OnUpdate count currTime toward stateTime.
        manager.enableTimeUpdate = true;

        Tab_RoleModel roleModel = TableManager.GetRoleModelByID(manager.ownerCha.GetObjModelIDIncludeChangeModel(), 0);
        if (manager.ownerCha.animationController != null && roleModel != null)
        {
            // Replaces the stateTime that ChangeState set from its argument with the clip length,
            // so the timeout fires when the clip ends. If the model row or the controller is
            // missing, the caller's time stays.
            manager.stateTime = manager.ownerCha.animationController.GetAnimationLength(roleModel.Idle2Anim);
        }
    }

    public override void OnUpdate(StateManager manager, float delta)
    {
        if (manager == null)
        {
            return;
        }

        if (manager.ownerCha == null)
        {
            return;
        }

        Tab_RoleModel roleModel = TableManager.GetRoleModelByID(manager.ownerCha.GetObjModelIDIncludeChangeModel(), 0);
        if (roleModel == null)
            return;

        if (manager.ownerCha.animationController != null && roleModel != null)
        {
            // ClampForever holds the last frame instead of looping. ChangeState calls OnUpdate
            // with zero delta right after entry, so the clip starts in the same call.
            manager.ownerCha.animationController.PlayAnimation(roleModel.Idle2Anim, false, WrapMode.ClampForever, 0.3f);
        }
    }

    //退出该状态
    public override void OnExitState(StateManager manager, State nextState)
    {
    }
}
