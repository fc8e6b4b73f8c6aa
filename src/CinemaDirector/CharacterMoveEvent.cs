/*
 * Sends the actor's ClientCha running to the fixed targetPos when the event fires; an actor
 * without a ClientCha is left untouched.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItem("EngineCustom", "Character Move To", CutsceneItemGenre.ActorItem)]
    public class CharacterMoveEvent : CinemaActorEvent
    {
        public Vector3 targetPos;
        public override void Trigger(GameObject actor)
        {
            ClientCha cha = actor.GetComponent<ClientCha>();
            if (cha != null)
            {
                cha.RunTo(targetPos);
            }
        }
    }
}
