/*
 * Base class for the character states that StateManager drives through these hooks. By default a
 * change is allowed unless the new state has the current type, entry switches the manager's timer
 * off, and the end of the timer sends the character back to Idle.
 */
using UnityEngine;
using GCGame;
using GCGame.Table;


public class State
{
    public State()
    {

    }


    public int stateLevel   //状态的等级
    {
        get;
        set;
    }

    public GlobalDefine.RoleState stateType  //角色的状态类型
    {
        get;
        set;
    }

    public bool stateNeedSyn
    {
        get;
        set;
    }

    public GlobalDefine.RoleActionState actionStateType
    {
        get;
        set;
    }

    //判定是否可以进入该状态
    virtual public bool OnCanChangeState(StateManager manager, float stateTime)
    {
        if (manager == null)
        {
            return false;
        }

        if (manager.currState == null)
        {
            return true;
        }

        // Re-entering the same state type is refused; forced changes skip this check entirely.
        if (manager.currState.stateType == stateType)    //相同的状态无法切换
        {          
            return false;
        }
        
        return true;
    }

    //进入状态调用
    virtual public void OnAfterEnterState(StateManager manager)
    {
    }

    //进入状态调用
    virtual public void OnEnterState(StateManager manager)
    {
        // Subclasses that need a timed state call this first and then set enableTimeUpdate to
        // true.
        manager.enableTimeUpdate = false;
    }

    //状态持续更新调用
    virtual public void OnUpdate(StateManager manager, float delta)
    {
    }

    //状态持续时间结束后调用
    //false表示直接进入Idle状态，一般默认是该模式
    //true表示用子类自己的OnTimeUp函数
    virtual public bool OnTimeUp(StateManager manager)
    {
        return false;
    }

    //退出状态调用
    virtual public void OnExitState(StateManager manager, State nextState)
    {

    }


    //退出状态后调用
    virtual public void OnAfterExitState(StateManager manager)
    {
    }
}
