// Stand-in for the Unity engine (Color, Color32): colour values and conversions.
namespace UnityEngine
{
    public struct Color { }
    public struct Color32 { }
}
