/*
 * Plays a baked animation on a prepared actor object and attaches the scene's main camera to a
 * node inside that object for the span of this shot. Init, called from Initialize, caches the
 * Animation, its default clip's name, the camera node (found by name when not assigned) and the
 * camera's field of view, and leaves the object hidden. Trigger shows the object, plays the
 * animation and parents the camera to the node. End and Stop unparent the camera, restore its
 * field of view and hide the object. Pause stops the animation, while Resume and SetTime sample it
 * at the cutscene's current offset so that scrubbing shows the matching pose.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItem("Shots", "MaxExportAnim", CutsceneItemGenre.CameraShot)]
    public class MaxExportAnim : CinemaGlobalAction
    {
        public GameObject actorObject = null;
        public Transform cameraObject = null;
        /// <summary>
        /// Name of the descendant of actorObject that the camera is parented to; it is searched
        /// depth-first.
        /// </summary>
        public string cameraAttachPoint = "CameraTrackObj";
        /// <summary>
        /// Local rotation of the camera relative to the attach point.
        /// </summary>
        public Vector3 cameraRotation = new Vector3(0, -90, 0);
        public float cameraFOV = 45.0f;

        public string[] materialPath = new string[] { "Assets/Res_MS/Character" };
        Animation objectAnim = null;
        Camera camComponent = null;
        string animName = null;
        float cameraOldFOV = 45;


        /// <summary>
        /// Keeps the prepared object hidden from the start until the shot triggers.
        /// </summary>
        void Awake()
        {
            if (actorObject != null)
            {
                actorObject.SetActive(false);
            }
        }

        void Init()
        {
            if(actorObject == null)
            {
                return;
            }
            
            actorObject.SetActive(true);

            if (GameManager.gameManager.ActiveScene != null)
            {
                camComponent = GameManager.gameManager.ActiveScene.MainCamera;
            }

            // Only the first successful lookup caches the Animation. animName is taken from its
            // default clip, and AlwaysAnimate keeps it playing even when off screen.
            if (objectAnim == null)
            {
                objectAnim = actorObject.GetComponent<Animation>();

                if (objectAnim != null)
                {
                    animName = objectAnim.clip.name;
                    objectAnim.cullingType = AnimationCullingType.AlwaysAnimate;
                }
            }

            if (cameraObject == null)
            {
                cameraObject = FindChildRecursion(actorObject.transform, cameraAttachPoint);
            }

            if (camComponent != null)
            {
                // The field of view is captured at Init, so End and Stop restore the value the
                // camera had at initialization, not at Trigger.
                cameraOldFOV = camComponent.fieldOfView;
            }

            actorObject.SetActive(false);
        }

        public override void Initialize()
        {
            Init();
        }

        //Pausable effect should initialize here for resume to call again
        public override void Trigger()
        {
            // Expects actorObject and objectAnim to exist, because both are used here without
            // checks.
            actorObject.SetActive(true);
            objectAnim.Play();
            // NGUITools.SetLayer applies the DramaActor layer to the object and all its children.
            NGUITools.SetLayer(actorObject, LayerMask.NameToLayer("DramaActor"));

            SetTrackCamera();
        }

        public override void End()
        {
            ResumeTrackCamera();
            actorObject.SetActive(false);
        }

        public override void Stop()
        {
            ResumeTrackCamera();
            actorObject.SetActive(false);
        }

        public override void Pause()
        {
            if (objectAnim != null)
                objectAnim.Stop();
        }

        public override void Resume()
        {
            if (objectAnim != null)
            {
                // The clip is posed only inside the shot's window. Example: firetime 2, Duration
                // 5, running time 4.5 gives a clip time of 2.5. Enabling the state, calling Sample
                // and disabling it again poses the object at that frame before Play is called.
                float rt = this.Cutscene.RunningTime;
                if (rt >= firetime && rt < firetime + Duration)
                {
                    objectAnim[animName].time = this.Cutscene.RunningTime - firetime;
                    objectAnim[animName].enabled = true;
                    objectAnim.Sample();
                    objectAnim[animName].enabled = false;
                    objectAnim.Play();
                }
            }
        }

        public override void SetTime(float time, float deltaTime)
        {
            if (objectAnim != null)
            {
                // Both bounds are strict here, while Resume accepts the exact start time. Outside
                // the window, the object and camera are left as they are.
                if (time > firetime && time < firetime + Duration)
                {
                    objectAnim[animName].time = time - firetime;
                    objectAnim[animName].enabled = true;
                    objectAnim.Sample();
                    objectAnim[animName].enabled = false;

                    actorObject.SetActive(true);
                    SetTrackCamera();
                }
            }
        }

        void SetTrackCamera()
        {
            if (camComponent != null)
            {
                // A zero local position puts the camera exactly on the attach node, and only the
                // configured rotation offsets it.
                camComponent.transform.parent = cameraObject.transform;
                camComponent.transform.localPosition = new Vector3();
                camComponent.transform.localRotation = Quaternion.Euler(cameraRotation);
                camComponent.fieldOfView = cameraFOV;
            }
        }

        void ResumeTrackCamera()
        {
            if (camComponent != null)
            {
                // Unparenting keeps the camera's last world pose; only the field of view is put
                // back.
                camComponent.transform.parent = null;
                camComponent.fieldOfView = cameraOldFOV;
            }
        }

        /// <summary>
        /// Checks the direct children with Transform.Find first, then recurses into each child in
        /// index order. It returns the first match, or null if nothing matches.
        /// </summary>
        public Transform FindChildRecursion(Transform obj, string name)
        {
            Transform child = obj.Find(name);
            if (child != null)
            {
                return child;
            }

            for (int i = 0; i < obj.childCount; i++)
            {
                child = FindChildRecursion(obj.GetChild(i), name);
                if (child != null)
                {
                    return child;
                }
            }

            return null;
        }

    }
}
