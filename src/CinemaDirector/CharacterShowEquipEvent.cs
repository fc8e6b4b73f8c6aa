/*
 * Shows or hides one equipment visual slot on the actor's character when the cutscene reaches this
 * event. It reaches the character through the track group's InitActor rather than through the
 * GameObject passed in. It does nothing if the track group, the InitActor, the character or its
 * visual manager is missing.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItem("EngineCustom", "Character Show Equip Event", CutsceneItemGenre.ActorItem)]
    public class CharacterShowEquipEvent : CinemaActorEvent
    {
        public bool showEquip;
        public GlobalDefine.EquipVisual equipType;

        public override void Trigger(GameObject actor)
        {
            if (ActorTrackGroup == null || ActorTrackGroup.initActor == null)
            {
                return;
            }

            ClientCha clientCha = ActorTrackGroup.initActor.ClientChar;
            if (clientCha != null && clientCha.visualManager != null)
            {
                clientCha.visualManager.EnableEquipVisual(equipType, showEquip);
            }
        }
    }
}
