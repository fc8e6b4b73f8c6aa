/*
 * Throws a character into a gravity arc and lands it, with movement, rotation, mounting, skills,
 * casting and CHANGE_PZ_POINT disabled while airborne. OnEnterState derives launch velocity and
 * rise and fall times from the manager's stateTime and the current true height, storing them on
 * the character. OnUpdate integrates height from those fields, picks rise, stay and fall clips by
 * currTime, and writes a clamped copy into chaFloatHeight. OnTimeUp moves on to standing up or
 * death, and OnExitState restores the flags and the height.
 */
using UnityEngine;
using GCGame.Table;
using GCGame;

public class Float_State : State
{
    public Float_State()
    {
        stateLevel = 6;
        stateType = GlobalDefine.RoleState.STATE_FLOAT;
        stateNeedSyn = true;
    }

    public override bool OnCanChangeState(StateManager manager, float stateTime)
    {
        if ((manager.GetCurrStateType() == GlobalDefine.RoleState.STATE_FLOAT) &&
            (stateTime - manager.currTime > stateTime))
        {
             return false;
        }

        if (manager.ownerCha == null)
        {
            return false;
        }

        // Refuses the knock-up while the character is missing or has the ESCORT or YOUJIE flag.
        if (manager.ownerCha.IsEnbleFlag(GlobalDefine.RoleFlagType.ESCORT) ||
            manager.ownerCha.IsEnbleFlag(GlobalDefine.RoleFlagType.YOUJIE))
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

        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOVE, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.ROTATION, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOUNT, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.USESKILL, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.CANCAST, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.CHANGE_PZ_POINT, false);

        if (manager.ownerCha.currMethod != null)
        {
            manager.ownerCha.currMethod.BreakMethod(false, true);
        }


#region --------------- 设置浮空参数 ---------------

        // T is stateTime minus 0.6 s, floored at 0. The velocity set below solves h0 + vT - 10T² =
        // 0, so the arc starting from the current true height h0 lands exactly at T. For example,
        // stateTime 2.0 with h0 0 gives T 1.4 and v 14, while h0 1 gives v about 13.29. A T of 0
        // gives velocity 0.
        float flCurrHitDownAnimTime = manager.stateTime - 0.6f;
        if (flCurrHitDownAnimTime < 0)
        {
            flCurrHitDownAnimTime = 0;
        }

        //计算初始速度
        manager.ownerCha.floatVelocity = flCurrHitDownAnimTime > 0 ? 10 * flCurrHitDownAnimTime - manager.ownerCha.chaFloatTrueHeight / flCurrHitDownAnimTime : 0;

        //获取随机的动画
        Tab_RoleModel model = TableManager.GetRoleModelByID(manager.ownerCha.GetObjModelIDIncludeChangeModel());
        string strFloatUpAnim = null;
        // Picks one rise clip at random; an empty list leaves strFloatUpAnim null, so no rise clip
        // plays.
        if (model.FloatUpAnim != null && model.FloatUpAnim.Length > 0)
        {
            string[] anims = model.FloatUpAnim;
            int idx = Random.Range(0, anims.Length);
            strFloatUpAnim = anims[idx];
        }

        // floatDownTime is the landing time plus 0.04 s. floatUpTime is when velocity reaches zero
        // under OnUpdate's deceleration of 20, i.e. the apex: v 14 gives 0.7 s.
        manager.ownerCha.floatDownTime = flCurrHitDownAnimTime + 0.04f;
        manager.ownerCha.floatUpTime = manager.ownerCha.floatVelocity / 20;
        manager.ownerCha.playedFloatStayAnim = false;
        manager.ownerCha.playedFloatDownAnim = false;

        // Velocity turns negative when h0 exceeds 10T², meaning the character only falls, so the
        // rise phase is dropped.
        if (manager.ownerCha.floatUpTime < 0)
        {
            manager.ownerCha.floatUpTime = 0;
        }

