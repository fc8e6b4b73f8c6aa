/*
 * Holds one character's current and previous state and moves between them. ChangeState runs the
 * old state's exit hooks, resets the timer, then calls the new state's enter hook, a zero-delta
 * update and the after-enter hook, in that order. OnUpdate either advances the timer or passes the
 * frame to the current state.
 */
using UnityEngine;


public class StateManager
{
    public State prevState = null;
    public State currState = null;

    public float stateTime = 0;   //状态持续的时间
    public float currTime = 0;


    public ClientCha ownerCha = null;
    public bool enableTimeUpdate = false;


    public StateManager(ClientCha owner, GlobalDefine.RoleState type = GlobalDefine.RoleState.STATE_IDLE)
    {
        ownerCha = owner;
        // Forced, so the initial state skips the level and entry checks; it starts with zero
        // duration.
        ChangeState(type, 0.0f, true);
    }

    //返回当前状态类型
    public GlobalDefine.RoleState GetCurrStateType()
    {
        if (currState == null)
        {
            return GlobalDefine.RoleState.STATE_INVALID;
        }
        else
        {
            return currState.stateType;
        }
    }

    //判断是否可以更改状态
    public bool CanChangeState(GlobalDefine.RoleState stateType)
    {

        State state = StateFactory.CreateState(stateType);
        if (state != null)
        {
            if (currState == null)
            {
                return true;
            }
            else
            {
                // Levels only block downward moves. From level 2, a level-0 state such as Idle is
                // refused, while equal or higher levels pass.
                if (currState.stateLevel <= state.stateLevel)
                {
                    return true;
                }
            }
        }

        return false;
    }

    //状态转换
    public bool ChangeState(GlobalDefine.RoleState changeStateType, float changeStateTime = 0f,  bool forceChange = false)
    {

        State justToChangeState = StateFactory.CreateState(changeStateType);

        if (justToChangeState == null)
        {
            return false;
        }

        // Negative durations are refused even when the change is forced.
        if (changeStateTime < 0.0f)
        {
            return false;
        }

        if (!forceChange)
        {
            if (!CanChangeState(changeStateType))
            {
                return false;
            }

            if (!justToChangeState.OnCanChangeState(this, changeStateTime))
            {
                return false;
            }
        }      

        //退出先前的状态
        if (currState != null)
        {
            currState.OnExitState(this, justToChangeState);
            currState.OnAfterExitState(this);
        }

        //进入状态
        currTime = 0;
        stateTime = changeStateTime;
        prevState = currState;
        currState = justToChangeState;
        currState.OnEnterState(this);
        // The zero-delta update lets the state start its animation in the same call instead of
        // waiting a frame.
        currState.OnUpdate(this, 0.0f);
        currState.OnAfterEnterState(this);

        return true;
    }

    public void OnUpdate(float delta)
    {
        if (currState == null)
        {
            return;
        }

        if (enableTimeUpdate)
        {
            //统计时间
            currTime += delta;
            // With stateTime 1.2 and 0.5 s frames, the third update reaches 1.5 and times out. A
            // timed state with stateTime 0 times out on its first update.
            if (currTime >= stateTime)
            {
                //持续时间结束，通知子类
                enableTimeUpdate = false;
                if (!currState.OnTimeUp(this))
                {
                    // Forced, so Idle is entered even from states its own checks would block. The
                    // state's OnUpdate is skipped on the timeout frame.
                    ChangeState(GlobalDefine.RoleState.STATE_IDLE, 0.0f,true);
                }
                return;
            }
        }
        
        //更行持续状态
        currState.OnUpdate(this, delta);
    }

}
