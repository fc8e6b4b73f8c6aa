/*
 * Plays a randomly chosen lightning flash on request and exposes curve-driven brightness and
 * post-effect factors for other code to sample. Start queues a thunder clip load for each entry
 * that names one, and the load callback stores each clip by entry index. Start also registers the
 * component with EngineEffectsInterface, and OnDestroy unregisters it and releases the clip
 * bundles. Update turns a ManualSwitch request into a flash: it picks an entry, records the start
 * time, and may start a coroutine that plays the thunder after ThunderSoundDelay seconds. While
 * the flash runs, both getters sample the entry's curves at the normalized elapsed time, and the
 * flash ends once LifeTime has passed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

#pragma warning disable 0649

namespace AreaTOD
{
    public class LightningEffect : MonoBehaviour
    {
        public List<LightningData> lightningData = new List<LightningData>();
        public float ThunderSoundDelay = 3;
        public bool IsSkillEffect = false;

        /// <summary>
        /// Starts at -1, before any entry is picked; afterwards it indexes lightningData for the
        /// current or last flash.
        /// </summary>
        private int m_iRandomIndex = -1;
        /// <summary>
        /// Start time of the flash, on the timeSinceLevelLoad clock; set very low so no lifetime
        /// check passes before the first flash.
        /// </summary>
        private float m_fStartTime = - float.MaxValue;
        /// <summary>
        /// A value of 1 or more requests a flash on the next Update, and Update resets it to 0
        /// whether or not a flash starts.
        /// </summary>
        public int ManualSwitch = 0;
        AudioSource m_AudioSource;

        /// <summary>
        /// True from the start of a flash until its LifeTime passes; while false, both factor
        /// getters return 0.
        /// </summary>
        private bool m_bRunning = false;
        // Use this for initialization
        void Start()
        {
            for (int i = 0; i < lightningData.Count; ++i )
            {
                if (string.IsNullOrEmpty(lightningData[i].ThunderSoundName)) continue;
                // The index i is passed as param1 so the callback knows which entry receives the
                // clip.
                BundleManager.LoadSoundInQueue(BundleManager.PathSceneSoundBg + lightningData[i].ThunderSoundName, true, OnLoadSound2, i, null, null);
            }
            
            m_AudioSource = GetComponent<AudioSource>();

            // Registration happens even when the list is empty, just before the object deactivates
            // itself.
            EngineEffectsInterface.RegisterLightningEffect(this);
            
            if (lightningData.Count == 0)
            {
                gameObject.SetActive(false);
                return;
            }
        }

        void OnEnable()
        {
            if(IsSkillEffect){
                // A skill effect fires one flash each time it is enabled.
                ManualSwitch = 1;
            }
        }

		void OnDestroy () 
        {
			EngineEffectsInterface.UnRegisterLightningEffect(this);
            ReleaseSoundBundle();
		}

        void OnLoadSound2(string soundPath, UnityEngine.Object curAudioClip, System.Object param1, System.Object param2, System.Object param3 = null)
        {
            if (curAudioClip != null)
            {
                var tempClip = curAudioClip as AudioClip;
                // param1 is the entry index passed in Start.
                lightningData[(int)param1].ThunderSound = tempClip;
            }
        }

        void Update()
        {
            if (m_bRunning == false && ManualSwitch >= 1)
            {
                // The request is dropped, not queued, while the last chosen entry's lifetime has
                // not yet elapsed.
                if (m_iRandomIndex > 0 && Time.timeSinceLevelLoad < m_fStartTime + lightningData[m_iRandomIndex].LifeTime)
                    ManualSwitch = 0;
                else
                {
                    // The integer overload of Random.Range excludes its maximum, so the index
                    // falls in 0..Count-1.
                    m_iRandomIndex = UnityEngine.Random.Range(0, lightningData.Count);
                    m_fStartTime = Time.timeSinceLevelLoad;
                    m_bRunning = true;
                    // Thunder only plays when an AudioSource exists and the scene sound manager
                    // allows sounds.
                    if (m_AudioSource != null && SceneSoundsMng.Instance() != null && SceneSoundsMng.Instance().EnablePlaySounds)
                        StartCoroutine(WaitThunderPlay());
                    ManualSwitch = 0;
                }
            }
            
            if (m_bRunning && Time.timeSinceLevelLoad > m_fStartTime + lightningData[m_iRandomIndex].LifeTime )
            {
                m_bRunning = false;
            }
        }

        public float GetPostEffectFactor()
        {
            if (m_bRunning)
                return lightningData[m_iRandomIndex].PostEffect.Evaluate((Time.timeSinceLevelLoad - m_fStartTime) / lightningData[m_iRandomIndex].LifeTime);
            else
                return 0;
        }
        public float GetLightningBrightnessFactor()
        {
            if (m_bRunning)
                return lightningData[m_iRandomIndex].Brightness.Evaluate((Time.timeSinceLevelLoad - m_fStartTime) / lightningData[m_iRandomIndex].LifeTime);
            else
                return 0;
        }
        IEnumerator WaitThunderPlay()
        {
            // Polls once per frame until ThunderSoundDelay seconds after the flash start.
            while (Time.timeSinceLevelLoad < (m_fStartTime + ThunderSoundDelay))
            {
                yield return 0;
            }
            // Stops any thunder still playing so its clip can be replaced.
            if( m_AudioSource.isPlaying)
                m_AudioSource.Stop();
            m_AudioSource.clip = lightningData[m_iRandomIndex].ThunderSound;
            m_AudioSource.Play();
            while (m_AudioSource.isPlaying)
                yield return 0;
        }
        /// <summary>
        /// Only stops audio; passing true does nothing here.
        /// </summary>
        public void EffectAudioSwitch(bool isPlay)
        {
            if (m_AudioSource != null)
            {
                if( !isPlay)
                    m_AudioSource.Stop();
            }
        }

        void ReleaseSoundBundle()
        {
            for (int i = 0; i < lightningData.Count; ++i)
            {
                LightningData ld = lightningData[i];
				if(ld != null && ld.ThunderSoundName != null)
				{
					BundleManager.ReleaseCachedBundle(BundleManager.PathSceneSoundBg + ld.ThunderSoundName);
				}
            }
        }
    }
}