        // The rise clip's speed is set so its full length fits floatUpTime: a 0.35 s clip over 0.7
        // s plays at 0.5.
        if(manager.ownerCha.floatUpTime != 0 && manager.ownerCha.animationController != null && !string.IsNullOrEmpty(strFloatUpAnim))
        {
            //播放飞天动画

            manager.ownerCha.animationController.PlayAnimation(strFloatUpAnim, true, WrapMode.ClampForever,0.12f,
                 manager.ownerCha.animationController.GetAnimationLength(strFloatUpAnim) / manager.ownerCha.floatUpTime);
        }

        // For the main player with ragePoint of 1000 or more, the QiBao button is shown while
        // floating; OnExitState hides it.
        if (manager.ownerCha.IsMainPlayer() &&
            manager.ownerCha.ragePoint >= 1000 &&
            SkillBarLogic.Instance() != null)
        {
            SkillBarLogic.Instance().ShowQiBaoButton(true);
        }

#endregion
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

        // Exact step for constant deceleration 20: displacement is v·dt - 10·dt², then v drops by
        // 20·dt. After floatDownTime the true height stops changing until exit.
        if (manager.currTime <= pCha.floatDownTime)
        {
            pCha.chaFloatTrueHeight += pCha.floatVelocity * delta - 10 * delta * delta;
            pCha.floatVelocity -= 20 * delta;
        }

        //浮空待机动画
        Tab_RoleModel model = TableManager.GetRoleModelByID(manager.ownerCha.GetObjModelIDIncludeChangeModel());
        if (manager.ownerCha.animationController != null && model != null)
        {
            // The stay clip is stretched over the span from apex to landing and the fall clip over
            // 0.6 s. The played flags, reset on entry, make each clip start only once.
            if (manager.currTime >= pCha.floatUpTime && manager.currTime < pCha.floatDownTime)
            {
                if (!pCha.playedFloatStayAnim)
                {
                    manager.ownerCha.animationController.PlayAnimation(model.FloatStayAnim, true, WrapMode.ClampForever, 0.12f,
                                manager.ownerCha.animationController.GetAnimationLength(model.FloatStayAnim) / (pCha.floatDownTime - pCha.floatUpTime));
                    pCha.playedFloatStayAnim = true;
                }
            }
            else
            {
                if (manager.currTime >= pCha.floatDownTime)
                {
                    if (!pCha.playedFloatDownAnim)
                    {
                        manager.ownerCha.animationController.PlayAnimation(model.FloatDownAnim, true, WrapMode.ClampForever, 0.12f,
                                manager.ownerCha.animationController.GetAnimationLength(model.FloatDownAnim) / 0.6f);
                        pCha.playedFloatDownAnim = true;
                    }
                }
            }
        }

        // Only the displayed height is clamped to 0..4.5. chaFloatTrueHeight stays unclamped, so a
        // float entered mid-air starts its arc from the true height.
        pCha.chaFloatHeight = pCha.chaFloatTrueHeight;

        if (pCha.chaFloatHeight > 4.5f)
        {
            pCha.chaFloatHeight = 4.5f;
        }

        if (pCha.chaFloatHeight < 0)
        {
            pCha.chaFloatHeight = 0;
        }
    }

    /// <summary>
    /// Returns ChangeState's result: STATE_GROUND_STANDUP with 2.0 for a living character,
    /// STATE_DIE with 0 for a dead one.
    /// </summary>
    public override bool OnTimeUp(StateManager manager)
    {
        if (manager == null)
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
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.CHANGE_PZ_POINT, true);

        // Heights are kept when one float follows another, so a chained knock-up continues from
        // the current height.
        if (nextState.stateType != GlobalDefine.RoleState.STATE_FLOAT)
        {
            manager.ownerCha.chaFloatTrueHeight = 0;
            manager.ownerCha.chaFloatHeight = 0;
        }

        if (manager.ownerCha.IsMainPlayer() && SkillBarLogic.Instance() != null)
        {
            SkillBarLogic.Instance().ShowQiBaoButton(false);
        }
    }
}
