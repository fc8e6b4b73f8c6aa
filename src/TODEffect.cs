/*
 * Drives a looping weather cycle between sunny and rainy. Timed states with randomized durations
 * trigger transitions that blend a tint colour and a weather factor along animation curves. The
 * weather factor scales each particle system's max particle count, captured in Initialize, and the
 * volume of the loop sound; when the factor crosses 0.01, particles and audio start or stop.
 * Subclasses call Initialize once, then UpdateTOD every frame, which runs PlayLogic,
 * EffectAudioSwitch and WeightCalculate in that order. With LoopPlay on, timers advance the
 * states; with it off, ManualSwitch 1 or -1 starts a transition into or out of rain.
 */
using UnityEngine;
using System.Collections.Generic;

public class TODEffect : MonoBehaviour
{
    /// <summary>
    /// PlayLogic cycles Sunny, ToRainy, Rainy, ToSunny, then back to Sunny.
    /// </summary>
    public enum TODState
    {
        Sunny = 1,
        ToRainy = 2,
        Rainy = 3,
        ToSunny = 4,
    };
    public bool LoopPlay = true;
    public int ManualSwitch = 0;
    public TODState CurrentState = TODState.Sunny;

    public float SunnyTime = 300;
    public float RainyTime = 200;
    public float TransitionTime = 30;
    /// <summary>
    /// Each duration is scaled by 1 plus a random value within ±rate, so SunnyTime 300 at rate 0.5
    /// gives 150 to 450 seconds.
    /// </summary>
    public float TODTimeRate = 0.5f;

    public AnimationCurve ColorCurve;
    public AnimationCurve EffectCurve;

    public Color DestColor = new Color(1, 1, 1, 1);
    public string SoundName = string.Empty;

    public bool EffectMoveWithCamera = true;
    public Vector3 EffectCameraOffset = Vector3.zero;

    private Color m_cStartColor = new Color(1, 1, 1, 1);
    private Color m_cCurrentColor = new Color(1, 1, 1, 1);
    private Color m_cDestColor = new Color(1, 1, 1, 1);

    private float m_fDestWeatherFactor = 1;
    private float m_fStartWeatherFactor;
    protected float m_fCurrentWeatherFactor;

    private float m_fTransitionStartTime;
    private float m_fTransitionDuringTime;

    protected float m_fLoopTime;
    protected float m_fDuringTime;

    public List<ParticleSystem> Effects;
    private AudioSource m_AudioSource;
    private float m_fMaxVolume;

    /// <summary>
    /// Baseline max particle counts, one slot per Effects entry in list order, with room for ten.
    /// </summary>
    private float   [] m_fRainParams = new float [10];

    private bool m_bUpdateActive = false;
    /// <summary>
    /// When true, WeightCalculate samples the curves backward and inverted, so the return
    /// transition retraces the outbound shape.
    /// </summary>
    private bool m_bReverseCurve = false;

    protected void Initialize()
    {
        int i = 0;
        for (int j = 0; j < Effects.Count; ++j )
        {
            if (Effects[j] == null)
            {
                // A null effect deactivates the object and skips the audio load and timing setup
                // below.
                this.gameObject.SetActive(false);
                return;
            }
            m_fRainParams[i++] = Effects[j].main.maxParticles;
            Effects[j].Stop();
        }
           
        m_AudioSource = GetComponent<AudioSource>();

        if (m_AudioSource != null)
        {
            if (!string.IsNullOrEmpty(SoundName))
            {
                BundleManager.LoadSoundInQueue(BundleManager.PathSceneSoundBg + SoundName, true, OnLoadSound2, null, null, null);
            }
        }
            

        // An initial duration is set only for the Sunny and ToRainy start states; for any other
        // state, m_fDuringTime is left as it was.
        ManualSwitch = 0;
        m_fLoopTime = Time.timeSinceLevelLoad;
        if (CurrentState == TODState.Sunny)
        {
            m_fDuringTime = SunnyTime * (1 + Random.Range(-TODTimeRate, TODTimeRate));
        }
        else if (CurrentState == TODState.ToRainy)
        {
            m_fDuringTime = TransitionTime * (1 + Random.Range(-TODTimeRate, TODTimeRate));
        }
    }

