// Stand-in for the Unity engine (Animation, Animator, clips, curves): they keep state; curves evaluate for real.
namespace UnityEngine
{
    public sealed class Animation : Behaviour { }
    public sealed class AnimationState { }
    public sealed class AnimationClip : Object { }
    public sealed class AnimationCurve { }
    public struct Keyframe { }
    public sealed class AnimationEvent { }
    public sealed class Animator : Behaviour { }
    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }
    public enum AnimationBlendMode { Blend, Additive }
    public enum AnimationCullingType { AlwaysAnimate, BasedOnRenderers, BasedOnClipBounds, BasedOnUserBounds }
}
