// Stand-in for the Cinema Director asset (CinemaDirector.Cutscene): a timeline advanced by Update with Time.deltaTime; events fire at their firetime, actions run Trigger/UpdateTime/End in time order; Stop (skip) or the end calls stopCallBack. The game's additions are in GameAdditions.cs.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace CinemaDirector
{
    public partial class Cutscene : MonoBehaviour
    {
        public delegate void CustomAction();
        public delegate void CustomAction2(float value);

        enum State { Inactive, Loading, Playing, Paused }

        public float Duration = 30f;

        public CustomAction playCallBack;
        public CustomAction pauseCallBack;
        public CustomAction stopCallBack;
        public CustomAction2 setTimeCallBack;

        State state = State.Inactive;
        float runningTime;
        List<TimelineItem> items;
        float arriveTime;
        CustomAction arriveCallBack;
        bool arriveAnyway;

        public float RunningTime { get { return runningTime; } }

        // Collects the items once, in firetime order, so later plays do not search the hierarchy.
        public void Optimize()
        {
            items = GetComponentsInChildren<TimelineItem>().OrderBy(i => i.Firetime).ToList();
        }

        public void Play()
        {
            if (state == State.Paused)
            {
                state = State.Playing;
                foreach (TimelineItem item in items) item.Resume();
            }
            else if (state == State.Inactive)
            {
                // The actors are spawned first; the timeline starts in Update once they are loaded.
                state = State.Loading;
            }
        }

        public void Pause()
        {
            if (state != State.Playing) return;
            state = State.Paused;
            foreach (TimelineItem item in items) item.Pause();
            if (pauseCallBack != null) pauseCallBack();
        }

        public void Stop()
        {
            if (state == State.Inactive) return;
            if (state != State.Loading)
            {
                foreach (TimelineItem item in items)
                {
                    item.Halt();
                    item.phase = 0;
                }
            }
            state = State.Inactive;
            runningTime = 0f;
            CustomAction arrive = arriveAnyway ? arriveCallBack : null;
            arriveCallBack = null;
            if (arrive != null) arrive();
            if (stopCallBack != null) stopCallBack();
        }

        // callback runs once when the running time reaches time; triggerAnyway also runs it when the
        // cutscene stops before that.
        public void SetArriveTimeCallBack(float time, CustomAction callback, bool triggerAnyway)
        {
            arriveTime = time;
            arriveCallBack = callback;
            arriveAnyway = triggerAnyway;
        }

        void Update()
        {
            if (state == State.Loading)
            {
                bool loaded = true;
                LoadActors(ref loaded);
                if (!loaded) return;
                if (items == null) Optimize();
                state = State.Playing;
                runningTime = 0f;
                if (playCallBack != null) playCallBack();
                foreach (TimelineItem item in items) item.Initialize();
            }
            if (state != State.Playing) return;
            Advance(runningTime + Time.deltaTime, Time.deltaTime);
            if (state == State.Playing && runningTime >= Duration)
            {
                foreach (TimelineItem item in items)
                {
                    if (item.phase == 1 && item is TimelineAction) { item.phase = 2; item.Finish(); }
                }
                Stop();
            }
        }

        // The game's addition (GameAdditions.cs): the actors are spawned before the timeline starts.
        partial void LoadActors(ref bool loaded);

        // Fires the events and starts and ends the actions due up to time, earliest first, then
        // updates the running actions with their local time.
        void Advance(float time, float deltaTime)
        {
            runningTime = time;
            while (state == State.Playing)
            {
                TimelineItem next = null;
                float at = float.MaxValue;
                foreach (TimelineItem item in items)
                {
                    float t = item.phase == 0 ? item.Firetime : item.phase == 1 && item is TimelineAction ? item.EndTime : float.MaxValue;
                    if (t <= time && t < at) { at = t; next = item; }
                }
                if (next == null) break;
                if (next.phase == 0)
                {
                    next.phase = 1;
                    if (next.Runs) next.Fire(); else next.phase = 2;
                }
                else
                {
                    next.phase = 2;
                    next.Finish();
                }
            }
            foreach (TimelineItem item in items)
            {
                if (state == State.Playing && item.phase == 1 && item is TimelineAction) item.Tick(time - item.Firetime, deltaTime);
            }
            if (arriveCallBack != null && time >= arriveTime)
            {
                CustomAction arrive = arriveCallBack;
                arriveCallBack = null;
                arrive();
            }
        }
    }
}
