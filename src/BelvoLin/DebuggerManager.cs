using UnityEngine;

namespace BelvoLin
{
    /// <summary>
    /// Debugger component that GameManager requires as a child; its windows derive from the nested
    /// ScrollableDebuggerWindowBase and draw their content in OnDrawScrollableWindow.
    /// </summary>
    public class DebuggerManager : MonoBehaviour
    {
        public abstract class ScrollableDebuggerWindowBase
        {
            protected abstract void OnDrawScrollableWindow();
        }
    }
}
