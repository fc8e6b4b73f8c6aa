// Stand-in for the Unity engine (Rect, Bounds, Ray, LayerMask): geometry values.
namespace UnityEngine
{
    public struct Rect { }
    public struct Bounds { }
    public struct Ray { }
    public struct LayerMask { }
}
