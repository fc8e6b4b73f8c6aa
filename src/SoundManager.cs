/*
 * PlayBGMusic only queues a track in m_NextBGMSoundID, and Update lowers the current volume each
 * frame until it reaches zero. StartNextBGM then swaps the clip and, when there is a fade-in time,
 * starts at zero so Update raises it back to full. Each effect gets its own child GameObject and
 * AudioSource, kept in two dictionaries under the same global id. Update drops any effect whose
 * source has stopped or been destroyed. Clips are loaded through Resources from SoundTool's path.
 */
using System.Collections.Generic;
using UnityEngine;
using GCGame.Table;

/// <summary>
/// Background music and sound effects by Tab_Sounds id. Each effect plays on its own AudioSource and
/// is known by a global id (from 1) until it ends or is stopped. The music fades out over the old
/// track's fade-out time and the new one fades in. EnableBGM/EnableSFX switch music and effects off.
/// </summary>
public class SoundManager : MonoBehaviour
{
    private AudioSource m_BGMSource;
    /// <summary>
    /// -1 means no track; a queued id of 0 or more marks a pending switch and drives the fade-out
    /// in Update.
    /// </summary>
    private int m_BGMSoundID = -1;
    private int m_NextBGMSoundID = -1;
    private float m_FadeOutTime, m_FadeInTime;
    private bool m_EnableBGM = true;
    private bool m_EnableSFX = true;
    /// <summary>
    /// Pre-incremented in PlayEffect, so the first id is 1 and 0 can mean nothing was played.
    /// </summary>
    private uint m_LastGlobalID = 0;
    private readonly Dictionary<uint, AudioSource> m_Effects = new Dictionary<uint, AudioSource>();
    /// <summary>
    /// Gets the same keys as m_Effects in PlayEffect and loses them together in RemoveEffect.
    /// </summary>
    private readonly Dictionary<uint, int> m_EffectSoundIDs = new Dictionary<uint, int>();

    public bool EnableBGM
    {
        get { return m_EnableBGM; }
        set
        {
            m_EnableBGM = value;
            // With no source yet only the flag changes; StartNextBGM reads it when the first track
            // starts.
            if (m_BGMSource == null) return;
            // Volume is forced to full so a re-enabled track does not come back at a faded level.
            if (value) { m_BGMSource.volume = 1f; m_BGMSource.Play(); }
            else m_BGMSource.Stop();
        }
    }

    public bool EnableSFX
    {
        get { return m_EnableSFX; }
        set
        {
            m_EnableSFX = value;
            if (!value) StopAllSoundEffect();
        }
    }

    public void PlayBGMusic(int soundID, float fadeOutTime, float fadeInTime)
    {
        // Asking for the current track with no switch pending does nothing; with A playing and B
        // queued, asking for A replaces B and A is restarted from the start after the fade.
        if (soundID == m_BGMSoundID && m_NextBGMSoundID < 0) return;
        m_NextBGMSoundID = soundID;
        m_FadeOutTime = fadeOutTime;
        m_FadeInTime = fadeInTime;
        // Switches at once when there is no source, nothing is playing or there is no fade-out;
        // otherwise Update fades the old track out first.
        if (m_BGMSource == null || !m_BGMSource.isPlaying || fadeOutTime <= 0f) StartNextBGM();
    }

    public uint PlaySoundEffect(int soundID, float volume = 1f)
    {
        return PlayEffect(soundID, transform.position, volume);
    }

    public uint PlaySoundEffectAtPos(int soundID, Vector3 pos, float volume = 1f)
    {
        return PlayEffect(soundID, pos, volume);
    }

    public void StopSoundEffectByGlobalID(uint globalID)
    {
        AudioSource source;
        if (m_Effects.TryGetValue(globalID, out source))
        {
            RemoveEffect(globalID, source);
        }
    }

    public void StopAllSoundEffect()
    {
        // Copies the keys because RemoveEffect changes the dictionary while it is being walked.
        foreach (uint id in new List<uint>(m_Effects.Keys))
        {
            RemoveEffect(id, m_Effects[id]);
        }
    }

