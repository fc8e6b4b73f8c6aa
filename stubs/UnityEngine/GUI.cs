// Stand-in for the Unity engine (GUI, GUILayout, GUIContent, GUITexture, GUILayer, Gizmos): immediate-mode GUI draws nothing.
namespace UnityEngine
{
    public class GUI { }
    public class GUILayout { }
    public class GUIContent { }
    public class GUIElement : Behaviour { }
    public sealed class GUITexture : GUIElement { }
    public sealed class GUILayer : Behaviour { }
    public sealed class Gizmos { }
}
