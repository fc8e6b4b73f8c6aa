// Stand-in for the Unity engine (AudioClip, AudioSource): they keep what is set on them; nothing is played.
namespace UnityEngine
{
    public sealed class AudioClip : Object { }
    public sealed class AudioSource : Behaviour { }
}
