/*
 * Qinggong take-off state with level 3 and no sync: entry clears the move, mount, skill,
 * forced-move and cast flags and plays a two-clip animation group, a one-shot take-off followed by
 * a looping flight clip. Exit sets the same five flags back. The clips default to the model's run
 * and idle animations and are replaced by names from a QingGongControl component on the owner when
 * those are not empty.
 */
using UnityEngine;
using GCGame.Table;

/// <summary>
/// 轻功起飞状态
/// </summary>
public class QingGongBegin_State : State
{
    public QingGongBegin_State()
    {
        stateLevel = 3;
        stateType = GlobalDefine.RoleState.STATE_QINGGONG_BEGIN;
        stateNeedSyn = false;
    }

    /// <summary>
    /// 检查是否能切换到状态
    /// </summary>
    /// <param name="manager">状态管理器</param>
    /// <returns>true为能切换，false为不能切换</returns>
    public override bool OnCanChangeState(StateManager manager, float stateTime)
    {
        if (manager == null)
            return false;
        // With no current state the switch is allowed at once; otherwise the ESCORT or YOUJIE flag
        // refuses it.
        if (manager.currState == null)
            return true;
        if (manager.ownerCha.IsEnbleFlag(GlobalDefine.RoleFlagType.ESCORT) ||
            manager.ownerCha.IsEnbleFlag(GlobalDefine.RoleFlagType.YOUJIE))
            return false;
        return true;
    }

    /// <summary>
    /// 进入状态
    /// </summary>
    public override void OnEnterState(StateManager manager)
    {
        base.OnEnterState(manager);

        if (manager == null)
            return;
        if (manager.ownerCha == null)
            return;

        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOVE, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOUNT, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.USESKILL, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.FORCE_MOVE, false);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.CANCAST, false);

        //播放起飞动画,飞行动画
        AnimationParameter[] paramGroup = new AnimationParameter[2];

        Tab_RoleModel modeldata = TableManager.GetRoleModelByID(manager.ownerCha.GetObjModelIDIncludeChangeModel(), 0);
        // A missing model row returns after the flags are already cleared; they remain cleared
        // until OnExitState.
        if (modeldata == null)
            return;
        string takeoffAnim = modeldata.RunAnim;
        string quitTakeoffAnim = modeldata.IdleAnim;

        QingGongControl qingGongControl = manager.ownerCha.GetComponent<QingGongControl>();
        if (qingGongControl != null)
        {
            // An override name equal to string.Empty keeps the table default.
            if (qingGongControl.animationBegin != string.Empty)
                takeoffAnim = qingGongControl.animationBegin;
            if (qingGongControl.animationFly != string.Empty)
                quitTakeoffAnim = qingGongControl.animationFly;
        }       

        paramGroup[0] = new AnimationParameter();
        paramGroup[0].animationName = takeoffAnim;
        paramGroup[0].playSpeed = 1.0f;
        // The first clip plays once and the second loops, both with a 0.1 s blend and with replay
        // forced.
        paramGroup[0].wrapMode = WrapMode.Once;
        paramGroup[0].crossFadeTime = 0.1f;
        paramGroup[0].replayAniamtion = true;

        paramGroup[1] = new AnimationParameter();
        paramGroup[1].animationName = quitTakeoffAnim;
        paramGroup[1].playSpeed = 1.0f;
        paramGroup[1].wrapMode = WrapMode.Loop;
        paramGroup[1].crossFadeTime = 0.1f;
        paramGroup[1].replayAniamtion = true;       

        // Without an animation controller the flags still change, but no animation plays.
        if (manager.ownerCha.animationController != null)
            manager.ownerCha.animationController.PlayAnimationGroup(paramGroup);

    }

    /// <summary>
    /// 离开状态
    /// </summary>
    public override void OnExitState(StateManager manager, State nextState)
    {
        if (manager == null)
            return;
        if (manager.ownerCha == null)
            return;

        // Restores exactly the flags cleared on entry; rotation is not touched on entry or exit.
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOVE, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.MOUNT, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.USESKILL, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.FORCE_MOVE, true);
        manager.ownerCha.EnableFlag(GlobalDefine.RoleFlagType.CANCAST, true);
    }
}
