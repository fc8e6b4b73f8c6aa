/*
 * Base class for buff logic handlers. Every hook is a virtual no-op, and Reset clears the shared
 * flag that subclasses set once Enter has really applied its effect.
 */
using UnityEngine;
using GCGame.Table;
using GCGame;

public class LogicHandler : IResetable
{
    /// <summary>
    /// Overrides of Reset must call base.Reset so this flag is false before a pooled handler is
    /// reused.
    /// </summary>
    protected bool ModelLoadedFinishedWhenEnterExcute = false;

    public LogicHandler()
    {

    }

    public virtual void Enter(ClientCha cha, Buff buff)
    {

    }

    public virtual void Update(ClientCha cha, float deltTime, Buff buff)
    {

    }

    public virtual void Exit(ClientCha cha, Buff buff)
    {


    }

    public virtual void OnChaModelLoadedFinish(ClientCha cha, Buff buff)
    {


    }


    public virtual void Reset()
    {
        ModelLoadedFinishedWhenEnterExcute = false;
    }

    public virtual void Store()
    {


    }
}
