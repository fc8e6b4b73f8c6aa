/*
 * Plays a CameraPath on the main camera as a cutscene shot. Awake ensures the path and animator
 * components exist, puts the animator in camera mode and links it back to this shot. Initialize
 * resolves and caches CutsceneInit.MainCamera and binds it as the animated object if none is set.
 * A shot starting near zero registers itself as Cutscene's first shot and can copy the camera's
 * current pose onto the path's first point. Playback then follows cutscene time the same way as
 * ActorPathCurve.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItem("Shots", "Camera Path Shot", new CutsceneItemGenre[] { CutsceneItemGenre.CameraShot })]
    public class CameraPathShot : CinemaGlobalAction
    {
        public float CameraPathDuring = 0f;
        private CameraPath cameraPath = null;
        private CameraPathAnimator cameraPathAnimator = null;

        private void Awake()
        {
            InitCameraPathComponent();
        }

        public override void Initialize()
        {
            // CutsceneInit.MainCamera is a shared cache. Whichever shot initializes first fills
            // it, and CameraRadiusEffectEvent also reads it.
            if (CutsceneInit.MainCamera == null)
            {
                // An object named "Main Camera" takes priority over Camera.main. If it has no
                // Camera component, GetComponent yields null and the cache stays empty.
                GameObject mainCamera = GameObject.Find("Main Camera");
                if (mainCamera != null)
                {
                    CutsceneInit.MainCamera = mainCamera.GetComponent<Camera>();
                }
                else
                {
                    CutsceneInit.MainCamera = Camera.main;
                }
            }

            // Only fills an empty slot, so an animation object assigned in the editor is kept.
            if (cameraPathAnimator.animationObject == null && CutsceneInit.MainCamera != null)
            {
                cameraPathAnimator.animationObject = CutsceneInit.MainCamera.transform;
            }

            if (cameraPath == null || cameraPathAnimator == null)
            {
                return;
            }

            // Firetimes below 0.01 count as the opening shot: 0.005 qualifies and 0.02 does not.
            if(firetime < 0.01f)
            {
                Cutscene.RegistFirstShot(this);
                if (Cutscene.firstPointPosFromCurrentCamera)
                {
                    // Starts the path from the camera's current position and rotation.
                    SetFirstPointTransform(CutsceneInit.MainCamera.transform);
                }
            }
        }

        public override void Trigger()
        {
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
            // Same closed playback window as ActorPathCurve: firetime to firetime plus totalTime.
            if (cameraPathAnimator != null && Cutscene.RunningTime >= firetime &&
                Cutscene.RunningTime <= (firetime + cameraPathAnimator.totalTime))
            {
                cameraPathAnimator.Play();
            }
        }

        public override void SetTime(float time, float deltaTime)
        {
            // Seeks to the offset into the path. With firetime 3, time 4.5 seeks to 1.5 seconds.
            if (cameraPathAnimator != null && time >= firetime && time < (firetime + cameraPathAnimator.totalTime))
            {
                cameraPathAnimator.SeekByTime(time - firetime);
            }
        }

        // Public, so callers other than Initialize can re-anchor the path's first point to a
        // camera.
        public void SetFirstPointTransform(Transform camTransform)
        {
            if (cameraPath != null)
            {
                cameraPath.SetFirstPointTransform(camTransform.position, camTransform.rotation);
            }
        }

        private void InitCameraPathComponent()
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

            // Camera mode and a back-reference to this shot, which the animator receives.
            cameraPathAnimator.IsCamera = true;
            cameraPathAnimator.cameraPathShot = this;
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
