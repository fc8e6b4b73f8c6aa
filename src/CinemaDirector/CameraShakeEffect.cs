/*
 * Shakes the main cutscene camera by adding a random offset each frame, and the size of that
 * offset fades linearly to zero over shakeTime seconds. Trigger starts the countdown and records
 * the camera's rest position. LateUpdate removes last frame's offset before UpdateShake adds a new
 * one, so offsets never pile up. Initialize and Stop switch that per-frame work on and off through
 * bNeedUpdate.
 */
using System;
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItem("EngineCustom", "CameraShakeEffect", CutsceneItemGenre.GlobalItem)]
    public class CameraShakeEffect : CinemaGlobalEvent
    {
        public Vector3 cameraShakeDirection = new Vector3(0.5f, 0.5f, 0.5f);
        public float shakeTime = 1.0f;
        float cameraShakeCurrTime = 0;
        float cameraShakeTotalTime = 0;

        public bool bNeedUpdate = false;
        /// <summary>
        /// Both start with an x of Single.MaxValue, so the first LateUpdate sees a mismatch and
        /// takes the camera's real position as the rest position.
        /// </summary>
        private Vector3 lastCameraPos = new Vector3(Single.MaxValue, 0, 0);
        private Vector3 lastShakedCameraPos = new Vector3(Single.MaxValue, 0, 0);

        public override void Initialize()
        {
            bNeedUpdate = true;
        }

        public override void Trigger()
        {
            cameraShakeTotalTime = shakeTime;
            cameraShakeCurrTime = shakeTime;

            lastCameraPos = CutsceneInit.MainCamera.transform.position;
        }

        public override void Stop()
        {
            base.Stop();
            cameraShakeCurrTime = 0;
            cameraShakeTotalTime = 0;
            bNeedUpdate = false;
        }

        public void UpdateShake()
        {
            if (cameraShakeCurrTime > 0 && cameraShakeTotalTime > 0)
            {
                // Example: with shakeTime 1 and a direction x of 0.5, ratio is 0.5 half a second
                // in, and the x offset falls in [-0.25, 0.25].
                float ratio = cameraShakeCurrTime / cameraShakeTotalTime;

                Vector3 shakeVectore = Vector3.zero;
                shakeVectore.x = UnityEngine.Random.Range(-Mathf.Abs(cameraShakeDirection.x) * ratio,
                                                   Mathf.Abs(cameraShakeDirection.x) * ratio);
                shakeVectore.y = UnityEngine.Random.Range(-Mathf.Abs(cameraShakeDirection.y) * ratio,
                                                   Mathf.Abs(cameraShakeDirection.y) * ratio);
                shakeVectore.z = UnityEngine.Random.Range(-Mathf.Abs(cameraShakeDirection.z) * ratio,
                    Mathf.Abs(cameraShakeDirection.z) * ratio);

                CutsceneInit.MainCamera.transform.position += shakeVectore;

                cameraShakeCurrTime -= Time.deltaTime;
            }
            else
            {
                cameraShakeCurrTime = 0;
                cameraShakeTotalTime = 0;
            }
        }

        void LateUpdate()
        {
            if (!bNeedUpdate)
            {
                return;
            }

            // A position other than the one left last frame means something else moved the camera,
            // so that position becomes the new rest position; otherwise the previous shake offset
            // is removed by restoring the rest position.
            if (CutsceneInit.MainCamera.transform.position != lastShakedCameraPos)
            {
                lastCameraPos = CutsceneInit.MainCamera.transform.position;
            }
            else
            {
                CutsceneInit.MainCamera.transform.position = lastCameraPos;
            }

            UpdateShake();
            lastShakedCameraPos = CutsceneInit.MainCamera.transform.position;
        }
    }
}
