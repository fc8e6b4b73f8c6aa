/*
 * Visible hit-reaction state with level 6 and network sync: entry clears the move, rotation,
 * mount, skill and cast flags, softly breaks the current method, plays a randomly chosen hit clip
 * and stores its length in beHitFrontTime. Each update, once the state time passes that length,
 * the looping stunned clip plays, and exit restores the five flags. For the main player, entry
 * shows the QiBao button and exit hides it when the rage point is at least 1000.
 */
using UnityEngine;
using GCGame.Table;
using GCGame;

/// <summary>
/// 表现被击中状态
/// </summary>
public class True_BeHit_State : State
{
    public True_BeHit_State()
    {
        stateLevel = 6;
        stateType = GlobalDefine.RoleState.STATE_TRUE_BEHIT;
        stateNeedSyn = true;
    }

    public override bool OnCanChangeState(StateManager manager, float stateTime)
    {
        if (manager == null)
            return false;
        if (manager.ownerCha == null)
            return false;
        // The ESCORT and YOUJIE flags are the only refusals; otherwise any current state allows
        // the switch.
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
        if (manager == null)
            return;
        if (manager.currState == null)
            return;

        manager.enableTimeUpdate = true;

        // These five flags are set back in OnExitState.
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOVE, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.ROTATION, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOUNT, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.USESKILL, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.CANCAST, false);

        if (manager.ownerCha.currMethod != null)
        {
            //不强制终止
            manager.ownerCha.currMethod.BreakMethod(false, true, false);
        }
        Tab_RoleModel modeldata = TableManager.GetRoleModelByID(manager.ownerCha.GetObjModelIDIncludeChangeModel(), 0);
        if (manager.ownerCha.animationController != null && modeldata != null)
        {
            float frontTime = 0.0f;
            //播放动作
            if (modeldata.HitAnim != null && modeldata.HitAnim.Length > 0)
            {
                string[] anims = modeldata.HitAnim;
                if (anims != null)
                {
                    // Random.Range with int bounds excludes the maximum, so p runs from 0 to
                    // Length - 1; e.g. three clips give 0, 1 or 2.
                    int p = Random.Range(0, anims.Length);
                    //前摇动作需要平滑0.07
                    manager.ownerCha.animationController.PlayAnimation(anims[p], true, WrapMode.Once, 0.07f, 1);
                    frontTime = manager.ownerCha.animationController.GetAnimationLength(anims[p]);
                }
            }
            // beHitFrontTime is set to 0 when the model row has no hit clips, which keeps OnUpdate
            // from switching to the stunned clip.
            manager.ownerCha.beHitFrontTime = frontTime;
        }

        #region 怒气值达到最大为UI显示提示。

        if (manager.ownerCha.IsMainPlayer())
        {       // 判断怒气值达到 最大
            if (manager.ownerCha.ragePoint >= 1000 && SkillBarLogic.Instance() != null)
            {
                SkillBarLogic.Instance().ShowQiBaoButton(true);
            }
        }
        #endregion
    }

    public override void OnUpdate(StateManager manager, float delta)
    {
        if (manager == null)
            return;
        if (manager.currState == null)
            return;

        //如果击中动作播放完了,就播放呆滞动作
        if (manager.ownerCha.beHitFrontTime > 0 && manager.currTime > manager.ownerCha.beHitFrontTime)
        {
            // E.g. with a 0.5 s hit clip, every update whose currTime exceeds 0.5 reaches this
            // call, so the stunned loop is requested on each such update.
            Tab_RoleModel modeldata = TableManager.GetRoleModelByID(manager.ownerCha.GetObjModelIDIncludeChangeModel(), 0);
            if (manager.ownerCha.animationController != null && modeldata != null)
            {
                manager.ownerCha.animationController.PlayAnimation(modeldata.HitHurtAnim, false, WrapMode.Loop, 0.05f, 1);
            }
        }
    }
   

    /// <summary>
    /// 表现被打状态离开时，玩家如果移动强制其他状态，播放对应移动动画
    /// </summary>
    public override void OnExitState(StateManager manager, State nextState)
    {
        if (manager == null)
            return;
        if (manager.currState == null)
            return;

        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOVE, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.ROTATION, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOUNT, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.USESKILL, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.CANCAST, true);

        #region 怒气值达到最大为UI显示提示。

        if (manager.ownerCha.IsMainPlayer())
        {       // 判断怒气值达到 最大
            // Hides the button on exit under the same rage condition used to show it on entry.
            if (manager.ownerCha.ragePoint >= 1000 && SkillBarLogic.Instance() != null)
            {
                SkillBarLogic.Instance().ShowQiBaoButton(false);
            }
        }
        #endregion
    }
}
