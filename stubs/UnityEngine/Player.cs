// Stand-in for the Unity engine: the player itself (not Unity API) — the frame loop, scene/prefab registrations and the data folder the start program and tests drive.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine.SceneManagement;
namespace UnityEngine
{
    public static class Player
    {
        static string s_DataFolder;
        public static string DataFolder { get { return s_DataFolder ?? (s_DataFolder = Path.Combine(AppContext.BaseDirectory, "Data")); } set { s_DataFolder = value; PlayerPrefs.Unload(); } }
        public static bool QuitRequested { get; internal set; }
        internal static int s_BuildingPrefab;
        internal static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<MonoBehaviour> s_StartQueue = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        internal static readonly List<Invocation> s_Invokes = new List<Invocation>();
        static readonly List<KeyValuePair<Object, float>> s_Destroys = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<string, Func<GameObject>> s_Prefabs = new Dictionary<string, Func<GameObject>>();
        static readonly Dictionary<string, GameObject> s_PrefabCache = new Dictionary<string, GameObject>();
        internal static readonly List<KeyValuePair<string, Action>> s_Scenes = new List<KeyValuePair<string, Action>>();
        static float s_FixedAccum;
        static bool s_QuitSent;
        internal class Invocation { public MonoBehaviour owner; public string method; public float at, repeat; }

        public static void RegisterPrefab(string path, Func<GameObject> build) { s_Prefabs[Key(path)] = build; s_PrefabCache.Remove(Key(path)); }
        public static void RegisterScene(string name, Action build)
        {
            int i = s_Scenes.FindIndex(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase));
            var e = new KeyValuePair<string, Action>(name, build);
            if (i >= 0) s_Scenes[i] = e; else s_Scenes.Add(e);
        }
        public static void LoadScene(string name) { SceneManager.DoLoad(name, LoadSceneMode.Single); }

        internal static System.Threading.Thread s_MainThread;
        public static void Frame(float deltaTime)
        {
            s_MainThread = System.Threading.Thread.CurrentThread;
            Debug.DispatchPending();
            Time.BeginFrame(deltaTime);
            SceneManager.LoadPending();
            RunStarts();
            if (Time.frameCount == 1) { BroadcastAll("OnApplicationPause", false); BroadcastAll("OnApplicationFocus", true); }
            s_FixedAccum += Time.deltaTime;
            // At most 20 fixed steps run in one frame and the time left over carries to later
            // frames; Unity has no such count and bounds the frame time through
            // Time.maximumDeltaTime instead.
            for (int n = 0; s_FixedAccum >= Time.fixedDeltaTime && Time.fixedDeltaTime > 0 && n < 20; n++)
            {
                s_FixedAccum -= Time.fixedDeltaTime;
                Time.BeginFixed();
                Broadcast("FixedUpdate");
                Resume(Coroutine.Wait.Fixed);
                Time.EndFixed();
            }
            Broadcast("Update");
            Resume(Coroutine.Wait.Frame);
            RunInvokes();
            Animation.Advance(Time.deltaTime);
            RunStarts();
            Broadcast("LateUpdate");
            Resume(Coroutine.Wait.EndOfFrame);
            RunDestroys();
            if (QuitRequested && !s_QuitSent) { s_QuitSent = true; foreach (var b in s_Behaviours.ToArray()) if (!b.m_Destroyed) b.Call("OnApplicationQuit"); }
        }
        public static int Run(int frames, float deltaTime)
        {
            int n = 0;
            while (n < frames && !QuitRequested) { Frame(deltaTime); n++; }
            return n;
        }
        public static void Reset()
        {
            foreach (var go in GameObject.s_Live.ToArray()) if (go.m_Transform.m_Parent == null) go.DestroyNow();
            GameObject.s_Live.Clear(); s_Behaviours.Clear(); s_StartQueue.Clear(); s_Coroutines.Clear(); s_Invokes.Clear(); s_Destroys.Clear();
            s_Prefabs.Clear(); s_PrefabCache.Clear(); s_Scenes.Clear(); s_FixedAccum = 0; s_QuitSent = false; QuitRequested = false;
            s_MainThread = null; Debug.ClearPending(); SceneManager.Reset(); Time.Reset(); PlayerPrefs.Unload(); Application.Reset(); Screen.Reset(); Random.Reset(); Animation.Reset();
        }