    public bool IsSoundPlaying(int soundID)
    {
        foreach (KeyValuePair<uint, int> item in m_EffectSoundIDs)
        {
            // Several effects may share a table id; one playing source is enough.
            if (item.Value == soundID && m_Effects[item.Key] != null && m_Effects[item.Key].isPlaying) return true;
        }
        return false;
    }

    void Update()
    {
        if (m_BGMSource != null && m_NextBGMSoundID >= 0)
        {
            // Fading the old track out.
            m_BGMSource.volume -= m_FadeOutTime > 0f ? Time.deltaTime / m_FadeOutTime : 1f;
            // With a 2 s fade-out at 30 fps each frame takes about 1/60 off, so volume reaches 0
            // after about 60 frames.
            if (m_BGMSource.volume <= 0f) StartNextBGM();
        }
        else if (m_BGMSource != null && m_BGMSource.volume < 1f && m_EnableBGM)
        {
            // Runs only with no switch pending and music on; with no fade-in time the volume jumps
            // to full in one frame.
            m_BGMSource.volume = Mathf.Min(1f, m_BGMSource.volume + (m_FadeInTime > 0f ? Time.deltaTime / m_FadeInTime : 1f));
        }

        List<uint> ended = null;
        foreach (KeyValuePair<uint, AudioSource> item in m_Effects)
        {
            // Finished or destroyed sources are only collected here, since the dictionary cannot
            // change during enumeration.
            if (item.Value == null || !item.Value.isPlaying) (ended ?? (ended = new List<uint>())).Add(item.Key);
        }
        if (ended != null)
        {
            foreach (uint id in ended) RemoveEffect(id, m_Effects[id]);
        }
    }

    void StartNextBGM()
    {
        if (m_BGMSource == null) m_BGMSource = gameObject.AddComponent<AudioSource>();
        m_BGMSoundID = m_NextBGMSoundID;
        m_NextBGMSoundID = -1;
        m_BGMSource.Stop();
        m_BGMSource.clip = LoadClip(m_BGMSoundID);
        m_BGMSource.loop = true;
        // Starting silent lets the fade-in branch of Update raise the volume.
        m_BGMSource.volume = m_FadeInTime > 0f ? 0f : 1f;
        // With music off the clip is set but not played; setting EnableBGM to true later plays it
        // at full volume.
        if (m_EnableBGM) m_BGMSource.Play();
    }

    uint PlayEffect(int soundID, Vector3 pos, float volume)
    {
        // Returns 0, never a handed-out id, when effects are off or the id is not positive.
        if (!m_EnableSFX || soundID <= 0) return 0;
        int childID = SoundTool.GetChildSoundId(soundID);
        // A positive child id from SoundTool takes the place of the requested id for the clip.
        AudioClip clip = LoadClip(childID > 0 ? childID : soundID);
        GameObject holder = new GameObject("SoundEffect_" + soundID);
        // Parented under the manager, so the holder is destroyed together with it.
        holder.transform.parent = transform;
        holder.transform.position = pos;
        AudioSource source = holder.AddComponent<AudioSource>();
        source.clip = clip;
        source.volume = volume;
        source.Play();
        uint globalID = ++m_LastGlobalID;
        m_Effects.Add(globalID, source);
        m_EffectSoundIDs.Add(globalID, soundID);
        return globalID;
    }

    void RemoveEffect(uint globalID, AudioSource source)
    {
        // Both maps lose the id first, so even a destroyed source leaves no entry behind.
        m_Effects.Remove(globalID);
        m_EffectSoundIDs.Remove(globalID);
        if (source != null)
        {
            source.Stop();
            Destroy(source.gameObject);
        }
    }

    static AudioClip LoadClip(int soundID)
    {
        string path = SoundTool.GetFullPath(soundID);
        // An empty path gives a null clip instead of a Resources call.
        return string.IsNullOrEmpty(path) ? null : Resources.Load(path, typeof(AudioClip)) as AudioClip;
    }
}
