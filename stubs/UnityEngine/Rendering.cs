// Stand-in for the Unity engine (renderers, meshes, materials, shaders, textures, lights, particles, render settings): no renderer here, they keep what is set on them.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
namespace UnityEngine
{
    public class Renderer : Component
    {
        Material[] m_Materials = new Material[0];
        bool m_Instanced;
        public bool enabled { get; set; } = true;
        public int sortingOrder { get; set; }
        public int lightmapIndex { get; set; } = -1;
        /// <summary>
        /// Here visibility only needs the renderer enabled and its object active, while Unity
        /// reports true only when some camera actually renders it.
        /// </summary>
        public bool isVisible { get { return enabled && m_GameObject.activeInHierarchy; } }
        public Material sharedMaterial { get { return m_Materials.Length > 0 ? m_Materials[0] : null; } set { if (m_Materials.Length == 0) m_Materials = new Material[1]; m_Materials[0] = value; } }
        public Material[] sharedMaterials { get { return (Material[])m_Materials.Clone(); } set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); m_Instanced = false; } }
        // Reading material(s) gives this renderer its own copies, as Unity does.
        public Material material { get { Instance(); return sharedMaterial; } set { sharedMaterial = value; } }
        public Material[] materials { get { Instance(); return sharedMaterials; } set { sharedMaterials = value; m_Instanced = true; } }
        void Instance()
        {
            if (m_Instanced) return; m_Instanced = true;
            for (int i = 0; i < m_Materials.Length; i++) if (m_Materials[i] != null) m_Materials[i] = new Material(m_Materials[i]) { name = m_Materials[i].name + " (Instance)" };
        }
        public Bounds bounds
        {
            get
            {
                var mf = GetComponent<MeshFilter>(); var mesh = this is SkinnedMeshRenderer s ? s.sharedMesh : mf != null ? mf.sharedMesh : null;
                if (mesh == null || mesh.vertices.Length == 0) return new Bounds(transform.position, Vector3.zero);
                var lb = mesh.bounds; var m = transform.localToWorldMatrix; var b = new Bounds(m.MultiplyPoint3x4(lb.center), Vector3.zero);
                for (int i = 0; i < 8; i++) b.Encapsulate(m.MultiplyPoint3x4(lb.center + Vector3.Scale(lb.extents, new Vector3((i & 1) == 0 ? -1 : 1, (i & 2) == 0 ? -1 : 1, (i & 4) == 0 ? -1 : 1))));
                return b;
            }
        }
    }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
        /// <summary>
        /// The shared mesh is copied as it is, with no skinning applied, unlike Unity, which bakes
        /// the current skinned pose into the given mesh.
        /// </summary>
        public void BakeMesh(Mesh mesh) { if (sharedMesh != null) mesh.CopyFrom(sharedMesh); }
    }
    public class TrailRenderer : Renderer { }
    public class ParticleSystemRenderer : Renderer { }

    public sealed class MeshFilter : Component
    {
        Mesh m_Mesh; bool m_Instanced;
        public Mesh sharedMesh { get { return m_Mesh; } set { m_Mesh = value; m_Instanced = false; } }
        public Mesh mesh
        {
            get { if (!m_Instanced) { m_Instanced = true; var m = new Mesh(); if (m_Mesh != null) { m.CopyFrom(m_Mesh); m.name = m_Mesh.name + " Instance"; } m_Mesh = m; } return m_Mesh; }
            set { m_Mesh = value; m_Instanced = true; }
        }
    }

    public sealed class Mesh : Object
    {
        Vector3[] m_Vertices = new Vector3[0];
        public Vector3[] vertices { get { return (Vector3[])m_Vertices.Clone(); } set { m_Vertices = value == null ? new Vector3[0] : (Vector3[])value.Clone(); RecalculateBounds(); } }
        /// <summary>
        /// These arrays are handed out and kept by reference in this stub, so editing a returned
        /// array changes the mesh, whereas Unity's mesh getters and setters copy the data.
        /// </summary>
        public int[] triangles { get; set; } = new int[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Vector2[] uv2 { get; set; } = new Vector2[0];
        public Vector3[] normals { get; set; } = new Vector3[0];
        public Vector4[] tangents { get; set; } = new Vector4[0];
        public Color[] colors { get; set; } = new Color[0];
        public Bounds bounds { get; set; }
        public int vertexCount { get { return m_Vertices.Length; } }
        public void Clear() { m_Vertices = new Vector3[0]; triangles = new int[0]; uv = new Vector2[0]; uv2 = new Vector2[0]; normals = new Vector3[0]; tangents = new Vector4[0]; colors = new Color[0]; bounds = new Bounds(); }
        public void RecalculateBounds()
        {
            if (m_Vertices.Length == 0) { bounds = new Bounds(); return; }
            var b = new Bounds(m_Vertices[0], Vector3.zero); foreach (var v in m_Vertices) b.Encapsulate(v); bounds = b;
        }
        internal void CopyFrom(Mesh m) { vertices = m.m_Vertices; triangles = (int[])m.triangles.Clone(); uv = m.uv; uv2 = m.uv2; normals = m.normals; tangents = m.tangents; colors = m.colors; }
        public void CombineMeshes(CombineInstance[] combine) { CombineMeshes(combine, true, true); }
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes) { CombineMeshes(combine, mergeSubMeshes, true); }
        /// <summary>
        /// Unlike Unity, mergeSubMeshes is ignored and tangents are not carried over in this stub:
        /// the result is one vertex list whose triangle indices are offset by the vertices already
        /// added.
        /// </summary>
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
        {
            var v = new List<Vector3>(); var t = new List<int>(); var u = new List<Vector2>(); var u2 = new List<Vector2>(); var n = new List<Vector3>(); var c = new List<Color>();
            foreach (var ci in combine)
            {
                if (ci.mesh == null) continue;
                int off = v.Count; var m = ci.transform;
                foreach (var p in ci.mesh.m_Vertices) v.Add(useMatrices ? m.MultiplyPoint3x4(p) : p);
                foreach (var i in ci.mesh.triangles) t.Add(i + off);
                foreach (var x in ci.mesh.normals) n.Add(useMatrices ? m.MultiplyVector(x).normalized : x);
                u.AddRange(ci.mesh.uv); u2.AddRange(ci.mesh.uv2); c.AddRange(ci.mesh.colors);
            }
            vertices = v.ToArray(); triangles = t.ToArray(); uv = u.ToArray(); uv2 = u2.ToArray(); normals = n.ToArray(); colors = c.ToArray();
        }
    }
    public struct CombineInstance
    {
        public Mesh mesh { get; set; }
        public Matrix4x4 transform { get; set; }
    }

    public class Material : Object
    {
        readonly Dictionary<int, object> m_Props = new Dictionary<int, object>();
        readonly HashSet<string> m_Keywords = new HashSet<string>();
        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source) { name = source.name; shader = source.shader; renderQueue = source.renderQueue; foreach (var p in source.m_Props) m_Props[p.Key] = p.Value; m_Keywords.UnionWith(source.m_Keywords); }
        internal override void OnCloned(Object src, Dictionary<Object, Object> map) { var s = (Material)src; m_Props.Clear(); foreach (var p in s.m_Props) m_Props[p.Key] = p.Value; m_Keywords.Clear(); m_Keywords.UnionWith(s.m_Keywords); }
        public Shader shader { get; set; }
        public int renderQueue { get; set; } = -1;
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public bool HasProperty(string name) { return HasProperty(Shader.PropertyToID(name)); }
        /// <summary>
        /// Only properties set on this material count here, while Unity's HasProperty answers
        /// whether the shader declares the property.
        /// </summary>
        public bool HasProperty(int id) { return m_Props.ContainsKey(id); }
        T Get<T>(int id, T def) { object v; return m_Props.TryGetValue(id, out v) && v is T t ? t : def; }
        public void SetFloat(string name, float value) { SetFloat(Shader.PropertyToID(name), value); }
        public void SetFloat(int id, float value) { m_Props[id] = value; }
        public float GetFloat(string name) { return GetFloat(Shader.PropertyToID(name)); }
        public float GetFloat(int id) { return Get(id, 0f); }
        public void SetInt(string name, int value) { SetFloat(name, value); }
        public void SetInt(int id, int value) { SetFloat(id, value); }
        public int GetInt(string name) { return (int)GetFloat(name); }
        public void SetColor(string name, Color value) { SetColor(Shader.PropertyToID(name), value); }
        public void SetColor(int id, Color value) { m_Props[id] = value; }
        public Color GetColor(string name) { return GetColor(Shader.PropertyToID(name)); }
        public Color GetColor(int id) { object v; return m_Props.TryGetValue(id, out v) ? (v is Vector4 x ? (Color)x : v is Color c ? c : Color.clear) : id == Shader.PropertyToID("_Color") ? Color.white : Color.clear; }
        public void SetVector(string name, Vector4 value) { SetVector(Shader.PropertyToID(name), value); }
        public void SetVector(int id, Vector4 value) { m_Props[id] = value; }
        public Vector4 GetVector(string name) { return GetVector(Shader.PropertyToID(name)); }
        public Vector4 GetVector(int id) { object v; return m_Props.TryGetValue(id, out v) ? (v is Color c ? (Vector4)c : v is Vector4 x ? x : Vector4.zero) : Vector4.zero; }
        public void SetTexture(string name, Texture value) { SetTexture(Shader.PropertyToID(name), value); }
        public void SetTexture(int id, Texture value) { m_Props[id] = value; }
        public Texture GetTexture(string name) { return GetTexture(Shader.PropertyToID(name)); }
        public Texture GetTexture(int id) { return Get<Texture>(id, null); }
        public void EnableKeyword(string keyword) { m_Keywords.Add(keyword); }
        public void DisableKeyword(string keyword) { m_Keywords.Remove(keyword); }
    }

    public sealed class Shader : Object
    {
        static readonly Dictionary<string, int> s_Ids = new Dictionary<string, int>();
        static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();
        public static int PropertyToID(string name) { lock (s_Ids) { int id; if (!s_Ids.TryGetValue(name, out id)) s_Ids[name] = id = s_Ids.Count + 1; return id; } }
        // Every shader the game names is taken as present; it draws nothing.
        public static Shader Find(string name) { lock (s_Shaders) { Shader s; if (!s_Shaders.TryGetValue(name, out s) || s == null) s_Shaders[name] = s = new Shader { name = name }; return s; } }
        public static int globalMaximumLOD { get; set; } = int.MaxValue;
        /// <summary>
        /// Always true in this stub; in Unity, isSupported reports whether the shader can run on
        /// the current graphics hardware.
        /// </summary>
        public bool isSupported { get { return true; } }
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
    }
    public sealed class Texture2D : Texture
    {
        Color[] m_Pixels;
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) { Resize(width, height); this.format = format; }
        public TextureFormat format { get; private set; }
        public bool Resize(int width, int height) { this.width = Math.Max(0, width); this.height = Math.Max(0, height); m_Pixels = new Color[this.width * this.height]; return true; }
        /// <summary>
        /// Out-of-range coordinates are dropped in this stub, while Unity clamps or repeats them
        /// according to the texture's wrapMode.
        /// </summary>
        public void SetPixel(int x, int y, Color color) { if (x >= 0 && y >= 0 && x < width && y < height) m_Pixels[y * width + x] = color; }
        /// <summary>
        /// Reads always clamp at the edges here, whatever wrapMode says, so GetPixelBilinear never
        /// wraps the way Unity does for Repeat.
        /// </summary>
        Color Pixel(int x, int y) { return width == 0 || height == 0 ? Color.clear : m_Pixels[Mathf.Clamp(y, 0, height - 1) * width + Mathf.Clamp(x, 0, width - 1)]; }
        public Color GetPixelBilinear(float u, float v)
        {
            float x = u * width - 0.5f, y = v * height - 0.5f; int x0 = Mathf.FloorToInt(x), y0 = Mathf.FloorToInt(y); float fx = x - x0, fy = y - y0;
            return Color.Lerp(Color.Lerp(Pixel(x0, y0), Pixel(x0 + 1, y0), fx), Color.Lerp(Pixel(x0, y0 + 1), Pixel(x0 + 1, y0 + 1), fx), fy);
        }
        public void Apply() { }
        // No frame is rendered: reading the screen gives black pixels.
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
        {
            for (int y = 0; y < (int)source.height; y++) for (int x = 0; x < (int)source.width; x++) SetPixel(destX + x, destY + y, Color.black);
        }
        // The image file is written as PNG (lossless); there is no JPEG encoder in the stand-in.
        public byte[] EncodeToJPG(int quality) { return EncodePng(); }
        byte[] EncodePng()
        {
            var raw = new MemoryStream();
            for (int y = height - 1; y >= 0; y--) { raw.WriteByte(0); for (int x = 0; x < width; x++) { Color32 c = m_Pixels[y * width + x]; raw.WriteByte(c.r); raw.WriteByte(c.g); raw.WriteByte(c.b); raw.WriteByte(c.a); } }
            var z = new MemoryStream(); using (var zs = new ZLibStream(z, CompressionLevel.Fastest, true)) raw.WriteTo(zs);
            var png = new MemoryStream(); png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            var ihdr = new byte[13]; Be(ihdr, 0, width); Be(ihdr, 4, height); ihdr[8] = 8; ihdr[9] = 6;
            Chunk(png, "IHDR", ihdr); Chunk(png, "IDAT", z.ToArray()); Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }
        static void Be(byte[] b, int o, int v) { b[o] = (byte)(v >> 24); b[o + 1] = (byte)(v >> 16); b[o + 2] = (byte)(v >> 8); b[o + 3] = (byte)v; }
        static void Chunk(Stream s, string type, byte[] data)
        {
            var h = new byte[4]; Be(h, 0, data.Length); s.Write(h, 0, 4);
            var td = new byte[4 + data.Length]; for (int i = 0; i < 4; i++) td[i] = (byte)type[i]; Array.Copy(data, 0, td, 4, data.Length); s.Write(td, 0, td.Length);
            uint crc = 0xFFFFFFFF; foreach (var b in td) { crc ^= b; for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1; }
            Be(h, 0, (int)~crc); s.Write(h, 0, 4);
        }
    }
    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default) { }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) { this.width = width; this.height = height; this.depth = depth; this.format = format; }
        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public int antiAliasing { get; set; } = 1;
        /// <summary>
        /// A new texture is made on every call and ReleaseTemporary does nothing, while Unity keeps
        /// a pool and hands released temporaries out again.
        /// </summary>
        public static RenderTexture GetTemporary(int width, int height) { return new RenderTexture(width, height, 0); }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer) { return new RenderTexture(width, height, depthBuffer); }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format) { return new RenderTexture(width, height, depthBuffer, format); }
        public static void ReleaseTemporary(RenderTexture temp) { }
    }
    public sealed class Cubemap : Texture { }
    public sealed class Sprite : Object { }
    public sealed class Font : Object
    {
        public delegate void FontTextureRebuildCallback();
    }
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7 }
    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, Default = 7 }
    public enum FilterMode { Point, Bilinear, Trilinear }
    public enum TextureWrapMode { Repeat, Clamp }

    public sealed class Light : Behaviour
    {
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public int cullingMask { get; set; } = -1;
    }
    public sealed class RenderSettings : Object
    {
        public static bool fog { get; set; }
        public static Color fogColor { get; set; } = Color.gray;
        public static float fogDensity { get; set; } = 0.01f;
        public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
        public static Color ambientLight { get; set; } = new Color(0.2f, 0.2f, 0.2f, 1f);
        public static Material skybox { get; set; }
    }
    public enum FogMode { Linear = 1, Exponential = 2, ExponentialSquared = 3 }
    public sealed class QualitySettings : Object
    {
        public static BlendWeights blendWeights { get; set; } = BlendWeights.FourBones;
        public static ShadowQuality shadows { get; set; } = ShadowQuality.All;
    }
    public enum BlendWeights { OneBone = 1, TwoBones = 2, FourBones = 4 }
    public enum ShadowQuality { Disable, HardOnly, All }
    public sealed class LightmapData { public Texture2D lightmapLight { get; set; } }
    public sealed class LightmapSettings : Object { public static LightmapData[] lightmaps { get; set; } = new LightmapData[0]; }
    public sealed class Graphics
    {
        /// <summary>
        /// The destination is left unchanged in this stub, while Unity copies the source into it,
        /// through the material when one is given.
        /// </summary>
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass) { }
    }

    // Particles are not simulated: play state and settings are kept.
    public sealed class ParticleSystem : Component
    {
        bool m_Playing, m_Paused;
        int m_MaxParticles = 1000;
        public float time { get; set; }
        public Color startColor { get; set; } = Color.white;
        public bool isPlaying { get { return m_Playing && !m_Paused; } }
        public MainModule main { get { return new MainModule(this); } }
        public void Play() { Play(true); }
        public void Play(bool withChildren) { ForEach(withChildren, p => { p.m_Playing = true; p.m_Paused = false; }); }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { ForEach(withChildren, p => { p.m_Playing = false; p.m_Paused = false; }); }
        public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior) { Stop(withChildren); }
        public void Pause() { Pause(true); }
        public void Pause(bool withChildren) { ForEach(withChildren, p => p.m_Paused = true); }
        public void Clear() { Clear(true); }
        public void Clear(bool withChildren) { }
        public void Simulate(float t) { Simulate(t, true, true); }
        public void Simulate(float t, bool withChildren) { Simulate(t, withChildren, true); }
        public void Simulate(float t, bool withChildren, bool restart) { ForEach(withChildren, p => { p.time = restart ? t : p.time + t; p.m_Paused = true; p.m_Playing = true; }); }
        void ForEach(bool withChildren, Action<ParticleSystem> a) { if (withChildren) foreach (var p in GetComponentsInChildren<ParticleSystem>(true)) a(p); else a(this); }
        public struct MainModule
        {
            readonly ParticleSystem m_System;
            internal MainModule(ParticleSystem s) { m_System = s; }
            public int maxParticles { get { return m_System.m_MaxParticles; } set { m_System.m_MaxParticles = value; } }
        }
    }
    public enum ParticleSystemStopBehavior { StopEmittingAndClear, StopEmitting }
    public class ParticleEmitter : Component
    {
        public float minEmission { get; set; }
        public float maxEmission { get; set; }
    }
}
namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }
}
