// Stand-in for the Unity engine (Animation, AnimationState, AnimationClip, AnimationEvent, AnimationCurve, Animator): legacy animation states advance with the frames and fire clip events; nothing is posed.
using System;
using System.Collections;
using System.Collections.Generic;
namespace UnityEngine
{
    public sealed class Animation : Behaviour, IEnumerable
    {
        static readonly List<Animation> s_All = new List<Animation>();
        List<AnimationState> m_States = new List<AnimationState>();
        List<AnimationState> m_Queue = new List<AnimationState>();
        public Animation() { s_All.Add(this); }
        internal override void Destroyed() { s_All.Remove(this); }
        internal override void OnCloned(Object src, Dictionary<Object, Object> map)
        {
            m_States = new List<AnimationState>(); m_Queue = new List<AnimationState>();
            foreach (var s in ((Animation)src).m_States) m_States.Add(new AnimationState(this, s.clip, s.name) { wrapMode = s.wrapMode, speed = s.speed, layer = s.layer });
        }
        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }
        public AnimationCullingType cullingType { get; set; }
        public AnimationState this[string name] { get { return m_States.Find(s => s.name == name); } }
        public IEnumerator GetEnumerator() { return m_States.ToArray().GetEnumerator(); }
        public int GetClipCount() { return m_States.Count; }
        public AnimationClip GetClip(string name) { return this[name]?.clip; }
        public void AddClip(AnimationClip clip, string newName) { if (clip == null) return; RemoveClip(newName); m_States.Add(new AnimationState(this, clip, newName)); }
        public void RemoveClip(AnimationClip clip) { m_States.RemoveAll(s => s.clip == clip); }
        public void RemoveClip(string clipName) { m_States.RemoveAll(s => s.name == clipName); }
        public bool isPlaying { get { return m_States.Exists(s => s.enabled); } }
        public bool IsPlaying(string name) { return m_States.Exists(s => s.enabled && s.name == name); }
        public bool Play() { return Play(PlayMode.StopSameLayer); }
        public bool Play(PlayMode mode) { var c = clip; if (c == null) return false; if (this[c.name] == null) AddClip(c, c.name); return Play(c.name, mode); }
        public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }
        public bool Play(string animation, PlayMode mode)
        {
            var st = this[animation];
            if (st == null) { Debug.LogWarning("The animation state " + animation + " could not be played because it couldn't be found!"); return false; }
            foreach (var s in m_States) if (s != st && (mode == PlayMode.StopAll || s.layer == st.layer)) s.Halt();
            m_Queue.Clear();
            if (!st.enabled) st.time = 0;
            st.enabled = true; st.weight = 1; return true;
        }
        public void CrossFade(string animation) { Play(animation); }
        /// <summary>
        /// The fade length is ignored and the named state switches at once to full weight, unlike
        /// Unity, which blends the weights over fadeLength seconds.
        /// </summary>
        public void CrossFade(string animation, float fadeLength) { Play(animation); }
        public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation, mode); }
        public AnimationState PlayQueued(string animation) { return PlayQueued(animation, QueueMode.CompleteOthers, PlayMode.StopSameLayer); }
        public AnimationState PlayQueued(string animation, QueueMode queue) { return PlayQueued(animation, queue, PlayMode.StopSameLayer); }
        public AnimationState PlayQueued(string animation, QueueMode queue, PlayMode mode)
        {
            var st = this[animation]; if (st == null) return null;
            if (queue == QueueMode.PlayNow || !isPlaying) { Play(animation, mode); st.time = 0; }
            else m_Queue.Add(st);
            return st;
        }
        public AnimationState CrossFadeQueued(string animation) { return PlayQueued(animation); }
        public AnimationState CrossFadeQueued(string animation, float fadeLength, QueueMode queue) { return PlayQueued(animation, queue); }
        public AnimationState CrossFadeQueued(string animation, float fadeLength, QueueMode queue, PlayMode mode) { return PlayQueued(animation, queue, mode); }
        public void Stop() { foreach (var s in m_States) s.Halt(); m_Queue.Clear(); }
        public void Stop(string name) { this[name]?.Halt(); }
        /// <summary>
        /// Does nothing here, unlike Unity, where Sample poses the object at the current time of
        /// every enabled state.
        /// </summary>
        public void Sample() { }

        internal static void Advance(float dt)
        {
            foreach (var a in s_All.ToArray())
            {
                if (a.m_Destroyed || a.m_GameObject == null || a.m_GameObject.m_IsPrefab || !a.isActiveAndEnabled) continue;
                foreach (var s in a.m_States.ToArray()) if (s.enabled) s.Advance(dt);
                if (!a.isPlaying && a.m_Queue.Count > 0) { var n = a.m_Queue[0]; a.m_Queue.RemoveAt(0); n.time = 0; n.enabled = true; }
            }
        }
        internal static void Reset() { s_All.Clear(); }
    }

    public class TrackedReference { public static implicit operator bool(TrackedReference exists) { return !ReferenceEquals(exists, null); } }
    public sealed class AnimationState : TrackedReference
    {
        readonly Animation m_Owner;
        internal AnimationState(Animation owner, AnimationClip clip, string name) { m_Owner = owner; this.clip = clip; this.name = name; wrapMode = clip.wrapMode; }
        public AnimationClip clip { get; private set; }
        public string name { get; set; }
        public bool enabled { get; set; }
        public float time { get; set; }
        public float speed { get; set; } = 1f;
        public float weight { get; set; }
        public int layer { get; set; }
        public WrapMode wrapMode { get; set; }
        public float length { get { return clip.length; } }
        public float normalizedTime { get { return length > 0 ? time / length : 0; } set { time = value * length; } }
        internal void Halt() { enabled = false; time = 0; }
        internal void Advance(float dt)
        {
            float from = time; time += dt * speed; float len = length;
            var wrap = wrapMode == WrapMode.Default ? (m_Owner.wrapMode == WrapMode.Default ? clip.wrapMode : m_Owner.wrapMode) : wrapMode;
            clip.Fire(m_Owner, from, time, len);
            if (len <= 0) { if (wrap != WrapMode.Loop && wrap != WrapMode.PingPong && wrap != WrapMode.ClampForever) Halt(); return; }
            if (time < len) return;
            if (wrap == WrapMode.Loop || wrap == WrapMode.PingPong) { time %= len; clip.Fire(m_Owner, -1e-6f, time, len); }
            else if (wrap == WrapMode.ClampForever) time = len;
            else Halt();
        }
    }

    public sealed class AnimationClip : Object
    {
        readonly List<AnimationEvent> m_Events = new List<AnimationEvent>();
        public float length { get; set; }
        public WrapMode wrapMode { get; set; }
        public AnimationEvent[] events { get { return m_Events.ToArray(); } }
        public void AddEvent(AnimationEvent evt) { m_Events.Add(evt); m_Events.Sort((a, b) => a.time.CompareTo(b.time)); }
        internal override void OnCloned(Object src, Dictionary<Object, Object> map) { m_Events.Clear(); m_Events.AddRange(((AnimationClip)src).m_Events); }
        // Events whose time lies in (from, to] go to the animated object as messages.
        internal void Fire(Animation owner, float from, float to, float len)
        {
            // Each event goes out with a null parameter and needs no receiver, unlike Unity, which
            // passes the event's own parameter and logs an error when no script on the object has
            // the function.
            foreach (var e in m_Events.ToArray())
                if (e.time > from && e.time <= to)
                    owner.gameObject.SendMessage(e.functionName, null, SendMessageOptions.DontRequireReceiver);
        }
    }
    public sealed class AnimationEvent
    {
        public string functionName { get; set; }
        public float time { get; set; }
    }

    public sealed class AnimationCurve
    {
        public Keyframe[] keys;
        public AnimationCurve(params Keyframe[] keys) { this.keys = keys ?? new Keyframe[0]; }
        public AnimationCurve() : this(new Keyframe[0]) { }
        public WrapMode preWrapMode { get; set; } = WrapMode.ClampForever;
        public int length { get { return keys.Length; } }
        public float Evaluate(float time)
        {
            if (keys.Length == 0) return 0; if (keys.Length == 1) return keys[0].value;
            float t0 = keys[0].time, t1 = keys[keys.Length - 1].time, span = t1 - t0;
            if (span > 0 && (time < t0 || time > t1))
            {
                // Past the last key the curve always clamps, as this stub has no postWrapMode,
                // unlike Unity, where postWrapMode can also make it loop or ping-pong.
                var w = time < t0 ? preWrapMode : WrapMode.ClampForever;
                if (w == WrapMode.Loop) time = t0 + Mathf.Repeat(time - t0, span);
                else if (w == WrapMode.PingPong) time = t0 + Mathf.PingPong(time - t0, span);
            }
            if (time <= t0) return keys[0].value;
            if (time >= t1) return keys[keys.Length - 1].value;
            int i = 1; while (keys[i].time < time) i++;
            Keyframe a = keys[i - 1], b = keys[i]; float dt = b.time - a.time; if (dt <= 0) return b.value;
            float s = (time - a.time) / dt, s2 = s * s, s3 = s2 * s;
            return (2 * s3 - 3 * s2 + 1) * a.value + (s3 - 2 * s2 + s) * a.outTangent * dt + (-2 * s3 + 3 * s2) * b.value + (s3 - s2) * b.inTangent * dt;
        }
    }
    public struct Keyframe
    {
        public Keyframe(float time, float value) : this(time, value, 0, 0) { }
        public Keyframe(float time, float value, float inTangent, float outTangent) { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }
        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
    }

    public class RuntimeAnimatorController : Object { }
    public sealed class Animator : Behaviour
    {
        readonly Dictionary<string, object> m_Params = new Dictionary<string, object>();
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public void SetFloat(string name, float value) { m_Params[name] = value; }
        public float GetFloat(string name) { object v; return m_Params.TryGetValue(name, out v) && v is float f ? f : 0f; }
        public void SetTrigger(string name) { m_Params[name] = true; }
        /// <summary>
        /// Does nothing, so parameters set here drive no states, unlike Unity, where Update steps
        /// the controller's state machine by deltaTime.
        /// </summary>
        public void Update(float deltaTime) { }
    }

    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }
    public enum AnimationBlendMode { Blend, Additive }
    public enum AnimationCullingType { AlwaysAnimate, BasedOnRenderers, BasedOnClipBounds, BasedOnUserBounds }
}
