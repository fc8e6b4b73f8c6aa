// Stand-in for the Unity engine (Vector2, Vector3, Vector4): vector math.
namespace UnityEngine
{
    public struct Vector2 { }
    public struct Vector3 { }
    public struct Vector4 { }
}
