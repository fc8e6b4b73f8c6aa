/*
 * Spawns an effect by ID at a fixed pose through the game's EffectManager, and can slide it to a
 * target position once it has loaded. Trigger keeps the handle returned by PlayEffect in globalID
 * and sets triggered. Stop stops the effect only when that flag is set, so it never stops an
 * effect this event did not start. Initialize resets the flag.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItem("EngineCustom", "Create Effect", CutsceneItemGenre.GlobalItem)]
    public class CreateEffectEvent : CinemaGlobalEvent
    {
        public int effectID;
        public Vector3 position;
        public Vector3 rotation;
        public float lifeTime;
        public float scale = 1.0f;

        private uint globalID;

        public bool movingEffect = false;
        public Vector3 targetPosition;
        public float movingTime = 1.0f;

        private bool triggered = false;

        public override void Initialize()
        {
            triggered = false;
        }

        public override void Trigger()
        {
            triggered = true;

            LoadEffectCallBack loadCB = null;
            // The load callback is passed only for moving effects; static effects get a null
            // callback.
            if (movingEffect) loadCB = PlayEffectCallBack;
            GameManager.gameManager.EffectManager.PlayEffect(effectID,
                null,
                position,
                Quaternion.Euler(rotation),
                lifeTime,
                out globalID,
                0,
                false,
                scale,
                loadCB);
        }

        public override void Stop()
        {
            if (triggered)
            {
                triggered = false;
                // The flag is cleared before stopping, so a repeated Stop does not stop the same
                // handle again.
                GameManager.gameManager.EffectManager.StopEffect(globalID);
            }
        }

        /// <summary>
        /// Receives the spawned object once the effect has loaded and tweens it from its current
        /// position to targetPosition over movingTime seconds. A null object, such as one from a
        /// failed load, is ignored.
        /// </summary>
        void PlayEffectCallBack(GameObject effectObj, object param)
        {
            if (effectObj != null)
            {
                TweenPosition.Begin(effectObj, movingTime, targetPosition);
            }
        }
    }
}
