// Stand-in for the Unity engine (UnityEngine.Events, .UI, .EventSystems): UnityAction; the UI and EventSystems namespaces hold one type each so the code's using directives resolve.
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
