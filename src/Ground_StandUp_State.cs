/*
 * Runs a character's get-up: movement, rotation, mounting, skills and casting are disabled on
 * entry and re-enabled on exit. OnEnterState fits the stand-up clip into the manager's stateTime.
 * When the clip is shorter, the lying loop plays first and the spare time goes into the
 * character's groundTime, and OnUpdate starts the stand-up clip once currTime reaches it. Outside
 * online mode, buffs 2 and 108 are removed on entry.
 */
using UnityEngine;
using GCGame.Table;
using GCGame;

public class Ground_StandUp_State : State
{
    public Ground_StandUp_State()
    {
        stateLevel = 9;
        stateType = GlobalDefine.RoleState.STATE_GROUND_STANDUP;
        stateNeedSyn = true;
    }

	public override void OnEnterState(StateManager manager)
    {
        if (manager == null)
        {
            return;
        }

        if (manager.ownerCha == null)
        {
            return;
        }

        manager.enableTimeUpdate = true;

        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOVE, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.ROTATION, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOUNT, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.USESKILL, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.CANCAST, false);

        if (GameManager.gameManager.ClientNetType != GlobalDefine.ClientNetConnectType.OnLine &&
            manager.ownerCha.buffManager != null)
        {
            manager.ownerCha.buffManager.RemoveBuff(2, false);
            manager.ownerCha.buffManager.RemoveBuff(108, false);
        }

        if (manager.ownerCha.currMethod != null)
        {
            manager.ownerCha.currMethod.BreakMethod(false, true);
        }

        Tab_RoleModel model = TableManager.GetRoleModelByID(manager.ownerCha.GetObjModelIDIncludeChangeModel());

        if (manager.ownerCha.animationController != null && model != null)
        {
            //使用剩余的时间.
            float mytotalTime = manager.ownerCha.animationController.GetAnimationLength(model.StandUpAnim);

            // groundTime is reset only inside this branch, so a stateTime at or below
            // float.Epsilon plays nothing and leaves the previous groundTime for OnUpdate.
            if (manager.stateTime > float.Epsilon)//动作的倍速值>0
            {
                manager.ownerCha.groundTime = 0;

                // A clip longer than stateTime plays at once, sped up to finish in time: a 1.2 s
                // clip with stateTime 0.8 plays at 1.5.
                if (mytotalTime > manager.stateTime)
                {
                    manager.ownerCha.animationController.PlayAnimation(model.StandUpAnim,
                                                            true,
                                                            WrapMode.ClampForever,
                                                            0.1f);
                    manager.ownerCha.animationController.SetCurrAnimationSpeed(mytotalTime / manager.stateTime);
                }
                else
                {
                    // A clip no longer than stateTime leaves lying time first: stateTime 2.0 and a
                    // 1.2 s clip give groundTime 0.8, then the stand-up plays at normal speed.
                    manager.ownerCha.groundTime = manager.stateTime - mytotalTime;
                    manager.ownerCha.animationController.PlayAnimation(model.GroundAnim,
                                                            true,
                                                            WrapMode.Loop,
                                                            0.05f);
                }
            }
        }
    }

	public override void OnUpdate(StateManager manager, float delta)
    {
        if (manager == null)
        {
            return;
        }

        ClientCha pCha = manager.ownerCha;
        if (pCha == null)
        {
            return;
        }

        Tab_RoleModel model = TableManager.GetRoleModelByID(manager.ownerCha.GetObjModelIDIncludeChangeModel());

        // A groundTime of 0 means the stand-up clip is already playing. Otherwise it is requested
        // on every update once currTime reaches groundTime.
        if (manager.ownerCha.animationController != null && model != null && pCha.groundTime > 0.0f)
        {
            if (manager.currTime >= pCha.groundTime)
            {
                manager.ownerCha.animationController.PlayAnimation(model.StandUpAnim, false, WrapMode.ClampForever, 0.1f);
            }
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

        // Re-enables the five flags disabled on entry; CHANGE_PZ_POINT is not touched by this
        // state.
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOVE, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.ROTATION, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOUNT, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.USESKILL, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.CANCAST, true);
    }

}
