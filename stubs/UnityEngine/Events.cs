// Stand-in for the Unity engine (UnityEngine.Events, UI, EventSystems): delegate types.
namespace UnityEngine.Events
{
    public delegate void UnityAction();
}
namespace UnityEngine.UI
{
    public class CanvasScaler : MonoBehaviour { }
}
namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour { }
}
