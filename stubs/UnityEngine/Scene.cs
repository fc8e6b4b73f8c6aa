// Stand-in for the Unity engine (SceneManager, Scene, LoadSceneMode): loading a scene runs the builder the host registered for it and destroys the previous scene's objects.
using System;
using System.Collections.Generic;
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        internal readonly int m_Handle;
        internal Scene(int handle) { m_Handle = handle; }
        SceneManager.Info Info { get { return SceneManager.Get(m_Handle); } }
        public string name { get { return Info?.name; } }
        public bool isLoaded { get { return Info != null && Info.loaded; } }
        public bool IsValid() { return Info != null; }
        public static bool operator ==(Scene a, Scene b) { return a.m_Handle == b.m_Handle; }
        public static bool operator !=(Scene a, Scene b) { return a.m_Handle != b.m_Handle; }
        public override bool Equals(object o) { return o is Scene s && s.m_Handle == m_Handle; }
        public override int GetHashCode() { return m_Handle; }
    }

    public static class SceneManager
    {
        internal class Info { public int handle, buildIndex; public string name; public bool loaded; }
        internal const int DontDestroyHandle = -1;
        static readonly List<Info> s_Loaded = new List<Info>();
        static readonly List<KeyValuePair<string, LoadSceneMode>> s_Pending = new List<KeyValuePair<string, LoadSceneMode>>();
        static int s_Next = 1, s_Active, s_Loading;
        static readonly Info s_DontDestroy = new Info { handle = DontDestroyHandle, buildIndex = -1, name = "DontDestroyOnLoad", loaded = true };
        internal static int CurrentHandle { get { return s_Loading != 0 ? s_Loading : s_Active; } }
        internal static Info Get(int handle) { return handle == DontDestroyHandle ? s_DontDestroy : s_Loaded.Find(i => i.handle == handle); }
        internal static Scene ByHandle(int handle) { return new Scene(handle); }
        internal static void Reset() { s_Loaded.Clear(); s_Pending.Clear(); s_Next = 1; s_Active = s_Loading = 0; }

        public static Scene GetActiveScene() { return new Scene(s_Active); }
        public static bool SetActiveScene(Scene scene) { if (!scene.isLoaded || scene.m_Handle == DontDestroyHandle) return false; s_Active = scene.m_Handle; return true; }
        /// <summary>
        /// Only an exact name match is found here, whereas Unity also accepts the scene's path as
        /// shown in the build settings.
        /// </summary>
        public static Scene GetSceneByName(string name) { var i = s_Loaded.Find(s => s.name == name); return new Scene(i == null ? 0 : i.handle); }
        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        public static void LoadScene(string sceneName, LoadSceneMode mode) { s_Pending.Add(new KeyValuePair<string, LoadSceneMode>(sceneName, mode)); }
        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            LoadScene(sceneName, mode);
            return new AsyncOperation(() => !s_Pending.Exists(p => p.Key == sceneName));
        }
        public static AsyncOperation UnloadSceneAsync(string sceneName) { return UnloadSceneAsync(GetSceneByName(sceneName)); }
        /// <summary>
        /// Unloads at once and returns an operation that is already finished, even for the only
        /// loaded scene, whereas Unity unloads over later frames and returns null for the last
        /// loaded scene.
        /// </summary>
        public static AsyncOperation UnloadSceneAsync(Scene scene)
        {
            var i = Get(scene.m_Handle); if (i == null || i.handle == DontDestroyHandle) return null;
            Unload(i);
            if (s_Active == i.handle) s_Active = s_Loaded.Count > 0 ? s_Loaded[0].handle : 0;
            return new AsyncOperation();
        }
        static void Unload(Info i) { Player.DestroyScene(i.handle); i.loaded = false; s_Loaded.Remove(i); }

        internal static void LoadPending()
        {
            while (s_Pending.Count > 0) { var p = s_Pending[0]; DoLoad(p.Key, p.Value); s_Pending.RemoveAt(0); }
        }
        internal static void DoLoad(string name, LoadSceneMode mode)
        {
            if (mode == LoadSceneMode.Single) { foreach (var old in s_Loaded.ToArray()) Unload(old); Player.DestroyScene(0); }
            // A name that is not registered still gives a loaded, empty scene with buildIndex -1,
            // whereas Unity logs an error and loads nothing for a scene missing from the build.
            int index = Player.s_Scenes.FindIndex(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase));
            var info = new Info { handle = s_Next++, name = name, buildIndex = index, loaded = true };
            s_Loaded.Add(info);
            if (mode == LoadSceneMode.Single || s_Active == 0) s_Active = info.handle;
            int prev = s_Loading; s_Loading = info.handle;
            try { if (index >= 0) Player.s_Scenes[index].Value?.Invoke(); }
            catch (Exception e) { Debug.LogException(e); }
            finally { s_Loading = prev; }
            if (mode == LoadSceneMode.Single) Time.LevelLoaded();
        }
    }
}
