// Stand-in for the Unity engine (UnityEngine.GameObject): components, activation, tags, layers, lookup.
namespace UnityEngine
{
    public sealed class GameObject : Object { }
    public enum PrimitiveType { Sphere, Capsule, Cylinder, Cube, Plane, Quad }
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
}
