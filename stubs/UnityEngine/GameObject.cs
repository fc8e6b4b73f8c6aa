// Stand-in for the Unity engine (UnityEngine.GameObject): components, activation with OnEnable/OnDisable, tags, layers, Find, messages.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;
namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> s_Live = new List<GameObject>();
        internal readonly List<Component> m_Components = new List<Component>();
        internal Transform m_Transform;
        internal bool m_ActiveSelf = true, m_IsPrefab, m_Destroying;
        internal int m_Scene, m_Layer;
        string m_Tag = "Untagged";

        public GameObject() : this("New Game Object", true) { }
        public GameObject(string name) : this(name, true) { }
        public GameObject(string name, params Type[] components) : this(name, true) { foreach (var t in components) AddComponent(t); }
        internal GameObject(string name, bool _)
        {
            SetName(name);
            m_Transform = new Transform(); m_Transform.m_GameObject = this; m_Components.Add(m_Transform);
            m_IsPrefab = Player.s_BuildingPrefab > 0;
            m_Scene = SceneManager.CurrentHandle;
            if (!m_IsPrefab) lock (s_Live) s_Live.Add(this);
        }

        public Transform transform { get { return m_Transform; } }
        public GameObject gameObject { get { return this; } }
        public Scene scene { get { return SceneManager.ByHandle(transform.root.gameObject.m_Scene); } }
        public int layer { get { return m_Layer; } set { if (value < 0 || value > 31) Debug.LogError("A game object can only be in one layer. The layer needs to be in the range [0...31]"); else m_Layer = value; } }
        /// <summary>
        /// Any string is stored, even one never defined as a tag, and null becomes "Untagged";
        /// Unity throws for a tag that is not defined.
        /// </summary>
        public string tag { get { return m_Tag; } set { m_Tag = value ?? "Untagged"; } }
        /// <summary>
        /// Only the strings are compared, so a tag that is not defined simply gives false; Unity
        /// reports an error for such a tag.
        /// </summary>
        public bool CompareTag(string tag) { return m_Tag == tag; }
        public bool activeSelf { get { return m_ActiveSelf; } }
        public bool activeInHierarchy { get { return m_ActiveSelf && !m_Destroying && (m_Transform.m_Parent == null || m_Transform.m_Parent.m_GameObject.activeInHierarchy); } }
        [Obsolete] public bool active { get { return activeInHierarchy; } set { SetActive(value); } }
        public void SetActive(bool value)
        {
            if (value == m_ActiveSelf || m_Destroying) return;
            bool was = activeInHierarchy; m_ActiveSelf = value;
            if (activeInHierarchy != was) ActivateTree(!was);
        }
        internal void ActivateTree(bool on)
        {
            if (m_IsPrefab) return;
            foreach (var c in m_Components.ToArray()) { if (m_Destroyed || activeInHierarchy != on) return; if (!c.m_Destroyed) c.HierarchyActivated(on); }
            foreach (var ch in m_Transform.m_Children.ToArray()) if (ch.m_GameObject.m_ActiveSelf && !ch.m_Destroyed) ch.m_GameObject.ActivateTree(on);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(Transform)) return m_Transform;
            if (componentType.IsAbstract || !typeof(Component).IsAssignableFrom(componentType)) { Debug.LogError("AddComponent asking for invalid type " + componentType); return null; }
            foreach (RequireComponent rc in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var t in new[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 }) if (t != null && GetComponent(t) == null) AddComponent(t);
            var c = (Component)CreateInstance(componentType, x => ((Component)x).m_GameObject = this);
            m_Components.Add(c);
            if (c is MonoBehaviour mb && !m_IsPrefab) Player.Register(mb);
            if (activeInHierarchy && !m_IsPrefab) c.HierarchyActivated(true);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type) { foreach (var c in m_Components) if (type.IsInstanceOfType(c)) return c; return null; }
        public Component GetComponent(string type) { foreach (var c in m_Components) if (c.GetType().Name == type || c.GetType().FullName == type) return c; return null; }
        public T[] GetComponents<T>() { return Convert<T>(Collect(typeof(T), 0, true)); }
        public void GetComponents<T>(List<T> results) { results.Clear(); foreach (var c in Collect(typeof(T), 0, true)) results.Add((T)(object)c); }
        public Component[] GetComponents(Type type) { return Collect(type, 0, true).ToArray(); }
        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }
        public Component GetComponentInChildren(Type type) { return GetComponentInChildren(type, false); }
        public Component GetComponentInChildren(Type type, bool includeInactive) { var l = Collect(type, 1, includeInactive, true); return l.Count > 0 ? l[0] : null; }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return Convert<T>(Collect(typeof(T), 1, includeInactive)); }
        public void GetComponentsInChildren<T>(List<T> results) { GetComponentsInChildren(false, results); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) { results.Clear(); foreach (var c in Collect(typeof(T), 1, includeInactive)) results.Add((T)(object)c); }
        public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive) { return Collect(type, 1, includeInactive).ToArray(); }
        public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T)); }
        public Component GetComponentInParent(Type type) { var l = Collect(type, -1, false, true); return l.Count > 0 ? l[0] : null; }
        public T[] GetComponentsInParent<T>() { return GetComponentsInParent<T>(false); }
        public T[] GetComponentsInParent<T>(bool includeInactive) { return Convert<T>(Collect(typeof(T), -1, includeInactive)); }
        public Component[] GetComponentsInParent(Type type) { return GetComponentsInParent(type, false); }
        public Component[] GetComponentsInParent(Type type, bool includeInactive) { return Collect(type, -1, includeInactive).ToArray(); }
        static T[] Convert<T>(List<Component> l) { var r = new T[l.Count]; for (int i = 0; i < r.Length; i++) r[i] = (T)(object)l[i]; return r; }
        // dir 0: this object only; 1: this and its descendants depth-first; -1: this and its ancestors.
        internal List<Component> Collect(Type type, int dir, bool includeInactive, bool first = false)
        {
            var r = new List<Component>(); Collect(type, dir, includeInactive, first, r); return r;
        }
        void Collect(Type type, int dir, bool includeInactive, bool first, List<Component> r)
        {
            if (dir == 0 || includeInactive || activeInHierarchy)
                foreach (var c in m_Components) if (type.IsInstanceOfType(c)) { r.Add(c); if (first) return; }
            if (dir > 0) foreach (var ch in m_Transform.m_Children.ToArray()) { ch.m_GameObject.Collect(type, dir, includeInactive, first, r); if (first && r.Count > 0) return; }
            if (dir < 0 && m_Transform.m_Parent != null) m_Transform.m_Parent.m_GameObject.Collect(type, dir, includeInactive, first, r);
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options) { if (!Deliver(methodName, value) && options == SendMessageOptions.RequireReceiver) NoReceiver(methodName); }
        public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, object parameter) { BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, SendMessageOptions options) { BroadcastMessage(methodName, null, options); }
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            bool any = false;
            foreach (var c in Collect(typeof(Component), 1, false)) if (c is Transform) any |= c.m_GameObject.Deliver(methodName, parameter);
            if (!any && options == SendMessageOptions.RequireReceiver) NoReceiver(methodName);
        }
        public void SendMessageUpwards(string methodName) { SendMessageUpwards(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessageUpwards(string methodName, object value) { SendMessageUpwards(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessageUpwards(string methodName, SendMessageOptions options) { SendMessageUpwards(methodName, null, options); }
        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
        {
            bool any = false;
            for (var t = m_Transform; t != null; t = t.m_Parent) any |= t.m_GameObject.Deliver(methodName, value);
            if (!any && options == SendMessageOptions.RequireReceiver) NoReceiver(methodName);
        }
        void NoReceiver(string m) { Debug.LogError("SendMessage " + m + " has no receiver!"); }
        // Inactive objects get no messages; disabled scripts do.
        internal bool Deliver(string methodName, object value)
        {
            bool any = false;
            if (!activeInHierarchy) return false;
            foreach (var c in m_Components.ToArray())
            {
                if (!(c is MonoBehaviour mb) || c.m_Destroyed) continue;
                var m = Messages.Find(c.GetType(), methodName, value);
                if (m == null) continue;
                any = true;
                Messages.Invoke(mb, m, m.GetParameters().Length == 0 ? null : new[] { value ?? Messages.Default(m.GetParameters()[0].ParameterType) });
            }
            return any;
        }

        public static GameObject Find(string name)
        {
            if (name == null) return null;
            bool rooted = name.StartsWith("/"); var parts = name.Trim('/').Split('/');
            foreach (var go in s_Live.ToArray())
            {
                if (go.m_Destroyed || go.name != parts[parts.Length - 1] || !go.activeInHierarchy) continue;
                var t = go.m_Transform; bool ok = true;
                for (int i = parts.Length - 2; i >= 0 && ok; i--) { t = t.m_Parent; ok = t != null && t.name == parts[i]; }
                if (ok && (!rooted || t.m_Parent == null)) return go;
            }
            return null;
        }
        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
        public static GameObject FindGameObjectWithTag(string tag) { var a = FindGameObjectsWithTag(tag); return a.Length > 0 ? a[0] : null; }
        /// <summary>
        /// A tag that is not defined gives an empty array here, and null from
        /// FindGameObjectWithTag, unlike Unity, which throws.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            var r = new List<GameObject>();
            foreach (var go in s_Live.ToArray()) if (!go.m_Destroyed && go.m_Tag == tag && go.activeInHierarchy) r.Add(go);
            return r.ToArray();
        }
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            var go = new GameObject(type.ToString());
            // The mesh is a new empty Mesh named after the type, not Unity's built-in primitive
            // mesh, and Plane and Quad get no collider here, where Unity gives them a
            // MeshCollider.
            go.AddComponent<MeshFilter>().sharedMesh = new Mesh { name = type.ToString() };
            go.AddComponent<MeshRenderer>();
            if (type == PrimitiveType.Sphere) go.AddComponent<SphereCollider>();
            else if (type == PrimitiveType.Capsule || type == PrimitiveType.Cylinder) go.AddComponent<CapsuleCollider>();
            else if (type == PrimitiveType.Cube) go.AddComponent<BoxCollider>();
            return go;
        }

        internal override void DestroyNow()
        {
            if (m_Destroying) return;
            bool was = activeInHierarchy; m_Destroying = true;
            if (was) ActivateTree(false);
            foreach (var ch in m_Transform.m_Children.ToArray()) ch.m_GameObject.DestroyNow();
            for (int i = m_Components.Count - 1; i >= 0; i--) if (i < m_Components.Count && !(m_Components[i] is Transform)) m_Components[i].DestroyNow();
            m_Destroyed = true; m_Transform.m_Destroyed = true;
            m_Transform.SetParentRaw(null);
            lock (s_Live) s_Live.Remove(this);
        }
    }
    public enum PrimitiveType { Sphere, Capsule, Cylinder, Cube, Plane, Quad }
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
}
