/*
 * Drives a character's default standing animation each frame, on foot or mounted. On foot it loops
 * the idle clip. After a ten-second cooldown it rolls every half second for a chance to play the
 * alternate idle clip once, then returns to the loop. When mounted it does the same with paired
 * rider and mount clips. The timers RadomActionTime and RadomCoolDown are stored on the character,
 * so they persist across frames. Entry is refused from the hit, blocked-hit, cast, act, pose and
 * end-skill states.
 */
using UnityEngine;
using GCGame.Table;
using GCGame;

//静止状态
public class Idle_State : State
{
    public Idle_State()
    {
        stateLevel = (int)GlobalDefine.StateLevel.STATE_LEVEL_NONE;
        stateType = GlobalDefine.RoleState.STATE_IDLE;
        stateNeedSyn = false;
    }


    //确认可以进入这个状态，为了避免动作别打断，施法状态不能施法中断
    public override bool OnCanChangeState(StateManager manager, float stateTime)
    {
        bool can = base.OnCanChangeState(manager, stateTime);

        if (can)
        {
            // These six current states must finish or be forced out (ChangeState with forceChange)
            // before Idle can take over. The timeout path in StateManager.OnUpdate forces Idle, so
            // it bypasses this list.
            if (manager != null && manager.currState != null && 
                (manager.currState.stateType == GlobalDefine.RoleState.STATE_BEHIT || 
                 manager.currState.stateType == GlobalDefine.RoleState.STATE_DEF_BEHIT || 
                 manager.currState.stateType == GlobalDefine.RoleState.STATE_CAST || 
                 manager.currState.stateType == GlobalDefine.RoleState.STATE_PLAY_ACT || 
                 manager.currState.stateType == GlobalDefine.RoleState.STATE_PLAY_POSE ||
                 manager.currState.stateType == GlobalDefine.RoleState.STATE_END_SKILL))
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
    }

    public override void OnUpdate(StateManager manager, float delta )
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

        // Both timers grow on every update whatever branch runs; only the random rolls below reset
        // them.
        manager.ownerCha.RadomActionTime += delta;
        manager.ownerCha.RadomCoolDown += delta;

        string idleAnim = roleModel.IdleAnim;
        string idle1Anim = roleModel.Idle1Anim;

        // A non-empty standbyAnimation replaces both clips. The branch tests below still compare
        // against the table's IdleAnim and Idle1Anim, so a standby clip that differs from both
        // falls through to the final branch and is kept looping.
        if (manager.ownerCha.standbyAnimation != string.Empty)
        {
            idleAnim = manager.ownerCha.standbyAnimation;
            idle1Anim = manager.ownerCha.standbyAnimation;
        }

        if (manager.ownerCha.animationController != null)
        {
            string animName = string.Empty;
            if (manager.ownerCha.animationController.currAnimationState != null)
            {
                animName = manager.ownerCha.animationController.currAnimationName;
            }

            if (string.IsNullOrEmpty(animName))
            {
                animName = string.Empty;
            }

            // Counts as mounted only when mountID is positive and the mount has its own
            // controller. This branch then drives both animators and skips the foot branches, even
            // when a table row is missing and nothing plays.
            if (manager.ownerCha.mountManager != null && manager.ownerCha.mountManager.mountID > 0 && manager.ownerCha.mountManager.animationController != null)
            {
                //主角色播放骑乘状态下动作
                string mountAnimName = string.Empty;
                if (manager.ownerCha.mountManager.animationController.currAnimationState != null)
                {
                    mountAnimName = manager.ownerCha.mountManager.animationController.currAnimationName;
                }

                if (string.IsNullOrEmpty(mountAnimName))
                {
                    mountAnimName = string.Empty;
                }

                Tab_RoleModel mountRoleModel = TableManager.GetRoleModelByID(manager.ownerCha.mountManager.mountModelID, 0);
                Tab_MountModel tabmModel = TableManager.GetMountModelByID(manager.ownerCha.mountManager.mountID, 0);

                if (mountRoleModel != null && tabmModel != null)
                {
                //骑乘状态
                    if (mountRoleModel.RideRest != mountRoleModel.Ride01Rest && mountAnimName == mountRoleModel.RideRest && manager.ownerCha.RadomActionTime > 0.5f && manager.ownerCha.RadomCoolDown > 10f)
                    {
                        // Range(0, 100) yields 0 to 99, so rad > 90 succeeds for 91 to 99, nine
                        // chances in a hundred per roll. RadomActionTime resets either way, so the
                        // next roll waits another 0.5 s.
                        int rad = UnityEngine.Random.Range(0, 100);
                        if (rad > 90)
                        {
                            manager.ownerCha.animationController.PlayAnimation(tabmModel.RideAnimIdle02, false, WrapMode.ClampForever, 0.3f);
                            manager.ownerCha.mountManager.animationController.PlayAnimation(mountRoleModel.Ride01Rest, false, WrapMode.ClampForever, 0.3f);
                            manager.ownerCha.RadomCoolDown = 0f;
                        }
                        manager.ownerCha.RadomActionTime = 0f;
                    }
                    else if (mountRoleModel.RideRest != mountRoleModel.Ride01Rest && mountAnimName == mountRoleModel.Ride01Rest && manager.ownerCha.mountManager.animationController.currAnimationState != null)
                    {
                        // normalizedTime reaches 1.0 once the clamped Ride01Rest clip has played
                        // through. Rider and mount then return to their rest pair, with the mount
                        // looping.
                        if (manager.ownerCha.mountManager.animationController.currAnimationState.normalizedTime >= 1.0f)
                        {
                            manager.ownerCha.animationController.PlayAnimation(tabmModel.RideAnimIdle, false, WrapMode.ClampForever, 0.3f);
                            manager.ownerCha.mountManager.animationController.PlayAnimation(mountRoleModel.RideRest, false, WrapMode.Loop, 0.3f);
                        }
                    }
                    else
                    {
                        // Any other mount clip is replaced by the rest pair, with the rider
                        // clamped and the mount looping.
                        manager.ownerCha.animationController.PlayAnimation(tabmModel.RideAnimIdle, false, WrapMode.ClampForever, 0.3f);
                        manager.ownerCha.mountManager.animationController.PlayAnimation(mountRoleModel.RideRest, false, WrapMode.Loop, 0.3f);
                    }
                }
            }
            else if (roleModel.IdleAnim != roleModel.Idle1Anim && animName == roleModel.IdleAnim && manager.ownerCha.RadomActionTime > 0.5f && manager.ownerCha.RadomCoolDown > 10f)
            {
                // Same nine-in-a-hundred roll as the mounted branch. On success RadomCoolDown
                // resets, so the next alternate clip needs more than another 10 s.
                int rad = UnityEngine.Random.Range(0, 100);
                if (rad > 90)
                {
                    manager.ownerCha.animationController.PlayAnimation(idle1Anim, false, WrapMode.ClampForever, 0.3f);
                    manager.ownerCha.RadomCoolDown = 0f;
                }
                manager.ownerCha.RadomActionTime = 0f;
            }
            else if (roleModel.IdleAnim != roleModel.Idle1Anim && animName == roleModel.Idle1Anim)
            {
                // Without a current state there is no normalizedTime to test, so this frame is
                // skipped.
                if (manager.ownerCha.animationController.currAnimationState == null)
                    return;

                if (manager.ownerCha.animationController.currAnimationState.normalizedTime >= 1.0f)
                {
                    // The alternate clip has played through once, so the idle loop (or the standby
                    // override) resumes.
                    manager.ownerCha.animationController.PlayAnimation(idleAnim, false, WrapMode.Loop, 0.3f);
                }
            }
            else
            {
                // Default path, taken when the current clip is neither table idle clip or when
                // both table clips are the same. The loop is requested every frame with a 0.2 s
                // value instead of the 0.3 s used elsewhere.
                manager.ownerCha.animationController.PlayAnimation(idleAnim, false, WrapMode.Loop, 0.2f);
            }
        }
    }

    //退出该状态
    public override void OnExitState(StateManager manager, State nextState)
    {
        if (manager == null)
        {
            return;
        }
    }
}
