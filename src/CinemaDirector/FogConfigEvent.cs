/*
 * Overrides the global fog in RenderSettings for the span of this action and then puts back what
 * was there before. Trigger snapshots the current fog into previousSetting before applying
 * fogSetting. The needResume flag marks that a snapshot is waiting, so End and Stop restore it
 * only once between them. UpdateTime reapplies fogSetting on every frame, so any fog change made
 * elsewhere during the action is overwritten.
 */
using UnityEngine;

namespace CinemaDirector
{
    [System.Serializable]
    public class FogSettings
    {
        public bool showFog = true;
        public Color fogColor = Color.white;
        public FogMode fogMode = FogMode.Linear;
        public float fogDensity = 0.01f;
        /// <summary>
        /// The linear start and end values feed RenderSettings.fogStartDistance and fogEndDistance,
        /// which Unity uses for Linear mode; fogDensity is used by the exponential modes.
        /// </summary>
        public float fogLinerStart = 10.4f;
        public float fogLinerEnd = 378f;
    }

    [CutsceneItem("EngineCustom", "Fog Config Event", CutsceneItemGenre.GlobalItem)]
    public class FogConfigEvent : CinemaGlobalAction
    {
        public FogSettings fogSetting = new FogSettings();
        /// <summary>
        /// Holds the scene's fog as it was at Trigger; its field initializers are replaced before
        /// they are ever applied.
        /// </summary>
        private FogSettings previousSetting = new FogSettings();
        bool needResume = false;


        public override void Trigger()
        {
            // The snapshot must be taken before SetFogSettings; otherwise previousSetting would
            // capture the cutscene fog and restoring would change nothing.
            previousSetting.showFog = RenderSettings.fog;
            previousSetting.fogColor = RenderSettings.fogColor;
            previousSetting.fogMode = RenderSettings.fogMode;
            previousSetting.fogDensity = RenderSettings.fogDensity;
            previousSetting.fogLinerStart = RenderSettings.fogStartDistance;
            previousSetting.fogLinerEnd = RenderSettings.fogEndDistance;

            SetFogSettings(fogSetting);
            needResume = true;
        }

        public override void End()
        {
            if (needResume)
            {
                SetFogSettings(previousSetting);
                needResume = false;
            }
        }

        public override void UpdateTime(float time, float deltaTime)
        {
            SetFogSettings(fogSetting);
        }

        public override void Stop()
        {
            if (needResume)
            {
                SetFogSettings(previousSetting);
                needResume = false;
            }
        }

        /// <summary>
        /// Copies all six fields, so a restore also resets the mode, color and distances, not just
        /// the on/off switch.
        /// </summary>
        void SetFogSettings(FogSettings setting)
        {
            RenderSettings.fog = setting.showFog;
            RenderSettings.fogColor = setting.fogColor;
            RenderSettings.fogMode = setting.fogMode;
            RenderSettings.fogDensity = setting.fogDensity;
            RenderSettings.fogStartDistance = setting.fogLinerStart;
            RenderSettings.fogEndDistance = setting.fogLinerEnd;
        }
    }
}
