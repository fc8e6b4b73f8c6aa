using UnityEngine;

namespace BelvoLin
{
    /// <summary>
    /// Procedure manager component that GameManager requires as a child (no procedure is run).
    /// </summary>
    public class ProcedureManager : MonoBehaviour
    {
    }

    /// <summary>
    /// Base of the game's procedures.
    /// </summary>
    public abstract class ProcedureBase
    {
    }
}
