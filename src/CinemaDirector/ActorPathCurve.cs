/*
 * Moves a track group's actor along a CameraPath spline as a cutscene action, using a
 * CameraPathAnimator in non-camera mode. Awake makes sure both components exist on this object.
 * CheckAnimator climbs two levels up the hierarchy to an ActorTrackGroup and binds its Actor as
 * the animated object. On the first successful bind only, it also anchors and configures the path.
 * Playback follows cutscene time: Trigger plays, Pause and Resume or End and Stop toggle the
 * animator, and SetTime seeks relative to firetime.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItem("Actor", "ActorPath", new CutsceneItemGenre[] { CutsceneItemGenre.ActorItem })]
    public class ActorPathCurve : CinemaGlobalAction
    {
        public float CameraPathDuring = 0f;
        private CameraPath cameraPath = null;
        private CameraPathAnimator cameraPathAnimator = null;
        private ActorTrackGroup actorTrackComponent = null;
        public Transform actorObject = null;
        [SerializeField]
        private bool initialized = false;

        private void Awake()
        {
            cameraPath = GetComponent<CameraPath>();
            if (cameraPath == null)
            {
                cameraPath = gameObject.AddComponent<CameraPath>();
            }
            cameraPathAnimator = GetComponent<CameraPathAnimator>();
            if (cameraPathAnimator == null)
            {
                cameraPathAnimator = gameObject.AddComponent<CameraPathAnimator>();
            }

            // Marks the animator as driving a non-camera object; CameraPathShot sets this to true
            // instead.
            cameraPathAnimator.IsCamera = false;
        }

        private void Start()
        {
            CheckAnimator();
        }

        private void CheckAnimator()
        {
            // Expects this item to sit two levels below the ActorTrackGroup. Each early return
            // leaves the binding as it was, so a later Start, Initialize or Trigger call tries
            // again.
            var actorTsf = transform.parent.parent;
            if (!actorTsf) return;
            actorTrackComponent = actorTsf.GetComponent<ActorTrackGroup>();
            if (!actorTrackComponent) return;
            actorObject = actorTrackComponent.Actor;
            if (!actorObject) return;
            cameraPathAnimator.animationObject = actorObject.transform;
            if (!initialized)
            {
                // Places the path object at the actor's current position, so the path starts where
                // the actor stands.
                transform.position = actorObject.transform.position;
                initialized = true;
                cameraPathAnimator.fixedHeight = true;
                cameraPathAnimator.orientationMode = CameraPathAnimator.orientationModes.followpath;
                cameraPath.showPreview = false;
                cameraPath.interpolation = CameraPath.Interpolation.Linear;
            }
        }

        public override void Initialize()
        {
            // Both components come from Awake; without them there is nothing to bind.
            if (cameraPath == null || cameraPathAnimator == null)
            {
                return;
            }

            CheckAnimator();
        }

        public override void Trigger()
        {
            // Rechecks at fire time so the animator drives the group's current Actor.
            CheckAnimator();
            if (cameraPathAnimator != null)
            {
                cameraPathAnimator.Play();
            }
        }

        public override void End()
        {
            if (cameraPathAnimator != null) cameraPathAnimator.Stop();
        }

        public override void Stop()
        {
            if (cameraPathAnimator != null) cameraPathAnimator.Stop();
        }

        public override void Pause()
        {
            if (cameraPathAnimator != null && cameraPathAnimator.isPlaying)
            {
                cameraPathAnimator.Pause();
            }
        }

        public override void Resume()
        {
            // Restarts only inside the closed window from firetime to firetime plus totalTime. For
            // example, with firetime 2 and totalTime 5, resuming at 6.5 plays and resuming at 7.5
            // does not.
            if (cameraPathAnimator != null && Cutscene.RunningTime >= firetime &&
                Cutscene.RunningTime <= (firetime + cameraPathAnimator.totalTime))
            {
                cameraPathAnimator.Play();
            }
        }

        public override void SetTime(float time, float deltaTime)
        {
            // Half-open window. With firetime 2, time 4 seeks 2 seconds into the path, while time
            // 7 with totalTime 5 does not seek.
            if (cameraPathAnimator != null && time >= firetime && time < (firetime + cameraPathAnimator.totalTime))
            {
                cameraPathAnimator.SeekByTime(time - firetime);
            }
        }

        // CutTime and ShotLength are aliases for Firetime and Duration.
        public float CutTime
        {
            get { return this.Firetime; }
            set { this.Firetime = value; }
        }

        public float ShotLength
        {
            get { return this.Duration; }
            set { this.Duration = value; }
        }
    }
}
