/*
 * Puts a depth-of-field component on the cutscene main camera for the span of this action and
 * drives its focus and blur values every frame. Trigger does nothing when the quality config has
 * the effect off, which leaves dof null, so UpdateTime also does nothing. Stop and End both
 * destroy the component, including one that was already on the camera before Trigger reused it.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItem("EngineCustom", "Depth Of Field", CutsceneItemGenre.GlobalItem)]
    public class DepthOfFieldEvent : CinemaGlobalAction
    {
        [Range(0.3f, 100.0f)]
        public float focalDistance = 5f;
        public bool lerpFocalDistance = false;
        [Range(0.3f, 100.0f)]
        public float endFocalDistance = 5f;

        //Near Blur Scale
        [Range(0.0f, 1000.0f)]
        public float nearBlurScale = 0f;
        public bool lerpNearBlurScale = false;
        [Range(0.0f, 1000.0f)]
        public float endNearBlurScale = 0f;

        [Range(0.0f, 1000.0f)]
        public float farBlurScale = 600f;
        [Range(0.0f, 1000.0f)]
        public float endFarBlurScale = 600f;
        public bool lerpFarBlurScale = false;

        DepthOfFiled dof;

        //dof参数设置
        public int sampleWidth = 1;
        public int downSample = 1;

        public override void Trigger()
        {
            // A quality setting below 1 means the screen depth-of-field effect is off.
            if (EngineEffectsInterface.GetSingleEffectQualityConf(SingleEffectQualityConf.ScreenDepthOfFieldEnable) < 1) return;


            dof = null;
            if (CutsceneInit.MainCamera != null)
            {
                dof = CutsceneInit.MainCamera.GetComponent<DepthOfFiled>();
                // An existing component on the camera is reused; a new one is added only if none
                // is found.
                if (dof == null)
                {
                    dof = CutsceneInit.MainCamera.gameObject.AddComponent<DepthOfFiled>();
                }

                // Sampling settings are written once at Trigger; only focus and blur values are
                // updated per frame.
                dof.downSample = downSample;
                dof.samplerScale = sampleWidth;
            }
        }

        /// <summary>
        /// Destroys whichever component Trigger picked, whether it was found or added, and clears
        /// the reference so later UpdateTime calls stop early.
        /// </summary>
        void StopDof()
        {
            if (dof != null)
            {
                GameObject.Destroy(dof);
                dof = null;
            }
        }

        public override void UpdateTime(float time, float deltaTime)
        {
            if (dof == null)
            {
                return;
            }


            // Each value uses its start value or a lerp toward its end value based on time /
            // Duration. Example: time 1, Duration 4, focalDistance 5, endFocalDistance 25 gives 5
            // + 20 × 0.25 = 10. Mathf.Lerp clamps the ratio to 0..1, so times past Duration hold
            // the end value.
            dof.focalDistance = lerpFocalDistance ? Mathf.Lerp(focalDistance, endFocalDistance, time / Duration) : focalDistance;
            dof.nearBlurScale = lerpNearBlurScale ? Mathf.Lerp(nearBlurScale, endNearBlurScale, time / Duration) : nearBlurScale;
            dof.farBlurScale = lerpFarBlurScale ? Mathf.Lerp(farBlurScale, endFarBlurScale, time / Duration) : farBlurScale;
        }

        public override void Stop()
        {
            StopDof();
        }

        public override void End()
        {
            StopDof();
        }
    }
}
