/*
 * Drives a full-screen colour overlay for a cutscene. A GUITexture on this GameObject is created
 * or reused in Awake, shown at From when the action starts, and lerped from From to To as time
 * advances. It is hidden when the action ends or stops. Scrubbing goes through SetTime, which
 * shows and updates the overlay only while the time lies inside the action. Reverse playback shows
 * it at To on ReverseEnd and hides it on ReverseTrigger. Every method other than Awake fetches the
 * GUITexture again rather than using the cached field.
 */
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItemAttribute("Transitions", "Color Transition", CutsceneItemGenre.GlobalItem)]
    public class ColorTransition : CinemaGlobalAction
    {
        public Color From = Color.black;
        public Color To = Color.clear;
        private GUITexture texture;

        /// <summary>
        /// Sets the overlay up once: a missing GUITexture is added at the origin with a scale of
        /// 100, then given a 1x1 texture sized to the whole screen, starting hidden and transparent
        /// so nothing shows before Trigger.
        /// </summary>
        private void Awake()
        {
            if (gameObject.GetComponent<GUITexture>() == null)
            {
                gameObject.transform.position = Vector3.zero;
                gameObject.transform.localScale = new Vector3(100, 100, 100);
                gameObject.AddComponent<GUITexture>();
            }

            texture = gameObject.GetComponent<GUITexture>();
            texture.enabled = false;
            texture.texture = new Texture2D(1, 1);
            texture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
            texture.color = Color.clear;
        }

        public override void Trigger()
        {
            GUITexture texture = gameObject.GetComponent<GUITexture>();
            if (texture != null)
            {
                texture.enabled = true;
                // The inset is rebuilt from the current screen size, so a resolution change since
                // Awake still yields full coverage.
                texture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
                texture.color = From;
            }
        }

        public override void ReverseTrigger()
        {
            End();
        }

        public override void UpdateTime(float time, float deltaTime)
        {
            // Progress is the fraction of the action elapsed; with Duration 2 and time 0.5 it is
            // 0.25, a quarter of the way from From to To, and Color.Lerp clamps it to 0..1.
            float num = time / Duration;
            FadeToColor(From, To, num);
        }

        public override void SetTime(float time, float deltaTime)
        {
            GUITexture texture = gameObject.GetComponent<GUITexture>();
            if (texture != null)
            {
                // Outside 0..Duration the overlay is hidden rather than left at its last colour.
                if (time >= 0 && time <= Duration)
                {
                    texture.enabled = true;
                    UpdateTime(time, deltaTime);
                }
                else if (texture.enabled)
                {
                    texture.enabled = false;
                }
            }
        }

        public override void End()
        {
            GUITexture texture = gameObject.GetComponent<GUITexture>();
            if (texture != null)
            {
                texture.enabled = false;
            }
        }

        public override void ReverseEnd()
        {
            GUITexture texture = gameObject.GetComponent<GUITexture>();
            if (texture != null)
            {
                texture.enabled = true;
                texture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
                texture.color = To;
            }
        }

        public override void Stop()
        {
            GUITexture texture = gameObject.GetComponent<GUITexture>();
            if (texture != null)
            {
                texture.enabled = false;
            }
        }

        private void FadeToColor(Color from, Color to, float transition)
        {
            GUITexture texture = gameObject.GetComponent<GUITexture>();
            if (texture != null)
            {
                texture.color = Color.Lerp(from, to, transition);
            }
        }
    }
}
