/*
 * Moves an actor to a stored position and rotation when triggered, and lets other code capture the
 * character's current transform into those stored values. Trigger turns the stored Euler angles
 * back into a quaternion, so a transform recorded with RecordCurrentTransform is replayed as the
 * same pose.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItem("EngineCustom", "Character Transform", CutsceneItemGenre.ActorItem)]
    public class CharacterTransformEvent : CinemaActorEvent
    {
        public Vector3 targetPos = Vector3.zero;
        public Vector3 targetRotation = Vector3.zero;
        public bool fixedHeight = true;

        public override void Trigger(GameObject actor)
        {
            // A GameObject without ClientCha is ignored, so the event can sit on a track whose
            // actor has not been built yet.
            ClientCha cCha = actor.GetComponent<ClientCha>();
            if (cCha == null)
            {
                return;
            }

            // SetPositionPELRERA takes only x and z; the exact y from targetPos is written to the
            // transform only when fixedHeight is off.
            if (fixedHeight)
            {
                cCha.SetPositionPELRERA(targetPos.x, targetPos.z);
            }
            else
            {
                cCha.SetPositionPELRERA(targetPos.x, targetPos.z);
                actor.transform.position = targetPos;
            }

            // Both flags are passed as false here, while InitActor.SetRotation passes true for
            // both.
            cCha.SetChaRotation(Quaternion.Euler(targetRotation), false, false);
        }

        public void RecordTransform(Vector3 pos, Vector3 rot)
        {
            targetPos = pos;
            targetRotation = rot;
        }

        /// <summary>
        /// Needs ActorTrackGroup.initActor and its ClientChar to exist, because they are
        /// dereferenced without checks.
        /// </summary>
        public void RecordCurrentTransform()
        {
            Transform chaTrans = ActorTrackGroup.initActor.ClientChar.transform;
            RecordTransform(chaTrans.position, chaTrans.rotation.eulerAngles); 
        }
    }
}
