/*
 * Blurs the main camera's image for the length of the action. Trigger attaches or reuses a
 * ScreenBlurEffect on the camera, UpdateTime lerps its strength from fromBlurStrength to
 * toBlurStrength, and End or Stop destroy the component.
 */
using System;
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItemAttribute("EngineCustom", "Screen Blur Effect", CutsceneItemGenre.GlobalItem)]
    public class ScreenBlurEvent : CinemaGlobalAction
    {
        public float fromBlurStrength = 1.0f;
        public float toBlurStrength = 0.0f;
        public int downSample = 2;

        private ScreenBlurEffect blurEffect = null;

        public override void Trigger()
        {
            // When screen blur is turned off in the quality settings, blurEffect stays null and
            // UpdateTime does nothing.
            if (EngineEffectsInterface.GetSingleEffectQualityConf(SingleEffectQualityConf.ScreenBlurEnable) < 1)
            {
                return;
            }

            UnityEngine.Camera mainCamera = MainCameraControl.Instance().mainCamera;
            if (mainCamera != null)
            {
                blurEffect = mainCamera.GetComponent<ScreenBlurEffect>();

                if (blurEffect == null)
                {
                    blurEffect = mainCamera.gameObject.AddComponent<ScreenBlurEffect>();
                }

                blurEffect.blurFactor = fromBlurStrength;
                blurEffect.downSample = downSample;
            }
        }

        /// <summary>
        /// Because Trigger reuses a component already on the camera, this removes it even if it was
        /// there before the event.
        /// </summary>
        private void DisableBlurEffect()
        {
            if (blurEffect != null)
            {
                //Destroy the component
                UnityEngine.Object.Destroy(blurEffect);
                blurEffect = null;
            }
        }

        public override void End()
        {
            DisableBlurEffect();
        }

        public override void Stop()
        {
            DisableBlurEffect();
        }

        public override void UpdateTime(float time, float deltaTime)
        {
            if (blurEffect)
            {
                // With Duration 4 and time 1, percentage is 0.25; the clamp holds the strength at
                // toBlurStrength past the end.
                float percentage = Mathf.Clamp01(time / this.Duration);
                blurEffect.blurFactor = Mathf.Lerp(fromBlurStrength, toBlurStrength, percentage);
            }
        }
    }
}
