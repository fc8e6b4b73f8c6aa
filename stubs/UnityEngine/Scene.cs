// Stand-in for the Unity engine (SceneManager, Scene): scene loading runs the builder the host registered.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager { }
    public struct Scene { }
    public enum LoadSceneMode { Single, Additive }
}
