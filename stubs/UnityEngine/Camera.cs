// Stand-in for the Unity engine (Camera): perspective/orthographic projection between screen, viewport and world; Camera.main; nothing is rendered.
using System;
namespace UnityEngine
{
    public sealed class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);
        float m_Aspect = -1;
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public RenderTexture targetTexture { get; set; }
        Shader m_Replacement;
        /// <summary>
        /// Only the shader is kept and the replacement tag is ignored; nothing is drawn with it,
        /// unlike Unity, which renders the camera with the replacement shader.
        /// </summary>
        public void SetReplacementShader(Shader shader, string replacementTag) { m_Replacement = shader; }

        public static Camera main
        {
            get
            {
                foreach (var go in GameObject.s_Live.ToArray())
                    if (go.CompareTag("MainCamera") && go.activeInHierarchy) foreach (var c in go.m_Components) if (c is Camera cam && cam.enabled) return cam;
                return null;
            }
        }

        public Rect pixelRect { get { var r = rect; float w = targetTexture != null ? targetTexture.width : Screen.width, h = targetTexture != null ? targetTexture.height : Screen.height; return new Rect(r.x * w, r.y * h, r.width * w, r.height * h); } }
        public float aspect { get { if (m_Aspect > 0) return m_Aspect; var r = pixelRect; return r.height > 0 ? r.width / r.height : 1f; } set { m_Aspect = value; } }
        public Matrix4x4 projectionMatrix
        {
            get { float s = orthographicSize, a = aspect; return orthographic ? Matrix4x4.Ortho(-s * a, s * a, -s, s, nearClipPlane, farClipPlane) : Matrix4x4.Perspective(fieldOfView, a, nearClipPlane, farClipPlane); }
        }
        // Camera space looks down -z, as in Unity.
        public Matrix4x4 worldToCameraMatrix { get { return Matrix4x4.Scale(new Vector3(1, 1, -1)) * transform.worldToLocalMatrix; } }
        public Matrix4x4 cameraToWorldMatrix { get { return worldToCameraMatrix.inverse; } }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            var v = worldToCameraMatrix.MultiplyPoint3x4(position);
            var c = projectionMatrix * new Vector4(v.x, v.y, v.z, 1f);
            float w = c.w == 0 ? 1e-6f : c.w;
            return new Vector3((c.x / w + 1f) * 0.5f, (c.y / w + 1f) * 0.5f, -v.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            float nx = position.x * 2f - 1f, ny = position.y * 2f - 1f, d = position.z, hy, hx;
            if (orthographic) { hy = orthographicSize; hx = hy * aspect; }
            else { hy = d * (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad); hx = hy * aspect; }
            return cameraToWorldMatrix.MultiplyPoint3x4(new Vector3(nx * hx, ny * hy, -d));
        }
        public Vector3 WorldToScreenPoint(Vector3 position) { return ViewportToScreenPoint(WorldToViewportPoint(position)); }
        public Vector3 ScreenToWorldPoint(Vector3 position) { return ViewportToWorldPoint(ScreenToViewportPoint(position)); }
        public Vector3 ViewportToScreenPoint(Vector3 p) { var r = pixelRect; return new Vector3(r.x + p.x * r.width, r.y + p.y * r.height, p.z); }
        public Vector3 ScreenToViewportPoint(Vector3 p) { var r = pixelRect; return new Vector3(r.width > 0 ? (p.x - r.x) / r.width : 0, r.height > 0 ? (p.y - r.y) / r.height : 0, p.z); }
        public Ray ViewportPointToRay(Vector3 p)
        {
            var o = ViewportToWorldPoint(new Vector3(p.x, p.y, nearClipPlane));
            var d = orthographic ? transform.forward : ViewportToWorldPoint(new Vector3(p.x, p.y, nearClipPlane + 1f)) - o;
            return new Ray(o, d);
        }
        public Ray ScreenPointToRay(Vector3 position) { return ViewportPointToRay(ScreenToViewportPoint(position)); }
    }
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }
}