        internal static void Register(MonoBehaviour b) { s_Behaviours.Add(b); }
        internal static void Unregister(MonoBehaviour b) { s_Behaviours.Remove(b); s_StartQueue.Remove(b); }
        internal static void QueueStart(MonoBehaviour b) { s_StartQueue.Add(b); }
        static void RunStarts()
        {
            for (int guard = 0; s_StartQueue.Count > 0 && guard < 100; guard++)
            {
                var list = s_StartQueue.ToArray(); s_StartQueue.Clear();
                foreach (var b in list) { b.m_StartQueued = false; if (!b.m_Destroyed && !b.m_Started && b.isActiveAndEnabled) b.RunStart(); }
            }
        }
        static void Broadcast(string message)
        {
            foreach (var b in s_Behaviours.ToArray())
            {
                if (b.m_Destroyed || !b.m_Started || !b.m_Enabled || !b.m_GameObject.activeInHierarchy) continue;
                var m = Messages.Get(b.GetType(), message);
                if (m != null) Messages.Invoke(b, m, null);
            }
        }
        internal static void BroadcastAll(string message, object arg)
        {
            foreach (var b in s_Behaviours.ToArray())
            {
                if (b.m_Destroyed || !b.m_GameObject.activeInHierarchy) continue;
                var m = Messages.Get(b.GetType(), message, arg == null ? 0 : 1);
                if (m != null) Messages.Invoke(b, m, arg == null ? null : new[] { arg });
            }
        }
        static void Resume(Coroutine.Wait phase) { foreach (var c in s_Coroutines.ToArray()) if (!c.m_Done && c.Ready(phase)) c.Step(); }
        static void RunInvokes()
        {
            foreach (var i in s_Invokes.ToArray())
            {
                if (i.at > Time.time || !s_Invokes.Contains(i)) continue;
                if (i.owner.m_Destroyed) { s_Invokes.Remove(i); continue; }
                if (i.repeat > 0) i.at += i.repeat; else s_Invokes.Remove(i);
                var m = Messages.Get(i.owner.GetType(), i.method);
                if (m == null) Debug.LogError("Trying to Invoke method: " + i.owner.GetType().Name + "." + i.method + " couldn't be called.");
                else Messages.Invoke(i.owner, m, null);
            }
        }
        internal static void ScheduleDestroy(Object obj, float delay) { s_Destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + delay)); }
        static void RunDestroys()
        {
            for (int guard = 0; guard < 10; guard++)
            {
                var due = s_Destroys.FindAll(p => p.Value <= Time.time);
                if (due.Count == 0) return;
                s_Destroys.RemoveAll(p => p.Value <= Time.time);
                foreach (var p in due) if (!p.Key.m_Destroyed) p.Key.DestroyNow();
            }
        }
        internal static void DestroyScene(int handle)
        {
            foreach (var go in GameObject.s_Live.ToArray()) if (!go.m_Destroying && go.m_Transform.m_Parent == null && go.m_Scene == handle) go.DestroyNow();
        }

        static string Key(string path)
        {
            path = (path ?? "").Replace('\\', '/').Trim('/').ToLowerInvariant();
            int slash = path.LastIndexOf('/'), dot = path.LastIndexOf('.');
            return dot > slash ? path.Substring(0, dot) : path;
        }
        // A registered prefab by path or by name: exact key, a key that ends the path, or the same last name.
        internal static GameObject Prefab(string path)
        {
            var k = Key(path); if (k.Length == 0) return null;
            string found = null;
            if (s_Prefabs.ContainsKey(k)) found = k;
            else
            {
                foreach (var p in s_Prefabs.Keys) if (k.EndsWith("/" + p)) { found = p; break; }
                if (found == null) { var n = k.Substring(k.LastIndexOf('/') + 1); foreach (var p in s_Prefabs.Keys) if (p == n || p.EndsWith("/" + n)) { found = p; break; } }
            }
            if (found == null) return null;
            GameObject go;
            if (s_PrefabCache.TryGetValue(found, out go) && go != null) return go;
            s_BuildingPrefab++;
            try { go = s_Prefabs[found](); }
            finally { s_BuildingPrefab--; }
            if (go != null) MarkPrefab(go);
            return s_PrefabCache[found] = go;
        }
        static void MarkPrefab(GameObject go)
        {
            go.m_IsPrefab = true; lock (GameObject.s_Live) GameObject.s_Live.Remove(go);
            foreach (var c in go.m_Components) if (c is MonoBehaviour mb) Unregister(mb);
            foreach (var ch in go.m_Transform.m_Children) MarkPrefab(ch.m_GameObject);
        }
        internal static bool HasPrefab(string name) { return Prefab(name) != null; }
    }
}
