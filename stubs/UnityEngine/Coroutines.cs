// Stand-in for the Unity engine (YieldInstruction, WaitForSeconds, Coroutine, AsyncOperation): coroutine yieldables.
namespace UnityEngine
{
    public class YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction { }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class Coroutine : YieldInstruction { }
    public class AsyncOperation : YieldInstruction { }
}
