/*
 * Plays a character's one-off act, chosen by actToPlay, using the role model's hurt, Salute,
 * Victory, Sworn or JieHun clips. Any other act value falls back to the looping idle clip. Exit
 * returns to the idle loop. A change into this state is refused while the character is in the
 * hit-reaction state.
 */
using UnityEngine;
using GCGame.Table;
using GCGame;

public class PlayAct_State : State
{
    public PlayAct_State()
    {
        stateLevel = 0;
        stateType = GlobalDefine.RoleState.STATE_PLAY_ACT;
        stateNeedSyn = false;
    }

    /// <summary>
    /// Runs the base State check first and only adds one more refusal, so anything the base rejects
    /// stays rejected.
    /// </summary>
    public override bool OnCanChangeState(StateManager manager, float stateTime)
    {
        bool flag = base.OnCanChangeState(manager, stateTime);

        if (flag == true)
        {
            if (manager != null && manager.currState != null)
            {
                if (manager.currState.stateType == GlobalDefine.RoleState.STATE_BEHIT)
                {
                    flag = false;
                }
            }
        }

        return flag;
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

        Tab_RoleModel model = TableManager.GetRoleModelByID(manager.ownerCha.GetObjModelIDIncludeChangeModel());

        //待机动画
        if (manager.ownerCha.animationController != null && model != null)
        {
            string strAnimToPlay = model.IdleAnim;
            WrapMode wfAnimMode = WrapMode.Loop;
            // Dizzy loops the hurt clip. The duel and JieHun acts use ClampForever, holding their
            // last frame until the state ends. Unlisted values keep idle with Loop.
            switch (manager.ownerCha.actToPlay)
            {
                case GlobalDefine.PlayActType.PlayAct_Dizzy:
                    strAnimToPlay = model.HitHurtAnim;
                    wfAnimMode = WrapMode.Loop;
                    break;
                case GlobalDefine.PlayActType.PlayAct_DuelStart:
                    strAnimToPlay = model.Salute;
                    wfAnimMode = WrapMode.ClampForever;
                    break;
                case GlobalDefine.PlayActType.PlayAct_DuelWin:
                    strAnimToPlay = model.Victory;
                    wfAnimMode = WrapMode.ClampForever;
                    break;
                case GlobalDefine.PlayActType.PlayAct_DuelJieBai:
                    strAnimToPlay = model.Sworn;
                    wfAnimMode = WrapMode.ClampForever;
                    break;
                case GlobalDefine.PlayActType.PlayAct_JieHun1:
                    strAnimToPlay = model.GetJieHunbyIndex(0);
                    wfAnimMode = WrapMode.ClampForever;
                    break;
                case GlobalDefine.PlayActType.PlayAct_JieHun2:
                    strAnimToPlay = model.GetJieHunbyIndex(1);
                    wfAnimMode = WrapMode.ClampForever;
                    break;
            }

            manager.ownerCha.animationController.PlayAnimation(strAnimToPlay, false, wfAnimMode, 0.3f);
        }
    }

    public override void OnUpdate(StateManager manager, float delta)
    {
    }

    /// <summary>
    /// Exit puts back the looping idle clip regardless of which state comes next; that state's own
    /// entry or update may replace it.
    /// </summary>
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
            manager.ownerCha.animationController.PlayAnimation(model.IdleAnim, false, WrapMode.Loop, 0.3f);
        }
    }

}
