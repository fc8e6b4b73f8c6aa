// Stand-in for the Unity engine (Camera): projection math between screen, viewport and world.
namespace UnityEngine
{
    public sealed class Camera : Behaviour { }
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }
}
