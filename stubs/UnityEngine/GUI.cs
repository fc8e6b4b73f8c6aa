// Stand-in for the Unity engine (GUI, GUILayout, GUIContent, GUISkin, GUITexture, GUILayer, Gizmos): immediate-mode GUI and gizmos draw nothing; buttons are never pressed.
namespace UnityEngine
{
    public class GUI
    {
        public static Color color { get; set; } = Color.white;
        public static GUISkin skin { get; set; } = new GUISkin();
    }
    public sealed class GUISkin : Object { public GUIStyle button { get; set; } = new GUIStyle(); }
    public class GUIStyle { public int fontSize { get; set; } }
    public sealed class GUILayoutOption { }
    public class GUILayout
    {
        public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
        public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }
        public static void Label(string text, params GUILayoutOption[] options) { }
        public static void Label(GUIContent content, params GUILayoutOption[] options) { }
        public static bool Button(string text, params GUILayoutOption[] options) { return false; }
        /// <summary>
        /// Hands back the given text unchanged, as if nothing were typed, while Unity returns the
        /// edited string.
        /// </summary>
        public static string TextField(string text, params GUILayoutOption[] options) { return text; }
        public static string TextField(string text, int maxLength, params GUILayoutOption[] options) { return text; }
        /// <summary>
        /// Returns the position unchanged, so the view never scrolls, unlike Unity, which returns
        /// the position the user scrolled to.
        /// </summary>
        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { return scrollPosition; }
        public static void EndScrollView() { }
    }
    public class GUIContent { public string text { get; set; } public GUIContent() { } public GUIContent(string text) { this.text = text; } }
    public class GUIElement : Behaviour { }
    public sealed class GUITexture : GUIElement
    {
        public Color color { get; set; } = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        public Texture texture { get; set; }
        public Rect pixelInset { get; set; }
    }
    public sealed class GUILayer : Behaviour { }
    public sealed class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawRay(Vector3 from, Vector3 direction) { }
        public static void DrawRay(Ray r) { }
        public static void DrawCube(Vector3 center, Vector3 size) { }
        public static void DrawIcon(Vector3 center, string name) { }
        public static void DrawIcon(Vector3 center, string name, bool allowScaling) { }
    }
}
