/*
 * Runs a character's hit reaction. The change check decides whether a hit may interrupt the
 * current state. On entry one hit clip, picked at random, plays, and its length is stored in the
 * character's beHitFrontTime. OnUpdate compares the manager's currTime with that field and
 * switches to the looping hurt clip once the hit clip has run out. Entry must run before updates
 * for that switch to happen.
 */
using UnityEngine;
using GCGame.Table;
using GCGame;

public class BeHit_State : State
{
    public BeHit_State()
    {
        stateLevel = 0;
        stateType = GlobalDefine.RoleState.STATE_BEHIT;
        stateNeedSyn = false;
    }

    /// <summary>
    /// Refuses while the character has the ESCORT or YOUJIE flag or is on a mount. It allows the
    /// change when there is no current state or no mount manager.
    /// </summary>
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

        if (manager.ownerCha.mountManager == null)
        {
            return true;
        }

        if (manager.ownerCha.mountManager.isOnMount)
        {
            return false;
        }

        return true;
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

        Tab_RoleModel model = TableManager.GetRoleModelByID(manager.ownerCha.GetObjModelIDIncludeChangeModel());

        if (manager.ownerCha.animationController != null && model != null)
        {
            // Stays 0 when the model lists no hit clips, which keeps OnUpdate from ever switching
            // to the hurt loop.
            float flAnimLen = 0.0f;
            if((model.HitAnim != null) && (model.HitAnim.Length > 0))
            {
                string[] anims = model.HitAnim;
                if (anims != null)
                {
                    // Random.Range with int bounds excludes the upper one, so with three clips idx
                    // is 0, 1 or 2.
                    int idx = Random.Range(0, anims.Length);
                    manager.ownerCha.animationController.PlayAnimation(anims[idx], true, WrapMode.Once, 0.07f);
                    flAnimLen = manager.ownerCha.animationController.GetAnimationLength(anims[idx]);
                }
            }

            manager.ownerCha.beHitFrontTime = flAnimLen;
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

        // A zero beHitFrontTime means no hit clip was played. Once currTime passes it, the hurt
        // loop is requested again on every update rather than once.
        if ((manager.ownerCha.beHitFrontTime > 0.0f) && (manager.currTime > manager.ownerCha.beHitFrontTime))
        {
            Tab_RoleModel model = TableManager.GetRoleModelByID(manager.ownerCha.GetObjModelIDIncludeChangeModel());

            if (manager.ownerCha.animationController != null && model != null)
            {
                manager.ownerCha.animationController.PlayAnimation(model.HitHurtAnim, false, WrapMode.Loop, 0.05f);
            }
        }
    }

    public override void OnExitState(StateManager manager, State nextState)
    {
    }
}
