// Stand-in for the Unity engine (YieldInstruction, WaitForSeconds, WaitForEndOfFrame, Coroutine, AsyncOperation): coroutine stepping and yieldables.
using System;
using System.Collections;
using System.Collections.Generic;
namespace UnityEngine
{
    public class YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction { internal readonly float m_Seconds; public WaitForSeconds(float seconds) { m_Seconds = seconds; } }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }

    public class AsyncOperation : YieldInstruction
    {
        internal Func<bool> m_Done;
        internal AsyncOperation(Func<bool> done = null) { m_Done = done; }
        public bool isDone { get { return m_Done == null || m_Done(); } }
        /// <summary>
        /// Jumps straight from 0 to 1 here, while Unity reports intermediate values as the
        /// operation runs.
        /// </summary>
        public float progress { get { return isDone ? 1f : 0f; } }
        /// <summary>
        /// Stored but never read in this stub; Unity uses it to order queued asynchronous
        /// operations.
        /// </summary>
        public int priority { get; set; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal enum Wait { Frame, Seconds, EndOfFrame, Fixed, Until }
        internal readonly MonoBehaviour m_Owner;
        internal readonly IEnumerator m_Root;
        internal readonly string m_Name;
        readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        internal bool m_Done;
        internal Wait m_Wait;
        float m_Until; int m_Frame; Func<bool> m_Cond;
        internal Coroutine(MonoBehaviour owner, IEnumerator root, string name) { m_Owner = owner; m_Root = root; m_Name = name; m_Stack.Push(root); }
        internal void Stop() { m_Done = true; Player.s_Coroutines.Remove(this); }
        internal bool Ready(Wait phase)
        {
            if (m_Owner.m_Destroyed) { Stop(); return false; }
            switch (m_Wait)
            {
                case Wait.EndOfFrame: case Wait.Fixed: return phase == m_Wait;
                case Wait.Frame: return phase == Wait.Frame && Time.frameCount > m_Frame;
                case Wait.Seconds: return phase == Wait.Frame && Time.frameCount > m_Frame && Time.time >= m_Until;
                default: return phase == Wait.Frame && Time.frameCount > m_Frame && m_Cond();
            }
        }
        internal void Step()
        {
            while (!m_Done)
            {
                if (m_Stack.Count == 0) { Stop(); return; }
                var e = m_Stack.Peek(); bool more;
                try { more = e.MoveNext(); }
                catch (Exception ex) { Debug.LogException(ex, m_Owner); Stop(); return; }
                if (m_Done) return;
                if (!more) { m_Stack.Pop(); continue; }
                var y = e.Current; m_Frame = Time.frameCount; m_Wait = Wait.Until;
                if (y is IEnumerator n) { m_Stack.Push(n); continue; }
                if (y is WaitForSeconds s) { m_Wait = Wait.Seconds; m_Until = Time.time + s.m_Seconds; }
                else if (y is WaitForEndOfFrame) m_Wait = Wait.EndOfFrame;
                else if (y is WaitForFixedUpdate) m_Wait = Wait.Fixed;
                else if (y is Coroutine c) m_Cond = () => c.m_Done;
                else if (y is AsyncOperation a) m_Cond = () => a.isDone;
                else if (y is WWW w) m_Cond = () => w.isDone;
                else m_Wait = Wait.Frame;
                return;
            }
        }
    }
}
