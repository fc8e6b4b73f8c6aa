// Stand-in for the Unity engine (Quaternion, Matrix4x4): rotation and transform math.
namespace UnityEngine
{
    public struct Quaternion { }
}