    void OnLoadSound2(string soundPath, UnityEngine.Object curAudioClip, System.Object param1, System.Object param2, System.Object param3 = null)
    {
        if (curAudioClip != null)
        {
            if (m_AudioSource == null)
            {
                // With no AudioSource to play the clip, its bundle is released at once.
                BundleManager.ReleaseCachedBundle(BundleManager.PathSceneSoundBg + SoundName);
                return;
            }

            var tempClip = curAudioClip as AudioClip;
            m_AudioSource.clip = tempClip;
            // The volume at load time becomes the ceiling that the weather factor scales.
            m_fMaxVolume = m_AudioSource.volume;
        }
        else
        {
            // A failed load removes the AudioSource, so later audio calls skip it.
            Destroy(m_AudioSource);
            m_AudioSource = null;
        }
    }
   
    protected void StartTransition(Color destColor, float transitionTime, float weatherFactor = 1, bool reverseCurve = false)
    {
        TransitionEvent(reverseCurve);
        m_fTransitionStartTime = Time.timeSinceLevelLoad;
        m_fTransitionDuringTime = transitionTime;
        // Blending starts from the current colour and factor, so a transition that interrupts
        // another continues from where it is.
        m_cStartColor = m_cCurrentColor;
        m_cDestColor = destColor;
        m_fStartWeatherFactor = m_fCurrentWeatherFactor;
        m_fDestWeatherFactor = weatherFactor;
        m_bReverseCurve = reverseCurve;
        m_bUpdateActive = true;
    }

    protected virtual void TransitionEvent(bool isReverse)
    {
        return;
    }

    /// <summary>
    /// Normalized progress of the last blended frame, scaled by the weight in GetCurrentWeight.
    /// </summary>
    float m_fFactor = 0;

    protected void UpdateTOD()
    {
        // Cleared every frame, so UpdateEffect applies its scaling at most once per UpdateTOD
        // call.
        m_bUpdatedThisFrame = false;
        PlayLogic();
        EffectAudioSwitch();
        WeightCalculate();
    }

    bool m_bUpdatedThisFrame = false;
    protected void UpdateEffect()
    {
        if (m_bUpdatedThisFrame)
            return;
        int i = 0;
        for (int j = 0; j < Effects.Count; ++j )
        {
            var tempMain = Effects[j].main;
            // For example, a base of 1000 with a weather factor of 0.5 and a weight of 0.8 gives
            // 400 particles.
            tempMain.maxParticles = (int)(m_fRainParams[i++] * m_fCurrentWeatherFactor * m_fWeightFactor);
        }
        if(m_AudioSource != null)
            m_AudioSource.volume = m_fMaxVolume * m_fCurrentWeatherFactor;

        m_bUpdatedThisFrame = true;
    }

    protected virtual void PlayLogic()
    {
        if (LoopPlay)
        {
            if (Time.timeSinceLevelLoad > m_fLoopTime + m_fDuringTime)
            {
                switch (CurrentState)
                {
                    case TODState.Sunny:
                        CurrentState = TODState.ToRainy;
                        m_fLoopTime = Time.timeSinceLevelLoad;
                        m_fDuringTime = TransitionTime * (1 + Random.Range(-TODTimeRate, TODTimeRate));
                        // The blend into rain targets a weather factor of 1, the default.
                        StartTransition(DestColor, m_fDuringTime);
                        break;
                    case TODState.ToRainy:
                        CurrentState = TODState.Rainy;
                        m_fLoopTime = Time.timeSinceLevelLoad;
                        m_fDuringTime = RainyTime * (1 + Random.Range(-TODTimeRate, TODTimeRate));
                        break;
                    case TODState.Rainy:
                        CurrentState = TODState.ToSunny;
                        m_fLoopTime = Time.timeSinceLevelLoad;
                        m_fDuringTime = TransitionTime * (1 + Random.Range(-TODTimeRate, TODTimeRate));
                        // The blend uses the unjittered TransitionTime, while the state timer uses
                        // the jittered m_fDuringTime.
                        StartTransition(Color.white, TransitionTime, 0, true);
                        break;
                    case TODState.ToSunny:
                        CurrentState = TODState.Sunny;
                        m_fLoopTime = Time.timeSinceLevelLoad;
                        m_fDuringTime = SunnyTime * (1 + Random.Range(-TODTimeRate, TODTimeRate));
                        break;
                }
            }
        }
        else
        {
            if (ManualSwitch == 1)
            {
                StartTransition(DestColor, TransitionTime);
                ManualSwitch = 0;
            }
            else if (ManualSwitch == -1)
            {
                StartTransition(Color.white, TransitionTime, 0, true);
                ManualSwitch = 0;
            }
        }
    }

