/*
 * Plays a radial blur on the cached main camera. Blur strength ramps from zero to BlurAmount over
 * BlurTime, returns to zero over RecoverTime, and then the effect component is destroyed. Trigger
 * does nothing when the quality setting is below 1 or no main camera is cached. Stop cancels the
 * ramp and destroys the component at once.
 */
using UnityEngine;
using System.Collections;

namespace CinemaDirector
{
    [CutsceneItem("EngineCustom", "Camera Radius Effect", new CutsceneItemGenre[] { CutsceneItemGenre.GlobalItem})]
    public class CameraRadiusEffectEvent : CinemaGlobalEvent
    {
        private RadialBlurEffect rbe;

        public float CenterRadius = 0.2f;
        public float BlurAmount = -1f;
        public float BlurTime = 1.0f;
        public float RecoverTime = 1.0f;

        public override void Trigger()
        {
            if (EngineEffectsInterface.GetSingleEffectQualityConf(SingleEffectQualityConf.ScreenRadialBlurEnable) < 1)
            {
                return;
            }

            // Cleared so Stop only destroys a component found or added by the current trigger.
            rbe = null;

            if (CutsceneInit.MainCamera != null)
            {
                rbe = CutsceneInit.MainCamera.GetComponent<RadialBlurEffect>();
                if (rbe == null)
                {
                    rbe = CutsceneInit.MainCamera.gameObject.AddComponent<RadialBlurEffect>();
                }

                StartCoroutine(StartBlur());
            }
        }

        public override void Stop()
        {
            base.Stop();

            StopAllCoroutines();
            if (rbe != null)
            {
                Destroy(rbe);
                rbe = null;
            }
        }

        IEnumerator StartBlur()
        {
            // The x component holds the centre radius for the whole run; only y is animated.
            rbe.blurFactor.x = CenterRadius;

            float t = Time.timeSinceLevelLoad;
            while (Time.timeSinceLevelLoad - t < BlurTime)
            {
                // Ramp up: with BlurAmount -1 and BlurTime 1, y is -0.5 after 0.5 seconds.
                rbe.blurFactor.y = BlurAmount * (Time.timeSinceLevelLoad - t) / BlurTime;
                yield return 0;
            }

            t = Time.timeSinceLevelLoad;
            while(Time.timeSinceLevelLoad - t < RecoverTime)
            {
                // Ramp down by time remaining: with RecoverTime 1, y is -0.75 after 0.25 seconds.
                rbe.blurFactor.y = BlurAmount * (RecoverTime + t - Time.timeSinceLevelLoad) / RecoverTime;
                yield return 0;
            }

            // Removes the component even if it was already on the camera before Trigger.
            Destroy(rbe);
            rbe = null;
        }
    }
}
