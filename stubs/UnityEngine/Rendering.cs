// Stand-in for the Unity engine (renderers, materials, shaders, textures, meshes, lights, settings): they keep what is set on them.
namespace UnityEngine
{
    public class Renderer : Component { }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { }
    public class TrailRenderer : Renderer { }
    public class ParticleSystemRenderer : Renderer { }
    public sealed class MeshFilter : Component { }
    public sealed class Mesh : Object { }
    public struct CombineInstance { }
    public class Material : Object { }
    public sealed class Shader : Object { }
    public class Texture : Object { }
    public sealed class Texture2D : Texture { }
    public class RenderTexture : Texture { }
    public sealed class Cubemap : Texture { }
    public sealed class Sprite : Object { }
    public sealed class Font : Object { }
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7 }
    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, Default = 7 }
    public enum FilterMode { Point, Bilinear, Trilinear }
    public enum TextureWrapMode { Repeat, Clamp }
    public enum BlendWeights { OneBone = 1, TwoBones = 2, FourBones = 4 }
    public sealed class Light : Behaviour { }
    public sealed class RenderSettings : Object { }
    public enum FogMode { Linear = 1, Exponential = 2, ExponentialSquared = 3 }
    public sealed class QualitySettings : Object { }
    public enum ShadowQuality { Disable, HardOnly, All }
    public sealed class LightmapSettings : Object { }
    public sealed class Graphics { }
    public sealed class ParticleSystem : Component { }
    public enum ParticleSystemStopBehavior { StopEmittingAndClear, StopEmitting }
    public class ParticleEmitter : Component { }
}
namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }
}
