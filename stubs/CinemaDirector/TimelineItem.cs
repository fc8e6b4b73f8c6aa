// Stand-in for the Cinema Director asset (timeline items): events fire once at their firetime, actions run Trigger/UpdateTime/End over their duration; Cutscene drives them.
using UnityEngine;

namespace CinemaDirector
{
    public abstract class TimelineItem : MonoBehaviour
    {
        [SerializeField]
        protected float firetime = 0f;
        internal int phase; // 0 waiting, 1 fired/running, 2 ended
        Cutscene cutscene;

        public float Firetime { get { return firetime; } set { firetime = value; } }

        public Cutscene Cutscene
        {
            get
            {
                if (cutscene == null) cutscene = GetComponentInParent<Cutscene>();
                return cutscene;
            }
        }

        public virtual void Initialize() { }
        public virtual void Stop() { }
        public virtual void Pause() { }
        public virtual void Resume() { }

        internal virtual float EndTime { get { return firetime; } }
        internal virtual bool Runs { get { return true; } }
        internal abstract void Fire();
        internal virtual void Tick(float time, float deltaTime) { }
        internal virtual void Finish() { }
        internal virtual void Halt() { Stop(); }

        // The actor of the ActorTrackGroup two levels up (group > track > item).
        internal static GameObject ActorOf(ActorTrackGroup group)
        {
            return group != null && group.Actor != null ? group.Actor.gameObject : null;
        }
    }

    public abstract class TimelineAction : TimelineItem
    {
        [SerializeField]
        protected float duration = 0f;

        public float Duration { get { return duration; } set { duration = value; } }
        internal override float EndTime { get { return firetime + duration; } }
    }

    public abstract class CinemaGlobalEvent : TimelineItem
    {
        public abstract void Trigger();
        internal override void Fire() { Trigger(); }
    }

    public abstract class CinemaGlobalAction : TimelineAction
    {
        public abstract void Trigger();
        public virtual void UpdateTime(float time, float deltaTime) { }
        public abstract void End();
        /// <summary>
        /// In this stub nothing calls SetTime, ReverseTrigger or ReverseEnd, because its Cutscene
        /// only plays forward; in Cinema Director, setting the running time or scrubbing backward
        /// calls them.
        /// </summary>
        public virtual void SetTime(float time, float deltaTime) { }
        public virtual void ReverseTrigger() { }
        public virtual void ReverseEnd() { }
        internal override void Fire() { Trigger(); }
        internal override void Tick(float time, float deltaTime) { UpdateTime(time, deltaTime); }
        internal override void Finish() { End(); }
    }

    public abstract class CinemaActorEvent : TimelineItem
    {
        public ActorTrackGroup ActorTrackGroup { get { return GetComponentInParent<ActorTrackGroup>(); } }
        public abstract void Trigger(GameObject actor);
        public virtual void Reverse(GameObject actor) { }
        public virtual void Stop(GameObject actor) { }
        internal override bool Runs { get { return ActorOf(ActorTrackGroup) != null; } }
        internal override void Fire() { Trigger(ActorOf(ActorTrackGroup)); }
        internal override void Halt() { Stop(); GameObject a = ActorOf(ActorTrackGroup); if (a != null) Stop(a); }
    }

    public abstract class CinemaActorAction : TimelineAction
    {
        public ActorTrackGroup ActorTrackGroup { get { return GetComponentInParent<ActorTrackGroup>(); } }
        public abstract void Trigger(GameObject actor);
        public virtual void UpdateTime(GameObject actor, float time, float deltaTime) { }
        public abstract void End(GameObject actor);
        public virtual void Stop(GameObject actor) { }
        internal override bool Runs { get { return ActorOf(ActorTrackGroup) != null; } }
        internal override void Fire() { Trigger(ActorOf(ActorTrackGroup)); }
        internal override void Tick(float time, float deltaTime) { UpdateTime(ActorOf(ActorTrackGroup), time, deltaTime); }
        internal override void Finish() { End(ActorOf(ActorTrackGroup)); }
        internal override void Halt() { Stop(); GameObject a = ActorOf(ActorTrackGroup); if (a != null) Stop(a); }
    }
}
