// Stand-in for the Unity engine (Component, Behaviour, MonoBehaviour): lifecycle messages, coroutines, Invoke.
namespace UnityEngine
{
    public class Component : Object { }
    public class Behaviour : Component { }
    public class MonoBehaviour : Behaviour { }
}
