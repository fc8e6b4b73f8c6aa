/*
 * Switches the area time-of-day system on or off when the cutscene reaches this event, and on Stop
 * restores the state recorded at Trigger. The recorded state is whether the AreaTODManager's
 * GameObject was active in the hierarchy.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItemAttribute("EngineCustom", "TOD Enable Event", CutsceneItemGenre.GlobalItem)]
    public class TodEnableEvent : CinemaGlobalEvent
    {
        private AreaTOD.GlobalTOD globalTod;
        public bool enableTODSystem = false;

        private bool triggered = false;
        private bool oriTODSystemCfg = false;

        public override void Trigger()
        {
            AreaTOD.AreaTODManager areaTodMgr = EngineEffectsInterface.GetAreaTODManager();
            if (null != areaTodMgr)
            {
                //record enable state
                oriTODSystemCfg = areaTodMgr.gameObject.activeInHierarchy;
				areaTodMgr.switchTOD(enableTODSystem);
                // Stop restores the state only after a Trigger that found the manager.
                triggered = true;
            }
        }

        public override void Stop()
        {
            if (triggered)
            {
                AreaTOD.AreaTODManager areaTodMgr = EngineEffectsInterface.GetAreaTODManager();
                if (null != areaTodMgr)
                {
                    areaTodMgr.switchTOD(oriTODSystemCfg);
                }
            }
        }
    }
}
