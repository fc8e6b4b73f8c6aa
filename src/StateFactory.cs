/*
 * Maps a role state type to its state object, taken from Singleton<T>.getInstance for each listed
 * type. The states shown keep no per-character data; a character's timing and owner live in the
 * StateManager passed to every hook. Unlisted types, including STATE_INVALID, return null, which
 * makes StateManager.ChangeState and CanChangeState return false.
 */
using UnityEngine;

public class StateFactory
{
    //创建不同的状态
    public static State CreateState(GlobalDefine.RoleState stateType)
    {
        State state = null;
        // Called on every CanChangeState and ChangeState, so a type added to
        // GlobalDefine.RoleState needs a case here before any character can enter it.
        switch (stateType)
        {
            case GlobalDefine.RoleState.STATE_IDLE:  //待机动作
                state = Singleton<Idle_State>.getInstance();
                break;
            case GlobalDefine.RoleState.STATE_IDLE02:  //待机动作2
                state = Singleton<Idle02_State>.getInstance();
                break;
            case GlobalDefine.RoleState.STATE_RUN:  //跑动
                state = Singleton<Run_State>.getInstance();
                break;
            case GlobalDefine.RoleState.STATE_SKILL:  //技能
                state = Singleton<Skill_State>.getInstance();
                break;
            case GlobalDefine.RoleState.STATE_BEHIT:  //被击中
                state = Singleton<BeHit_State>.getInstance();
                break;
            case GlobalDefine.RoleState.STATE_DEF_BEHIT: //格挡被击中
                state = Singleton<Def_BeHit_State>.getInstance();
                break;
            case GlobalDefine.RoleState.STATE_TRUE_BEHIT:  //被击中
                state = Singleton<True_BeHit_State>.getInstance();
                break;
            case GlobalDefine.RoleState.STATE_FLOAT:  // 浮空
                 state = Singleton<Float_State>.getInstance();
                break;
            case GlobalDefine.RoleState.STATE_HITDOWN:  // 倒地
                 state = Singleton<HitDown_State>.getInstance();
                break;
            case GlobalDefine.RoleState.STATE_GROUND_STANDUP:  // 地面起身
                 state = Singleton<Ground_StandUp_State>.getInstance();
                break;
            case GlobalDefine.RoleState.STATE_DIE:  // 死亡
                 state = Singleton<Die_State>.getInstance();
                break;
            case GlobalDefine.RoleState.STATE_PREPARE_SKILL:  // 施法前摇
                 state = Singleton<Prepare_Skill_State>.getInstance();
                break;
            case GlobalDefine.RoleState.STATE_CAST:  // 施法吟唱
                 state = Singleton<Cast_State>.getInstance();
                break;
            // Idle refuses to start from play act, play pose or end skill. Idle02 refuses only
            // play act among these three.
            case GlobalDefine.RoleState.STATE_PLAY_ACT:
                 state = Singleton<PlayAct_State>.getInstance();
                break;
            case GlobalDefine.RoleState.STATE_QINGGONG_BEGIN:  // 轻功起跳
                 state = Singleton<QingGongBegin_State>.getInstance();
                break;
            case GlobalDefine.RoleState.STATE_QINGGONG_END:  // 轻功起跳结束
                 state = Singleton<QingGongEnd_State>.getInstance();
                break;
            case GlobalDefine.RoleState.STATE_PLAY_POSE:
                 state = Singleton<PlayPose_State>.getInstance();
                break;
            case GlobalDefine.RoleState.STATE_END_SKILL:
                 state = Singleton<End_Skill_State>.getInstance();
                break;
            default:
                break;
        }
        
        return state;
    }
}
