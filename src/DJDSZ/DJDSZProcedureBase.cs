using UnityEngine;

namespace DJDSZ
{
    /// <summary>
    /// Shared base for this namespace's procedures; it adds nothing to BelvoLin.ProcedureBase.
    /// </summary>
    public abstract class DJDSZProcedureBase : BelvoLin.ProcedureBase
    {
    }
}
