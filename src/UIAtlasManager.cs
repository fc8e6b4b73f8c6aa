using UnityEngine;

/// <summary>
/// Sits on the atlas-set asset and lists the common atlases; once the set is loaded
/// (OnLoadAtlasFinish) GetCommonAtlas finds an atlas of it by name.
/// </summary>
public class UIAtlasManager : MonoBehaviour
{
    public UIAtlas[] AtlasList;

    private static UIAtlasManager s_AtlasSet;

    public static void OnLoadAtlasFinish(GameObject atlasSet, object param)
    {
        s_AtlasSet = atlasSet != null ? atlasSet.GetComponent<UIAtlasManager>() : null;
        if (s_AtlasSet == null)
        {
            Debug.LogWarning("atlas set not loaded");
        }
    }

    public static UIAtlas GetCommonAtlas(string name)
    {
        if (s_AtlasSet == null || s_AtlasSet.AtlasList == null)
        {
            return null;
        }
        foreach (UIAtlas atlas in s_AtlasSet.AtlasList)
        {
            if (atlas != null && atlas.name == name)
            {
                return atlas;
            }
        }
        return null;
    }
}
