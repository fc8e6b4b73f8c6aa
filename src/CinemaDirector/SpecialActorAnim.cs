/*
 * Shows a prepared actor object and plays one of its animations during a cutscene action. Between
 * uses the actor is kept inactive under this object. Trigger moves it either onto the main camera
 * or to a world pose, activates it, and plays animName at animSpeed. End or Stop hide it and
 * parent it back here.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItemAttribute("EngineCustom", "Special Actor", CutsceneItemGenre.GlobalItem)]
    public class SpecialActorAnim : CinemaGlobalAction
    {
        GameObject go = null;
        Animation anim;

        public GameObject actorObject;
        public Vector3 Positon = Vector3.zero;
        public Vector3 Rotation = Vector3.zero;
        public float animSpeed = 1;
        public bool attachToCamera = true;
        public string animName = string.Empty;

        void Awake()
        {
            // The actor is activated briefly because GetComponentInChildren skips inactive objects
            // by default, then hidden again.
            if (actorObject != null)
            {
                actorObject.SetActive(true);
                anim = actorObject.GetComponentInChildren<Animation>();
                actorObject.SetActive(false);
            }
        }

        public override void Initialize()
        {
            if (actorObject != null)
            {
                // Repeats the lookup if Awake found no Animation, then hides the actor and parents
                // it back here.
                if (anim == null)
                {
                    actorObject.SetActive(true);
                    anim = actorObject.GetComponentInChildren(typeof(Animation)) as Animation;
                }
                actorObject.SetActive(false);
                actorObject.transform.parent = this.transform;
            }
        }

        public override void Trigger()
        {
            if (actorObject != null && anim != null)
            {
                // When attached to the camera, the actor sits at the camera's origin with Rotation
                // as its local rotation, and Positon is ignored; otherwise both are applied in
                // world space.
                if (attachToCamera)
                {
                    actorObject.transform.parent = MainCameraControl.Instance().mainCamera.transform;
                    actorObject.transform.localPosition = Vector3.zero;
                    actorObject.transform.localRotation = Quaternion.Euler(Rotation);
                }
                else
                {
                    actorObject.transform.parent = null;
                    actorObject.transform.position = Positon;
                    actorObject.transform.rotation = Quaternion.Euler(Rotation);
                }
                actorObject.SetActive(true);
                anim.Play(animName);
                // The indexer returns null for a clip name the Animation does not have, so the
                // speed is set only for a known clip.
                AnimationState animState = anim[animName];
                if (animState != null)
                {
                    animState.speed = animSpeed;
                }
            }
        }

        public override void End()
        {
            if (actorObject != null)
            {
                actorObject.SetActive(false);
                actorObject.transform.parent = this.transform;
            }
        }

        public override void Stop()
        {
            if (actorObject != null)
            {
                actorObject.SetActive(false);
                actorObject.transform.parent = this.transform;
            }
        }
    }
}
