// Stand-in for the Unity engine (UnityEngine.Object): identity, Unity's null semantics (a destroyed object equals null), Instantiate, Destroy, Find.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
namespace UnityEngine
{
    public class Object
    {
        static int s_NextId;
        internal readonly int m_InstanceID = Interlocked.Increment(ref s_NextId);
        internal bool m_Destroyed;
        string m_Name = "";
        public string name { get { return GetName(); } set { SetName(value); } }
        internal virtual string GetName() { return m_Name; }
        internal virtual void SetName(string v) { m_Name = v ?? ""; }
        public HideFlags hideFlags { get; set; }
        public override int GetHashCode() { return m_InstanceID; }
        public override bool Equals(object other) { return (other == null || other is Object) && this == (Object)other; }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }
        static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.m_Destroyed; }
        public static bool operator ==(Object a, Object b) { bool x = Alive(a), y = Alive(b); return x && y ? ReferenceEquals(a, b) : x == y; }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return Alive(o); }

        public static Object Instantiate(Object original) { return Clone(original, null, false, null); }
        public static Object Instantiate(Object original, Transform parent) { return Clone(original, parent, false, null); }
        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace) { return Clone(original, parent, instantiateInWorldSpace, null); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Clone(original, null, false, Tuple.Create(position, rotation)); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent) { return Clone(original, parent, true, Tuple.Create(position, rotation)); }
        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Instantiate((Object)original, parent); }
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object { return (T)Instantiate((Object)original, parent, worldPositionStays); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Instantiate((Object)original, position, rotation); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object { return (T)Instantiate((Object)original, position, rotation, parent); }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t) { if (Alive(obj)) Player.ScheduleDestroy(obj, t); }
        public static void DestroyObject(Object obj) { Destroy(obj, 0f); }
        public static void DestroyObject(Object obj, float t) { Destroy(obj, t); }
        public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }
        /// <summary>
        /// allowDestroyingAssets is ignored, so any live object is destroyed; Unity refuses to
        /// destroy an asset unless this flag is true and logs an error instead.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets) { if (Alive(obj)) obj.DestroyNow(); }
        public static void DontDestroyOnLoad(Object target)
        {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.m_Scene = SceneManagement.SceneManager.DontDestroyHandle;
        }
        public static Object FindObjectOfType(Type type) { var a = FindObjectsOfType(type); return a.Length > 0 ? a[0] : null; }
        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
        public static T[] FindObjectsOfType<T>() where T : Object { var a = FindObjectsOfType(typeof(T)); var r = new T[a.Length]; Array.Copy(a, r, a.Length); return r; }
        public static Object[] FindObjectsOfType(Type type)
        {
            var r = new List<Object>();
            foreach (var go in GameObject.s_Live.ToArray())
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) r.Add(go);
                foreach (var c in go.m_Components) if (type.IsInstanceOfType(c)) r.Add(c);
            }
            return r.ToArray();
        }

        // Destroys at once: OnDisable/OnDestroy for components, children first-to-last for game objects.
        internal virtual void DestroyNow() { m_Destroyed = true; }

        static Object Clone(Object original, Transform parent, bool worldStays, Tuple<Vector3, Quaternion> placement)
        {
            if (!Alive(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            var comp = original as Component;
            var srcGo = original as GameObject ?? comp?.gameObject;
            if (srcGo == null) { var copy = (Object)CloneAsset(original); copy.SetName(original.name + "(Clone)"); return copy; }
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            var root = CloneTree(srcGo, map);
            root.SetName(srcGo.name + "(Clone)");
            var t = root.transform;
            if (placement != null) { t.m_LocalPosition = placement.Item1; t.m_LocalRotation = placement.Item2; }
            foreach (var pair in map) CopyFields(pair.Key, pair.Value, map);
            if (parent != null)
            {
                if (placement != null) { t.SetParentRaw(parent); t.position = placement.Item1; t.rotation = placement.Item2; }
                else if (worldStays) { var p = srcGo.transform.position; var q = srcGo.transform.rotation; t.SetParentRaw(parent); t.position = p; t.rotation = q; }
                else t.SetParentRaw(parent);
            }
            if (root.activeInHierarchy) root.ActivateTree(true);
            return comp != null ? map[comp] : root;
        }

        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name, true);
            go.m_ActiveSelf = src.m_ActiveSelf; go.tag = src.tag; go.m_Layer = src.m_Layer;
            map[src] = go; map[src.transform] = go.transform;
            var st = src.transform; var t = go.transform;
            t.m_LocalPosition = st.m_LocalPosition; t.m_LocalRotation = st.m_LocalRotation; t.m_LocalScale = st.m_LocalScale;
            foreach (var c in src.m_Components)
            {
                if (c is Transform) continue;
                var nc = (Component)CreateInstance(c.GetType(), x => ((Component)x).m_GameObject = go);
                if (c is Behaviour b) ((Behaviour)nc).m_Enabled = b.m_Enabled;   // a disabled script stays disabled in the copy
                go.m_Components.Add(nc); map[c] = nc;
                if (nc is MonoBehaviour mb && !go.m_IsPrefab) Player.Register(mb);
            }
            foreach (var ch in st.m_Children) CloneTree(ch.gameObject, map).transform.SetParentRaw(t);
            return go;
        }

        internal static object CreateInstance(Type type, Action<object> init)
        {
            var o = RuntimeHelpers.GetUninitializedObject(type);
            init?.Invoke(o);
            var ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (ctor != null) ctor.Invoke(o, null);
            return o;
        }

        static object CloneAsset(Object original)
        {
            var copy = (Object)CreateInstance(original.GetType(), null);
            CopyFields(original, copy, null);
            return copy;
        }

        static readonly Dictionary<Type, FieldInfo[]> s_Fields = new Dictionary<Type, FieldInfo[]>();
        static readonly Assembly s_Engine = typeof(Object).Assembly;
        // Engine types copy their whole state; game types copy what Unity serializes (public or [SerializeField], not [NonSerialized]).
        static FieldInfo[] FieldsOf(Type type)
        {
            lock (s_Fields)
            {
                FieldInfo[] r; if (s_Fields.TryGetValue(type, out r)) return r;
                var list = new List<FieldInfo>();
                for (var t = type; t != null && t != typeof(Object) && t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour) && t != typeof(Transform); t = t.BaseType)
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (f.IsInitOnly || f.IsLiteral) continue;
                        if (t.Assembly == s_Engine || ((f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && !f.IsNotSerialized && Serializable(f.FieldType))) list.Add(f);
                    }
                return s_Fields[type] = list.ToArray();
            }
        }
        static bool Serializable(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && Serializable(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Serializable(t.GetGenericArguments()[0]);
            if (typeof(Delegate).IsAssignableFrom(t) || t.IsPointer || t.IsAbstract || t.IsInterface || t.IsGenericType) return false;
            return t.Assembly == s_Engine || t.IsSerializable;
        }
        static void CopyFields(object src, object dst, Dictionary<Object, Object> map)
        {
            if (src is GameObject || src is Transform) return;
            bool engine = src.GetType().Assembly == s_Engine;
            foreach (var f in FieldsOf(src.GetType())) f.SetValue(dst, CopyValue(f.GetValue(src), map, engine ? (f.FieldType.IsArray || typeof(ICollection).IsAssignableFrom(f.FieldType) ? 1 : 0) : 8));
            (dst as Object)?.OnCloned((Object)src, map);
        }
        internal virtual void OnCloned(Object src, Dictionary<Object, Object> map) { }
        static object CopyValue(object v, Dictionary<Object, Object> map, int deep)
        {
            // A null field value stays null in the copy. Unity's serializer instead gives a null
            // string, array, list or [Serializable] class field an empty or default value in the
            // clone; only null Object references stay null there.
            if (v == null) return null;
            if (v is Object o) { Object m; return map != null && map.TryGetValue(o, out m) ? m : o; }
            var t = v.GetType();
            if (t.IsPrimitive || t.IsEnum || v is string || deep <= 0) return v;
            if (v is Array a)
            {
                var r = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) r.SetValue(CopyValue(a.GetValue(i), map, deep - 1), i);
                return r;
            }
            if (v is IDictionary d && t.IsGenericType)
            {
                var r = (IDictionary)Activator.CreateInstance(t);
                foreach (DictionaryEntry e in d) r[e.Key] = CopyValue(e.Value, map, deep - 1);
                return r;
            }
            if (v is IList l && t.IsGenericType)
            {
                var r = (IList)Activator.CreateInstance(t);
                foreach (var e in l) r.Add(CopyValue(e, map, deep - 1));
                return r;
            }
            if (t.Assembly == s_Engine) return v;
            var c = t.IsValueType ? RuntimeHelpers.GetUninitializedObject(t) : CreateInstance(t, null);
            foreach (var f in FieldsOf(t)) f.SetValue(c, CopyValue(f.GetValue(v), map, deep - 1));
            return c;
        }
    }
    public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8, DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61 }

    public class ScriptableObject : Object
    {
        /// <summary>
        /// This only builds the object and runs its parameterless constructor; Unity's
        /// CreateInstance also calls the new object's Awake and OnEnable, and this stub calls
        /// neither.
        /// </summary>
        public static ScriptableObject CreateInstance(Type type) { return (ScriptableObject)CreateInstance(type, null); }
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }
    }
}
