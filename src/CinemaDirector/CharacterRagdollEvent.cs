/*
 * Switches an actor to ragdoll physics when the cutscene reaches this event, then pushes every
 * child rigidbody away from a fixed world point and spins it. The InitActor found on the track
 * group in Initialize works as a one-shot latch. Trigger runs only while that InitActor reports
 * the actor as available, and it clears the flag at once, so a second trigger on the same actor
 * does nothing. The root capsule collider and the animation controller are switched off so they do
 * not fight the physics bodies.
 */
using UnityEngine;
using System.Collections.Generic;

namespace CinemaDirector
{
    /// <summary>
    /// Trigger the ragdoll of a character.
    /// </summary>
    [CutsceneItem("EngineCustom", "Character Ragdoll", CutsceneItemGenre.ActorItem)]
    public class CharacterRagdollEvent : CinemaActorEvent
    {
        //InitActor for actor
        private InitActor Actor;

        /// <summary>
        /// Torque magnitude applied about the actor's current up axis to every child rigidbody.
        /// </summary>
        public float torque = 300.0f;
        public bool useGravity = true;

        /// <summary>
        /// World point the push comes from: each rigidbody is pushed along the direction from this
        /// point toward the actor's position.
        /// </summary>
        public Vector3 forcePoint = Vector3.zero;
        public float forceEnergy = 20.0f;

        public override void Initialize()
        {
            Actor = ActorTrackGroup.GetComponent<InitActor>();
        }

        public override void Trigger(GameObject actor)
        {
            // A null InitActor or a cleared availability flag skips the whole ragdoll setup, so
            // the event fires at most once per availability reset.
            if (Actor != null && Actor.IsActorAvailable)
            {
                Actor.IsActorAvailable = false;

                RagdollEnabler re = actor.GetComponent<RagdollEnabler>(); 
                re.ActivateRagdoll();

                List<Rigidbody> rigidbodyChildList = null;
                // The list is borrowed from ListPool with room for 20 entries. Every exit path
                // below hands it back through Remove.
                ListPool.Instance.Get(out rigidbodyChildList, 20);
                actor.GetComponentsInChildren(rigidbodyChildList);

                if (rigidbodyChildList == null) { ListPool.Instance.Remove(rigidbodyChildList); return; }
                if (rigidbodyChildList.Count <= 0) { ListPool.Instance.Remove(rigidbodyChildList); return; }

                CapsuleCollider cCapsuleCollider = actor.GetComponent<CapsuleCollider>();
                if (cCapsuleCollider != null)
                {
                    cCapsuleCollider.enabled = false;
                }

                actor.GetComponent<ClientCha>().animationController.EnableAnimation(false);

                //apply forces to all of the rigidbodies on the model
                Vector3 point = (actor.transform.position - forcePoint).normalized;
                // Example: actor at (0,0,5) with forcePoint at zero gives direction (0,0,1) and,
                // with the default forceEnergy of 20, a force of (0,0,20). If the actor stands on
                // forcePoint, normalized yields a zero vector, so only the torque is applied.
                Vector3 force = point * forceEnergy;

                for (int i = 0; i < rigidbodyChildList.Count; ++i)
                {
                    // Unity's bool conversion skips entries whose component has been destroyed.
                    if (rigidbodyChildList[i])
                    {
                        // Caps the spin from the torque below at 90 radians per second for each
                        // body.
                        rigidbodyChildList[i].maxAngularVelocity = 90.0f;
                        rigidbodyChildList[i].AddForce(force);
                        rigidbodyChildList[i].AddTorque(actor.transform.up * torque);
                        rigidbodyChildList[i].useGravity = useGravity;
                    }
                }

                ListPool.Instance.Remove(rigidbodyChildList);
            }
        }

        public override void Stop() { }
    }
}