    private bool m_bPlayRain = false;
    protected void EffectAudioSwitch()
    {
        // m_bPlayRain makes Play and Stop run only when the factor crosses 0.01, not on every
        // frame.
        if (m_bPlayRain == false && m_fCurrentWeatherFactor > 0.01)
        {
            for (int j = 0; j < Effects.Count; ++j)
            {
                Effects[j].Play();
            }
            if (m_AudioSource != null && SceneSoundsMng.Instance() != null 
                && SceneSoundsMng.Instance().EnablePlaySounds )
                m_AudioSource.Play();
            m_bPlayRain = true;
        }
        else if (m_bPlayRain == true && m_fCurrentWeatherFactor < 0.01)
        {
            for (int j = 0; j < Effects.Count; ++j)
            {
                Effects[j].Stop();
            }
            if (m_AudioSource != null)
                m_AudioSource.Stop();
            m_bPlayRain = false;
        }
    }
    public void EffectAudioSwitch(bool isPlay)
    {
        // Audio resumes only while the rain is active.
        if(isPlay == true && m_fCurrentWeatherFactor > 0.01)
        {
            if (m_AudioSource != null)
                m_AudioSource.Play();
        }
        else if (isPlay == false)
        {
            if (m_AudioSource != null)
                m_AudioSource.Stop();
        }
    }

    protected void WeightCalculate()
    {
        if (m_bUpdateActive)
            if (Time.timeSinceLevelLoad - m_fTransitionStartTime < m_fTransitionDuringTime)
            {
                // For example, a 30 s transition at 15 s gives 0.5; when reversed, progress runs
                // from 1 down to 0, and the curve value c is applied as 1 - c, which still moves
                // from the start values to the destination values.
                float RelEvaTime = (Time.timeSinceLevelLoad - m_fTransitionStartTime) / m_fTransitionDuringTime;
                RelEvaTime = RelEvaTime > 1 ? 1 : RelEvaTime;
                RelEvaTime = m_bReverseCurve == true ? 1 - RelEvaTime : RelEvaTime;
                m_cCurrentColor = m_cStartColor + (m_cDestColor - m_cStartColor) * (m_bReverseCurve ? (1 - ColorCurve.Evaluate(RelEvaTime)) : ColorCurve.Evaluate(RelEvaTime));
                m_fCurrentWeatherFactor = m_fStartWeatherFactor + (m_fDestWeatherFactor - m_fStartWeatherFactor) * (m_bReverseCurve ? (1 - EffectCurve.Evaluate(RelEvaTime)) : EffectCurve.Evaluate(RelEvaTime));
                UpdateEffect();
                m_fFactor = RelEvaTime;
            }
            else
            {
                // After the duration ends, updates stop without snapping to the end value, so the
                // values from the last frame inside the window remain.
                m_bUpdateActive = false;
            }
    }

    public Color GetCurrentColor()
    {
        return m_cCurrentColor;
    }
    private float m_fWeightFactor = 1;
    public void ClearWeatherWeight()
    {
        // Zeroing the factor stops the particles and audio if they are playing, and the next
        // transition starts from 0.
        m_fCurrentWeatherFactor = 0;
        EffectAudioSwitch();
    }
    protected void SetWeight(float weight)
    {
        m_fWeightFactor = weight;
    }
    public float GetCurrentWeight()
    {
        return (m_fFactor * m_fWeightFactor);
    }

    public void ReleaseSoundBundle()
    {
        BundleManager.ReleaseCachedBundle(BundleManager.PathSceneSoundBg + SoundName);
    }

    void OnDestroy()
    {
        ReleaseSoundBundle();
    }
}
