using System.Collections.Generic;

/// <summary>
/// One window entry: the prefab path, the layer (UIType) it opens on, its Tab_UIDataSetting id, the
/// bundle group it loads from and how it is released on close. The name (the last part of the path)
/// is the window's key in UIManager, the layers and m_DicUIName; the first entry of a name stays registered.
/// </summary>
public class UIPathData
{
    /// <summary>Each layer's value is also its Unity layer: 14 is the base layer and 15 the pop layer
    /// (BackGroundLogic's default and the pop background of ModuleStack).</summary>
    public enum UIType
    {
        TYPE_ITEM = 10, TYPE_UI, TYPE_NGUI, TYPE_TIPTOP, TYPE_BASE, TYPE_POP, TYPE_STORY, TYPE_TIP, TYPE_MENUPOP,
        TYPE_MESSAGE, TYPE_DEATH, TYPE_BG, TYPE_HIDE, TYPE_FAKEMODEL, TYPE_DRAMAACTOR, TYPE_MAX,
    }

    public enum DestoryAndGCType
    {
        DontDestory, Destory_None, Destory_Lua_GC, Destory_UnloadUnusedAssets, Destory_Lua_GC_UnloadUnusedAssets,
        Destroy_UsePool, Destory_Lua_NoGC, Destroy_UnUse_UnDestroyUI,
    }

    public static Dictionary<string, UIPathData> m_DicUIName = new Dictionary<string, UIPathData>();

    public int uiID;
    public string path;
    public string name;
    public UIType uiType;
    public string uiGroupName;
    public bool isMainAsset;
    public DestoryAndGCType isDestroyOnUnload;
    public bool isReleasePress;
    public bool isBaseDestroyOnClose;

    public UIPathData(string _path, UIType _uiType, int _uiID = 0, string groupName = null, bool bMainAsset = false,
        DestoryAndGCType bDestroyOnUnload = DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets, bool bReleasePress = true, bool bBaseDestroyOnClose = false)
    {
        path = _path;
        uiType = _uiType;
        uiID = _uiID;
        uiGroupName = groupName;
        isMainAsset = bMainAsset;
        isDestroyOnUnload = bDestroyOnUnload;
        isReleasePress = bReleasePress;
        isBaseDestroyOnClose = bBaseDestroyOnClose;
        int slash = _path.LastIndexOf('/');
        name = slash > 0 ? _path.Substring(slash + 1) : _path;
        if (!m_DicUIName.ContainsKey(name))
        {
            m_DicUIName.Add(name, this);
        }
    }

    public static UIPathData GetUIPathDataByPrefabStr(string prefabName)
    {
        UIPathData data = null;
        if (prefabName != null)
        {
            m_DicUIName.TryGetValue(prefabName, out data);
        }
        return data;
    }
}
