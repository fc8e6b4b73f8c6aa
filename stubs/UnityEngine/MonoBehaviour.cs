// Stand-in for the Unity engine (MonoBehaviour): messages found by reflection (Awake, Start, Update…), coroutines, Invoke.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken, m_Started, m_StartQueued;
        public static void print(object message) { Debug.Log(message); }

        internal override void HierarchyActivated(bool on)
        {
            if (on && !m_Awoken) { m_Awoken = true; Call("Awake"); if (m_Destroyed || !m_GameObject.activeInHierarchy) return; }
            base.HierarchyActivated(on);
            if (!on) StopAllCoroutines();
        }
        internal override void SetLive(bool on)
        {
            if (on == m_Live) return;
            m_Live = on;
            Call(on ? "OnEnable" : "OnDisable");
            if (on && !m_Started && !m_StartQueued) { m_StartQueued = true; Player.QueueStart(this); }
        }
        internal override void Destroyed()
        {
            StopAllCoroutines(); CancelInvoke();
            if (m_Awoken) Call("OnDestroy");
            Player.Unregister(this);
        }
        internal void Call(string message) { var m = Messages.Get(GetType(), message); if (m != null) Messages.Invoke(this, m, null); }
        internal void RunStart()
        {
            m_Started = true;
            var m = Messages.Get(GetType(), "Start"); if (m == null) return;
            var r = Messages.Invoke(this, m, null) as IEnumerator;
            if (r != null) StartCoroutine(r);
        }

        public Coroutine StartCoroutine(IEnumerator routine) { return StartCoroutine(routine, null); }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            var m = Messages.Find(GetType(), methodName, value);
            if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType)) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            var e = (IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
            return StartCoroutine(e, methodName);
        }
        Coroutine StartCoroutine(IEnumerator routine, string name)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!m_GameObject.activeInHierarchy) { Debug.LogError("Coroutine couldn't be started because the the game object '" + m_GameObject.name + "' is inactive!"); return null; }
            var c = new Coroutine(this, routine, name);
            Player.s_Coroutines.Add(c);
            c.Step();
            return c;
        }
        public void StopCoroutine(IEnumerator routine) { foreach (var c in Player.s_Coroutines.ToArray()) if (c.m_Owner == this && c.m_Root == routine) c.Stop(); }
        public void StopCoroutine(Coroutine routine) { if (routine != null && routine.m_Owner == this) routine.Stop(); }
        public void StopCoroutine(string methodName) { foreach (var c in Player.s_Coroutines.ToArray()) if (c.m_Owner == this && c.m_Name == methodName) c.Stop(); }
        public void StopAllCoroutines() { foreach (var c in Player.s_Coroutines.ToArray()) if (c.m_Owner == this) c.Stop(); }

        public void Invoke(string methodName, float time) { Player.s_Invokes.Add(new Player.Invocation { owner = this, method = methodName, at = Time.time + time, repeat = -1 }); }
        /// <summary>
        /// Any repeat rate is queued here without checks; Unity's InvokeRepeating throws an
        /// exception for a very small positive repeat rate instead of scheduling it.
        /// </summary>
        public void InvokeRepeating(string methodName, float time, float repeatRate) { Player.s_Invokes.Add(new Player.Invocation { owner = this, method = methodName, at = Time.time + time, repeat = repeatRate }); }
        public void CancelInvoke() { Player.s_Invokes.RemoveAll(i => i.owner == this); }
        public void CancelInvoke(string methodName) { Player.s_Invokes.RemoveAll(i => i.owner == this && i.method == methodName); }
        public bool IsInvoking() { return Player.s_Invokes.Exists(i => i.owner == this); }
        public bool IsInvoking(string methodName) { return Player.s_Invokes.Exists(i => i.owner == this && i.method == methodName); }
    }

    // Finds the methods Unity would call by name on a script (private ones and those of base classes too) and calls them, logging what they throw.
    static class Messages
    {
        static readonly Dictionary<(Type, string), MethodInfo> s_Cache = new Dictionary<(Type, string), MethodInfo>();
        internal static MethodInfo Get(Type type, string name, int args = 0)
        {
            lock (s_Cache)
            {
                MethodInfo m;
                if (!s_Cache.TryGetValue((type, name), out m)) s_Cache[(type, name)] = m = Lookup(type, name, args, null);
                return m;
            }
        }
        internal static MethodInfo Find(Type type, string name, object arg)
        {
            var m = Lookup(type, name, arg == null ? -1 : 1, arg);
            return m ?? Lookup(type, name, arg == null ? 1 : 0, null);
        }
        // params: -1 = none preferred, any accepted in order 0,1; 0/1 = exact count (with arg type check when given).
        static MethodInfo Lookup(Type type, string name, int count, object arg)
        {
            for (var t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo one = null;
                foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition) continue;
                    var ps = m.GetParameters();
                    if (ps.Length == 0 && count <= 0) return m;
                    if (ps.Length == 1 && count != 0 && (arg == null || ps[0].ParameterType.IsInstanceOfType(arg))) { if (count == 1) return m; one = one ?? m; }
                }
                if (one != null) return one;
            }
            return null;
        }
        internal static object Default(Type t) { return t.IsValueType ? Activator.CreateInstance(t) : null; }
        internal static object Invoke(object target, MethodInfo m, object[] args)
        {
            if (args == null && m.GetParameters().Length == 1) args = new[] { Default(m.GetParameters()[0].ParameterType) };
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e, target as Object); }
            catch (Exception e) { Debug.LogException(e, target as Object); }
            return null;
        }
    }
}
