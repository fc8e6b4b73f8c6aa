/*
 * Plays a running animation whose playback speed follows the character's movement speed. Each
 * update records Time.time, then checks for a mount with its own animation controller. If there is
 * one, the rider's run clip and the mount's ride clip play at one shared scaled speed; otherwise
 * the model's run clip plays scaled the same way. Entry and the change check defer to the base
 * State.
 */
using UnityEngine;
using GCGame.Table;
using GCGame;

public class Run_State : State
{
    public Run_State()
    {
        stateLevel = 0;
        stateType = GlobalDefine.RoleState.STATE_RUN;
        stateNeedSyn = false;
    }

    public override bool OnCanChangeState(StateManager manager, float stateTime)
    {
        bool flag =  base.OnCanChangeState(manager, stateTime);
        if (flag == true)
        {
            if (manager != null && manager.currState != null)
            {
            }
        }
        return flag;
    }

    public override void OnEnterState(StateManager manager)
    {
        base.OnEnterState(manager);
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

        // Refreshed every frame while running, so after exit it holds the last frame time spent in
        // this state.
        manager.ownerCha.LastStopRunTime = Time.time;

        Tab_RoleModel model = TableManager.GetRoleModelByID(manager.ownerCha.GetObjModelIDIncludeChangeModel());

        //是否骑着马
        if (manager.ownerCha.animationController != null &&
            manager.ownerCha.mountManager != null &&
            model != null &&
            manager.ownerCha.mountManager.mountID > 0 &&
            manager.ownerCha.mountManager.animationController != null)
        {
            Tab_RoleModel mountModel = TableManager.GetRoleModelByID(manager.ownerCha.mountManager.mountModelID);
            Tab_MountModel mountTable = TableManager.GetMountModelByID(manager.ownerCha.mountManager.mountID);
            if (mountModel == null || mountTable == null)
            {
                // Missing mount table rows end the update with no clip set; there is no fallback
                // to the on-foot run.
                return;
            }
            // ReferenceSpeed is stored in hundredths, with 0 falling back to 3.5. Speed 7 with
            // ReferenceSpeed 350 gives 7 / 3.5 = 2.0.
            float fCurrSpeed = manager.ownerCha.GetSpeed() / ((mountModel.ReferenceSpeed == 0.0f) ? 3.5f : mountModel.ReferenceSpeed / 100.0f);

            // Dividing by the mount visual's x scale slows larger models; a non-positive scale
            // counts as 1, and scale 2 turns 2.0 into 1.0.
            float fCurrCharacterScale = manager.ownerCha.mountManager.visualManager.transform.localScale.x;
            if (fCurrCharacterScale <= 0.0f)
            {
                fCurrCharacterScale = 1.0f;
            }
            fCurrSpeed = fCurrSpeed / fCurrCharacterScale;

            manager.ownerCha.animationController.PlayAnimation(mountTable.RideAnimRun,false,WrapMode.Loop, 0.3f);
            manager.ownerCha.mountManager.animationController.PlayAnimation(mountModel.Ride, false, WrapMode.Loop, 0.3f);
            manager.ownerCha.animationController.SetCurrAnimationSpeed(fCurrSpeed);
            manager.ownerCha.mountManager.animationController.SetCurrAnimationSpeed(fCurrSpeed);
        }
        else if(manager.ownerCha.animationController != null && model != null)
        {
            // Same speed calculation as the mounted branch, using the character's own model and
            // the scale of modelObj.
            float fCurrSpeed = manager.ownerCha.GetSpeed() / ((model.ReferenceSpeed == 0.0f) ? 3.5f : model.ReferenceSpeed / 100.0f);

            float fCurrCharacterScale =  manager.ownerCha.modelObj.transform.localScale.x;
            if (fCurrCharacterScale <= 0.0f)
            {
                fCurrCharacterScale = 1.0f;
            }
            fCurrSpeed = fCurrSpeed / fCurrCharacterScale;

            manager.ownerCha.animationController.PlayAnimation(model.RunAnim, false, WrapMode.Loop, 0.3f);
            manager.ownerCha.animationController.SetCurrAnimationSpeed(fCurrSpeed);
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

        return;
    }
}
