/*
 * Every load goes through GetBundle, which opens a bundle file on first use and keeps it in
 * s_Bundles. Every release goes through TryUnload, which closes a bundle only when it is in none
 * of the holder sets: the cached set, the asset counts, the window counts or the item counts. The
 * state is static and shared by all callers. A queued request waits until some MonoBehaviour calls
 * UpateTick, and LoadOneBundleFromQueue has no yield before its end, so each request runs to
 * completion inside StartCoroutine.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Games.GlobeDefine;

/// <summary>
/// Loads the game's asset bundles (from LocalPathRoot + PathBundle, named in lower case) and the assets
/// in them; an asset missing from its bundle is looked up in Resources. Model, effect, animation,
/// cutscene and sound requests wait in a queue that UpateTick works off (one a tick when AsyncLoadAsset
/// is set, else all) and then call back. A bundle stays loaded while it is referenced or cached; UI
/// bundles are counted per window and per item UI and let go in OnUIDestroy.
/// </summary>
public class BundleManager
{
    /// <summary>
    /// resObj is null when neither the bundle nor Resources has the asset; the three params are
    /// handed back exactly as they were given at enqueue.
    /// </summary>
    public delegate void LoadSingleFinish(string name, Object resObj, object param1, object param2, object param3 = null);
    public delegate void LoadBundleFinish(string bundleName, AssetBundle bundle);
    public delegate void LoadUIFinish(UIPathData uiData, GameObject resObj, object fun, object param);
    public delegate void LoadAtlasSetFinish(GameObject atlasSet, object param);

    public static string LocalPathRoot { get { return Application.persistentDataPath; } }
    public const string PathTableData = "/Table";
    public const string PathLuaBundle = "/Lua";
    public const string PathBundle = "/Bundle";
    public const string PathSceneSoundBg = "Sound/SceneBG/";
    public const string LuaAssetBundleListFileName = "LuaBundleList.txt";
    /// <summary>
    /// True makes UpateTick serve one request per call; false drains what was queued when the call
    /// began.
    /// </summary>
    public static bool AsyncLoadAsset = false;

    /// <summary>
    /// One pending load, filled in by Enqueue and consumed once by LoadOneBundleFromQueue.
    /// </summary>
    class LoadRequest
    {
        public string name;
        public System.Type type;
        public bool isCache;
        public LoadSingleFinish finish;
        public object param1, param2, param3;
    }

    /// <summary>
    /// Served in insertion order when no name is given.
    /// </summary>
    static readonly List<LoadRequest> s_Queue = new List<LoadRequest>();
    /// <summary>
    /// Keyed by Key(name). An entry whose bundle compares null is reopened by GetBundle.
    /// </summary>
    static readonly Dictionary<string, AssetBundle> s_Bundles = new Dictionary<string, AssetBundle>();
    /// <summary>
    /// These counts are stored only while above zero (see AddRef), so a missing key means zero
    /// holders.
    /// </summary>
    static readonly Dictionary<string, int> s_AssetRefs = new Dictionary<string, int>();
    static readonly Dictionary<string, int> s_UIRefs = new Dictionary<string, int>();
    static readonly Dictionary<string, int> s_UIItemRefs = new Dictionary<string, int>();
    /// <summary>
    /// A name in this set keeps its bundle open whatever the counts say, until ReleaseCachedBundle
    /// removes it.
    /// </summary>
    static readonly HashSet<string> s_Cached = new HashSet<string>();

    public static void UpateTick(MonoBehaviour runner)
    {
        // n is fixed at loop start. With three queued and AsyncLoadAsset false, three coroutines
        // each take the head, so a request that a callback enqueues during this call waits for the
        // next tick.
        for (int n = AsyncLoadAsset ? 1 : s_Queue.Count; n > 0 && s_Queue.Count > 0; n--)
        {
            runner.StartCoroutine(LoadOneBundleFromQueue(null));
        }
    }

    /// <summary>Loads the queued request for bundleName, or the first queued one when it is null.</summary>
    public static IEnumerator LoadOneBundleFromQueue(string bundleName)
    {
        // The match is exact and case-sensitive, unlike Key. FindIndex gives -1 when nothing
        // matches, and an empty queue with a null name gives index 0 >= Count; both cases stop
        // here.
        int index = bundleName == null ? 0 : s_Queue.FindIndex(r => r.name == bundleName);
        if (index < 0 || index >= s_Queue.Count)
        {
            yield break;
        }
        LoadRequest req = s_Queue[index];
        // The request is dequeued before loading so that a callback which enqueues or re-enters
        // does not see it again.
        s_Queue.RemoveAt(index);
        Object res = LoadAsset(req.name, req.type);
        if (req.isCache)
        {
            // The name is marked before the TryUnload below, so a cached request keeps its bundle
            // open.
            s_Cached.Add(Key(req.name));
        }
        if (req.finish != null)
        {
            req.finish(req.name, res, req.param1, req.param2, req.param3);
        }
        // Runs after the callback, so the bundle survives only if the callback took a reference
        // (IncreaseBundleAssetsRef) or the name is cached.
        TryUnload(req.name);
    }

    public static void LoadModelInQueue(string name, bool isCache, LoadSingleFinish finish, object param1 = null, object param2 = null, object param3 = null, bool bGetLightMapTexture = false)
    {
        Enqueue(name, typeof(GameObject), isCache, finish, param1, param2, param3);
    }

    public static void LoadEffectInQueue(string name, bool isCache, LoadSingleFinish finish, object param1 = null, object param2 = null, object param3 = null)
    {
        Enqueue(name, typeof(GameObject), isCache, finish, param1, param2, param3);
    }

    public static void LoadAnimationInQueue(string name, bool isCache, LoadSingleFinish finish, object param1 = null, object param2 = null, object param3 = null)
    {
        // Loaded as plain Object, so any asset type with that name matches.
        Enqueue(name, typeof(Object), isCache, finish, param1, param2, param3);
    }

    public static void LoadCutsceneInQueue(string name, bool isCache, LoadSingleFinish finish, object param1 = null, object param2 = null, object param3 = null)
    {
        Enqueue(name, typeof(GameObject), isCache, finish, param1, param2, param3);
    }

    public static void LoadSoundInQueue(string name, bool isCache, LoadSingleFinish finish, object param1 = null, object param2 = null, object param3 = null)
    {
        Enqueue(name, typeof(AudioClip), isCache, finish, param1, param2, param3);
    }

    static void Enqueue(string name, System.Type type, bool isCache, LoadSingleFinish finish, object param1, object param2, object param3)
    {
        s_Queue.Add(new LoadRequest { name = name, type = type, isCache = isCache, finish = finish, param1 = param1, param2 = param2, param3 = param3 });
    }

    public static void IncreaseBundleAssetsRef(string name)
    {
        AddRef(s_AssetRefs, Key(name), 1);
    }

    public static void DecreaseBundleAssetsRef(string name)
    {
        // Extra decreases cannot go negative, because AddRef drops the key at zero.
        AddRef(s_AssetRefs, Key(name), -1);
        TryUnload(name);
    }

    public static void ReleaseCachedBundle(string name)
    {
        // The bundle stays open if any reference count still holds it.
        s_Cached.Remove(Key(name));
        TryUnload(name);
    }

    /// <summary>An asset preloaded for the whole game stays cached; others follow their references.</summary>
    public static void SetResourcePreLoadMeta(string name, LifeTimeType lifeTime)
    {
        // Any other lifetime leaves the name uncached, so only references keep it.
        if (lifeTime == LifeTimeType.ForGameLifeTime)
        {
            s_Cached.Add(Key(name));
        }
    }

    public static AnimationClip GetAnimClip(string animationPath, string clipName)
    {
        // Opening the bundle here puts it in s_Bundles, where it stays until a later TryUnload on
        // the same name finds no holder.
        AssetBundle bundle = GetBundle(animationPath);
        return bundle != null ? bundle.LoadAsset(clipName, typeof(AnimationClip)) as AnimationClip : null;
    }

    public static TextAsset LoadMapData(string fileName)
    {
        // Read only from Resources, never from a bundle.
        return Resources.Load("MapData/" + fileName, typeof(TextAsset)) as TextAsset;
    }

    /// <summary>The URL of a file: the downloaded copy under LocalPathRoot if there is one, else the shipped one.</summary>
    public static string GetBundleLoadUrl(string folder, string fileName)
    {
        string localPath = LocalPathRoot + folder + "/" + fileName;
        return "file://" + (File.Exists(localPath) ? localPath : Application.streamingAssetsPath + folder + "/" + fileName);
    }

    public static IEnumerator LoadSceneBundle(string sceneName, LoadBundleFinish finish)
    {
        AssetBundle bundle = GetBundle(sceneName);
        // A scene bundle that opens stays cached for good; finish still gets a null bundle when
        // the file is missing.
        if (bundle != null)
        {
            s_Cached.Add(Key(sceneName));
        }
        if (finish != null)
        {
            finish(sceneName, bundle);
        }
        yield break;
    }

    public static IEnumerator LoadManifest() { return LoadCachedBundle("bundle"); }
    public static IEnumerator LoadFontUI() { return LoadCachedBundle("font"); }
    public static IEnumerator LoadLoginCommonUI() { return LoadCachedBundle("logincommonui"); }
    public static IEnumerator LoadLoginUI() { return LoadCachedBundle("loginui"); }
    public static IEnumerator LoadCommonUI() { return LoadCachedBundle("commonui"); }

    public static IEnumerator LoadAtalasSet(LoadAtlasSetFinish finish)
    {
        // The nested enumerator runs first. The atlas prefab is then looked up under the same name
        // as its bundle, falling back to Resources.
        yield return LoadCachedBundle("atlasset");
        GameObject atlasSet = LoadAsset("atlasset", typeof(GameObject)) as GameObject;
        if (finish != null)
        {
            finish(atlasSet, null);
        }
    }

    static IEnumerator LoadCachedBundle(string bundleName)
    {
        // GetBundle opens the file as a side effect; the name is cached only when the open
        // succeeds.
        if (GetBundle(bundleName) != null)
        {
            s_Cached.Add(bundleName);
        }
        yield break;
    }

    /// <summary>The bundle a window or item UI comes from: its group's, or its own.</summary>
    public static string GetBundleNameByUIPathData(UIPathData uiData)
    {
        if (uiData == null)
        {
            return null;
        }
        // With uiGroupName "Main" and name "Bag" this gives "main"; with an empty group name it
        // gives "bag".
        return Key(string.IsNullOrEmpty(uiData.uiGroupName) ? uiData.name : uiData.uiGroupName);
    }

    /// <summary>Loads a window (or an item UI) prefab and hands it to finish; null when it is nowhere.</summary>
    public static IEnumerator LoadUI(UIPathData uiData, LoadUIFinish finish, object fun, object param, bool isLoadItem = false)
    {
        string bundleName = GetBundleNameByUIPathData(uiData);
        AssetBundle bundle = GetBundle(bundleName);
        // The prefab is looked up by uiData.name inside its group's bundle.
        GameObject res = bundle != null ? bundle.LoadAsset(uiData.name, typeof(GameObject)) as GameObject : null;
        if (res == null)
        {
            res = Resources.Load(uiData.path, typeof(GameObject)) as GameObject;
        }
        if (res == null)
        {
            Debug.LogError("load ui failed: " + uiData.path);
        }
        else if (!isLoadItem)
        {
            // Only windows are counted here; item UIs are counted through IncreaseUIItemBundleRef,
            // which the caller makes itself.
            AddRef(s_UIRefs, bundleName, 1);
        }
        // A failed load, or an item with no item reference, frees the bundle at once; the prefab
        // already loaded survives because Unload(false) keeps loaded objects.
        TryUnload(bundleName);
        if (finish != null)
        {
            finish(uiData, res, fun, param);
        }
        yield break;
    }

    public static void IncreaseUIItemBundleRef(UIPathData uiData)
    {
        AddRef(s_UIItemRefs, GetBundleNameByUIPathData(uiData), 1);
    }

    /// <summary>Lets go of a closed window's (or item UI's) bundle, then collects what type asks for.</summary>
    public static IEnumerator OnUIDestroy(string uiName, UIPathData.DestoryAndGCType type, bool isItem = false)
    {
        // The window name is mapped back to its UIPathData; an unknown name gives null and skips
        // the reference step.
        string bundleName = GetBundleNameByUIPathData(UIPathData.GetUIPathDataByPrefabStr(uiName));
        if (bundleName != null)
        {
            // isItem must match the table the bundle was counted in.
            AddRef(isItem ? s_UIItemRefs : s_UIRefs, bundleName, -1);
            TryUnload(bundleName);
        }
        // The window's own Destroy takes effect at the end of this frame.
        yield return null;
        if ((type == UIPathData.DestoryAndGCType.Destory_Lua_GC || type == UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets)
            && LuaManager.GetInstance() != null)
        {
            LuaManager.GetInstance().LuaGC();
        }
        if (type == UIPathData.DestoryAndGCType.Destory_UnloadUnusedAssets || type == UIPathData.DestoryAndGCType.Destory_Lua_GC_UnloadUnusedAssets)
        {
            Resources.UnloadUnusedAssets();
        }
    }

    static Object LoadAsset(string name, System.Type type)
    {
        AssetBundle bundle = GetBundle(name);
        // For "Model/Hero" this opens bundle "model/hero" and loads the asset "Hero";
        // Resources.Load below gets the full name.
        Object res = bundle != null ? bundle.LoadAsset(Path.GetFileName(name), type) : null;
        return res != null ? res : Resources.Load(name, type);
    }

    static AssetBundle GetBundle(string name)
    {
        string key = Key(name);
        AssetBundle bundle;
        if (!s_Bundles.TryGetValue(key, out bundle) || bundle == null)
        {
            // For example, persistentDataPath/Bundle/model/hero. When the file is missing nothing
            // is stored, so the next call tries the file again.
            bundle = AssetBundle.LoadFromFile(LocalPathRoot + PathBundle + "/" + key);
            if (bundle != null)
            {
                s_Bundles[key] = bundle;
            }
        }
        return bundle;
    }

    static void TryUnload(string name)
    {
        string key = Key(name);
        AssetBundle bundle;
        // Any single holder keeps the bundle; a name that was never opened is left alone.
        if (s_Cached.Contains(key) || Ref(s_AssetRefs, key) > 0 || Ref(s_UIRefs, key) > 0 || Ref(s_UIItemRefs, key) > 0
            || !s_Bundles.TryGetValue(key, out bundle))
        {
            return;
        }
        s_Bundles.Remove(key);
        if (bundle != null)
        {
            // With false, assets already loaded from the bundle stay alive.
            bundle.Unload(false);
        }
    }

    static string Key(string name)
    {
        // Every table uses this key, so "UI/Bag" and "ui/bag" share one bundle and one count.
        return name.ToLowerInvariant();
    }

    static int Ref(Dictionary<string, int> refs, string key)
    {
        int count;
        return refs.TryGetValue(key, out count) ? count : 0;
    }

    static void AddRef(Dictionary<string, int> refs, string key, int delta)
    {
        int count = Ref(refs, key) + delta;
        // A count at or below zero is removed rather than stored.
        if (count > 0) refs[key] = count; else refs.Remove(key);
    }
}
