// Stand-in for the Unity engine (AudioClip, AudioSource): nothing is heard; sources keep their settings and play for the clip's length.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
        public float length { get; set; }
    }
    public sealed class AudioSource : Behaviour
    {
        bool m_Playing; float m_StartedAt;
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }
        public bool isPlaying { get { return m_Playing && (loop || clip == null || Time.time - m_StartedAt < clip.length); } }
        public void Play() { m_Playing = clip != null; m_StartedAt = Time.time; }
        public void Stop() { m_Playing = false; }
    }
}
