using UnityEngine;

namespace BelvoLin
{
    /// <summary>
    /// State-machine manager component that GameManager requires as a child (no machine is created).
    /// </summary>
    public class FsmManager : MonoBehaviour
    {
    }

    /// <summary>
    /// A finite state machine owned by T, as its event handlers receive it.
    /// </summary>
    public interface IFsm<T> where T : class
    {
    }
}
