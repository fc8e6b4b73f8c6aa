/*
 * State machine event callback; T must be a reference type.
 */
using System;

namespace BelvoLin
{
    public delegate void FsmEventHandler<T>(IFsm<T> fsm, System.Object sender, System.Object userData)
        where T : class;
}
