/*
 * Knocks a character down, disabling movement, rotation, mounting, skills and casting until exit.
 * Entry breaks the character's current method, removes buffs 2 and 108 when not online, and plays
 * the knockdown clip, sped up to fit stateTime if the clip is longer. When time runs out, OnTimeUp
 * hands over to the get-up state with 2.0 or to death, and OnExitState re-enables the flags.
 */
using UnityEngine;
using GCGame.Table;
using GCGame;

public class HitDown_State : State
{
    public HitDown_State()
    {
        stateLevel = 9;
        stateType = GlobalDefine.RoleState.STATE_HITDOWN;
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

        //单机模式下倒地动作移除掉buff，因为没有服务器通知这两个buff 2和108需要移除掉才能接受状态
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
            float mytotalTime = manager.ownerCha.animationController.GetAnimationLength(model.HitDownAnim);

            // A stateTime at or below float.Epsilon plays no clip at all.
            if (manager.stateTime > float.Epsilon)
            {
                // A 1.5 s clip with stateTime 1.0 plays at 1.5. A shorter clip plays at its own
                // speed, and ClampForever holds its last frame for the rest of the state.
                if (mytotalTime > manager.stateTime)
                {
                    manager.ownerCha.animationController.PlayAnimation(model.HitDownAnim,
                                                            true,
                                                            WrapMode.ClampForever,
                                                            0.1f);
                    manager.ownerCha.animationController.SetCurrAnimationSpeed(mytotalTime / manager.stateTime);
                }
                else
                {
                    manager.ownerCha.animationController.PlayAnimation(model.HitDownAnim,
                                        true,
                                        WrapMode.ClampForever,
                                        0.1f);
                }
            }
        }
    }

    /// <summary>
    /// Returns ChangeState's result, so false means the transition was refused and the state was
    /// not left.
    /// </summary>
    public override bool OnTimeUp(StateManager manager)
    {
        if (manager == null)
        {
            return false;
        }

        if (manager.ownerCha == null)
        {
            return false;
        }

        if (!manager.ownerCha.IsDie())
        {
            return manager.ChangeState(GlobalDefine.RoleState.STATE_GROUND_STANDUP, 2.0f);
        }
        else
        {
            return manager.ChangeState(GlobalDefine.RoleState.STATE_DIE, 0.0f);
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

        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOVE, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.ROTATION, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOUNT, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.USESKILL, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.CANCAST, true);
    }
}
