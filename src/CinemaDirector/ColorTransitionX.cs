/*
 * Drives the same kind of full-screen GUITexture overlay, but the fade goes out and back. Over the
 * first percentage fraction of the action it fades From to To, and over the rest it fades To back
 * to From. Every method uses the texture cached in Awake, so nothing is drawn if Awake has not
 * run.
 */
using System;
using UnityEngine;

namespace CinemaDirector
{
    [CutsceneItemAttribute("Transitions", "TransitionX", CutsceneItemGenre.GlobalItem)]
    public class ColorTransitionX : CinemaGlobalAction
    {
        public Color From = Color.clear;
        public Color To = Color.black;
        /// <summary>
        /// Share of the duration spent fading towards To; the remainder fades back towards From.
        /// </summary>
        [Range(0f, 1f)]
        public float percentage = 0.5f;

        private GUITexture texture;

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
            if (texture != null)
            {
                texture.enabled = true;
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
            float num = time / Duration;
            // With percentage 0.5 and Duration 4: time 1 gives num 0.25 and t 0.5, halfway to To;
            // time 2 gives t 1, fully To; time 3 gives (0.75 - 0.5) / 0.5 = 0.5, halfway back to
            // From.
            if (num <= percentage)
            {
                FadeToColor(From, To, num / percentage);
            }
            else
            {
                FadeToColor(To, From, (num - percentage) / (1 - percentage));
                }
        }

        public override void SetTime(float time, float deltaTime)
        {
            if (texture != null)
            {
                // Scrubbing outside the action's span hides the overlay; inside it, the colour is
                // recomputed for that exact time.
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
            if (texture != null)
            {
                texture.enabled = false;
            }
        }

        public override void ReverseEnd()
        {
            if (texture != null)
            {
                texture.enabled = true;
                texture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
                texture.color = To;
            }
        }

        public override void Stop()
        {
            if (texture != null)
            {
                texture.enabled = false;
            }
        }

        private void FadeToColor(Color from, Color to, float transition)
        {
            if (texture != null)
            {
                texture.color = Color.Lerp(from, to, transition);
            }
        }
    }
}
