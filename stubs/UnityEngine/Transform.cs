// Stand-in for the Unity engine (Transform, RectTransform): hierarchy and world/local placement.
namespace UnityEngine
{
    public class Transform : Component { }
    public sealed class RectTransform : Transform { }
    public enum Space { World, Self }
}
