using UnityEngine;

/// <summary>
/// Loads assets shipped under Resources and makes instances of prefabs; a missing asset gives null.
/// </summary>
public class ResourceManager
{
    public static Object LoadResource(string path, System.Type type = null)
    {
        return type == null ? Resources.Load(path) : Resources.Load(path, type);
    }

    /// <summary>An instance of the prefab at path, named name when one is given, under parent.</summary>
    public static Object InstantiateResource(string path, string name = null, Transform parent = null)
    {
        GameObject prefab = Resources.Load(path, typeof(GameObject)) as GameObject;
        if (prefab == null)
        {
            Debug.LogError("InstantiateResource: no resource " + path);
            return null;
        }
        GameObject obj = parent != null ? Object.Instantiate(prefab, parent) as GameObject : Object.Instantiate(prefab) as GameObject;
        if (!string.IsNullOrEmpty(name))
        {
            obj.name = name;
        }
        return obj;
    }

    /// <summary>Destroys obj and clears the reference; bUnloadUnused also lets unused assets go.</summary>
    public static void DestroyResource(ref GameObject obj, bool bUnloadUnused = true)
    {
        if (obj != null)
        {
            Object.Destroy(obj);
            obj = null;
        }
        if (bUnloadUnused)
        {
            Resources.UnloadUnusedAssets();
        }
    }
}
