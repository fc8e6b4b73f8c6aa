// Stand-in for the Unity engine (Resources, AssetBundle, TextAsset): assets registered by the host or read from the data folder.
namespace UnityEngine
{
    public static class Resources { }
    public class TextAsset : Object { }
    public class AssetBundle : Object { }
}
