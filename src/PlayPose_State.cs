/*
 * Loops a pose on a character: the character's poseAnimName, or the model's idle clip when the
 * name is empty. It is requested again on every update. Exit clears poseAnimName and returns to
 * idle. Entry is refused while the character is in the hit, cast, act, defensive-hit or run
 * states.
 */
using UnityEngine;
using GCGame.Table;
using GCGame;

public class PlayPose_State : State
{
    public PlayPose_State()
    {
        stateLevel = 0;
        stateType = GlobalDefine.RoleState.STATE_PLAY_POSE;
        stateNeedSyn = false;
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

        if (manager != null && manager.currState != null)
        {
            // Any current state other than these five allows the pose.
            if (manager.currState.stateType == GlobalDefine.RoleState.STATE_BEHIT ||
                manager.currState.stateType == GlobalDefine.RoleState.STATE_CAST ||
                manager.currState.stateType == GlobalDefine.RoleState.STATE_PLAY_ACT ||
                manager.currState.stateType == GlobalDefine.RoleState.STATE_DEF_BEHIT ||
                manager.currState.stateType == GlobalDefine.RoleState.STATE_RUN)
            {
            	return false;
            }
        }

        return true;
    }

    public override void OnEnterState(StateManager manager)
    {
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

        Tab_RoleModel model = TableManager.GetRoleModelByID(manager.ownerCha.GetObjModelIDIncludeChangeModel());

        //待机动画
        if (manager.ownerCha.animationController != null && model != null)
        {
            string strAnimToPlay = model.IdleAnim;
            // Compared with string.Empty, the value OnExitState writes back when the pose ends.
            if (manager.ownerCha.poseAnimName != string.Empty)
            {
                strAnimToPlay = manager.ownerCha.poseAnimName;
            }
            manager.ownerCha.animationController.PlayAnimation(strAnimToPlay, false, WrapMode.Loop, 0.3f);
        }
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

        Tab_RoleModel model = TableManager.GetRoleModelByID(manager.ownerCha.GetObjModelIDIncludeChangeModel());

        //待机动画
        if (manager.ownerCha.animationController != null && model != null)
        {
            // poseAnimName is cleared only when both the controller and the model exist; otherwise
            // the old pose name carries into the next pose state.
            manager.ownerCha.poseAnimName = string.Empty;
            manager.ownerCha.animationController.PlayAnimation(model.IdleAnim, false, WrapMode.Loop, 0.3f);
        }
    }
}
