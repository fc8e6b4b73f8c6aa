/*
 * Fades the global time-of-day colour toward destColor over transitionTime seconds, using the
 * first GlobalTOD of the area manager. If Trigger never succeeded and triggerAnyway is set, Stop
 * applies the change, so the end colour is still reached.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItem("EngineCustom", "ChangeWeatherEvent", CutsceneItemGenre.GlobalItem)]
    public class ChangeWeatherEvent : CinemaGlobalEvent
    {
        public Color destColor = Color.black;
        public float transitionTime = 2.0f;
        public bool triggerAnyway = true;

        AreaTOD.GlobalTOD globalTod = null;
        bool hasBeenTriggered = false;

        void ChangeWeatherOption()
        {
            AreaTOD.AreaTODManager areaManager = EngineEffectsInterface.GetAreaTODManager();
            if(areaManager == null)
                return;

            if(areaManager.m_GlobalTODs.Count == 0)
                return;

            globalTod = areaManager.m_GlobalTODs[0];
            if(globalTod == null)
                return;

            globalTod.StartColorAdjustment(destColor, transitionTime);
            // This flag is set only after a GlobalTOD was found and started, so a failed attempt
            // leaves Stop free to try again.
            hasBeenTriggered = true;
        }

        public override void Initialize()
        {
            hasBeenTriggered = false;
        }

        public override void Trigger()
        {
            ChangeWeatherOption();
        }

        public override void Stop()
        {
            if(!hasBeenTriggered && triggerAnyway)
            {
                ChangeWeatherOption();
            }
        }
    }
}
