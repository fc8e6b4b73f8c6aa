// Stand-in for the Unity engine (UnityEngine.Object): identity, Unity's null semantics, Instantiate, Destroy.
namespace UnityEngine
{
    public class Object { }
    public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8, DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61 }
    public class ScriptableObject : Object { }
}
