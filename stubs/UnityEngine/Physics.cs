// Stand-in for the Unity engine (colliders, rigidbodies, Physics): ray and overlap tests against box, sphere and capsule colliders of active objects; no simulation.
using System;
using System.Collections.Generic;
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public Rigidbody attachedRigidbody { get { return GetComponentInParent<Rigidbody>(); } }
        public Bounds bounds { get { return new Bounds(WorldCenter(), WorldExtent() * 2f); } }
        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit(); float t; Vector3 n;
            if (!Intersect(ray, out t, out n) || t > maxDistance) return false;
            hitInfo = new RaycastHit { point = ray.GetPoint(t), normal = n, distance = t, m_Collider = this }; return true;
        }
        internal virtual Vector3 WorldCenter() { return transform.position; }
        internal virtual Vector3 WorldExtent() { return Vector3.zero; }
        internal virtual bool Intersect(Ray ray, out float t, out Vector3 normal) { t = 0; normal = Vector3.zero; return false; }
        internal virtual Vector3 ClosestPoint(Vector3 p) { return WorldCenter(); }
        internal bool Usable(int mask) { return enabled && m_GameObject.activeInHierarchy && (mask & (1 << m_GameObject.layer)) != 0; }
        internal static bool Sphere(Ray ray, Vector3 c, float r, out float t)
        {
            var m = ray.origin - c; float b = Vector3.Dot(m, ray.direction), cc = m.sqrMagnitude - r * r, disc = b * b - cc; t = 0;
            if (cc < 0 || disc < 0) return false;
            t = -b - (float)Math.Sqrt(disc); return t >= 0;
        }
        internal static Vector3 OnSegment(Vector3 p, Vector3 a, Vector3 b) { var ab = b - a; float l = ab.sqrMagnitude; return l < 1e-12f ? a : a + ab * Mathf.Clamp01(Vector3.Dot(p - a, ab) / l); }
    }

    public sealed class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        internal override Vector3 WorldCenter() { return transform.TransformPoint(center); }
        internal override Vector3 WorldExtent()
        {
            var m = transform.localToWorldMatrix; var e = size * 0.5f;
            return new Vector3(Math.Abs(m.m00) * e.x + Math.Abs(m.m01) * e.y + Math.Abs(m.m02) * e.z, Math.Abs(m.m10) * e.x + Math.Abs(m.m11) * e.y + Math.Abs(m.m12) * e.z, Math.Abs(m.m20) * e.x + Math.Abs(m.m21) * e.y + Math.Abs(m.m22) * e.z);
        }
        internal override bool Intersect(Ray ray, out float t, out Vector3 normal)
        {
            var w2l = transform.worldToLocalMatrix; var o = w2l.MultiplyPoint3x4(ray.origin); var d = w2l.MultiplyVector(ray.direction);
            Vector3 lo = center - size * 0.5f, hi = center + size * 0.5f; float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity; int axis = 0; float sign = -1;
            t = 0; normal = Vector3.zero;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-9f) { if (o[i] < lo[i] || o[i] > hi[i]) return false; continue; }
                float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i], s = -1;
                if (t1 > t2) { var x = t1; t1 = t2; t2 = x; s = 1; }
                if (t1 > tmin) { tmin = t1; axis = i; sign = s; }
                tmax = Math.Min(tmax, t2);
                if (tmin > tmax) return false;
            }
            if (tmin < 0) return false;
            var n = Vector3.zero; n[axis] = sign; normal = transform.localToWorldMatrix.MultiplyVector(n).normalized; t = tmin; return true;
        }
        internal override Vector3 ClosestPoint(Vector3 p)
        {
            var l = transform.InverseTransformPoint(p); Vector3 lo = center - size * 0.5f, hi = center + size * 0.5f;
            return transform.TransformPoint(Vector3.Max(lo, Vector3.Min(hi, l)));
        }
    }

    public sealed class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        float WorldRadius() { var s = transform.lossyScale; return radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z))); }
        internal override Vector3 WorldCenter() { return transform.TransformPoint(center); }
        internal override Vector3 WorldExtent() { var r = WorldRadius(); return new Vector3(r, r, r); }
        internal override bool Intersect(Ray ray, out float t, out Vector3 normal)
        {
            var c = WorldCenter(); normal = Vector3.zero;
            if (!Sphere(ray, c, WorldRadius(), out t)) return false;
            normal = (ray.GetPoint(t) - c).normalized; return true;
        }
        internal override Vector3 ClosestPoint(Vector3 p) { var c = WorldCenter(); var d = p - c; float r = WorldRadius(); return d.magnitude <= r ? p : c + d.normalized * r; }
    }

    public class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public int direction { get; set; } = 1;
        internal void Segment(out Vector3 a, out Vector3 b, out float r)
        {
            var s = transform.lossyScale; int d = direction;
            float sa = Math.Abs(s[d]), so = Math.Max(Math.Abs(s[(d + 1) % 3]), Math.Abs(s[(d + 2) % 3]));
            r = radius * so; float half = Math.Max(0, height * sa * 0.5f - r);
            var ax = Vector3.zero; ax[d] = 1; ax = transform.TransformDirection(ax); var c = transform.TransformPoint(center);
            a = c - ax * half; b = c + ax * half;
        }
        internal override Vector3 WorldCenter() { return transform.TransformPoint(center); }
        internal override Vector3 WorldExtent() { Vector3 a, b; float r; Segment(out a, out b, out r); return new Vector3(Math.Abs(b.x - a.x) / 2 + r, Math.Abs(b.y - a.y) / 2 + r, Math.Abs(b.z - a.z) / 2 + r); }
        internal override bool Intersect(Ray ray, out float t, out Vector3 normal)
        {
            Vector3 a, b; float r; Segment(out a, out b, out r); t = float.PositiveInfinity; normal = Vector3.zero;
            var ab = b - a; float len = ab.magnitude; var ax = len > 1e-6f ? ab / len : Vector3.up;
            if ((OnSegment(ray.origin, a, b) - ray.origin).sqrMagnitude < r * r) return false;
            float ts;
            if (Sphere(ray, a, r, out ts)) t = ts;
            if (Sphere(ray, b, r, out ts) && ts < t) t = ts;
            if (len > 1e-6f)
            {
                var m = ray.origin - a; var dp = ray.direction - ax * Vector3.Dot(ray.direction, ax); var mp = m - ax * Vector3.Dot(m, ax);
                float A = dp.sqrMagnitude, B = 2 * Vector3.Dot(mp, dp), C = mp.sqrMagnitude - r * r, disc = B * B - 4 * A * C;
                if (A > 1e-12f && disc >= 0)
                {
                    float tc = (-B - (float)Math.Sqrt(disc)) / (2 * A), s = Vector3.Dot(m + ray.direction * tc, ax);
                    if (tc >= 0 && s >= 0 && s <= len && tc < t) t = tc;
                }
            }
            if (float.IsPositiveInfinity(t)) return false;
            var p = ray.GetPoint(t); normal = (p - OnSegment(p, a, b)).normalized; return true;
        }
        internal override Vector3 ClosestPoint(Vector3 p) { Vector3 a, b; float r; Segment(out a, out b, out r); var s = OnSegment(p, a, b); var d = p - s; return d.magnitude <= r ? p : s + d.normalized * r; }
    }

    // Tested as the capsule it is; Move shifts the object without collision response.
    public sealed class CharacterController : CapsuleCollider
    {
        public float slopeLimit { get; set; } = 45f;
        public float stepOffset { get; set; } = 0.3f;
        public CollisionFlags Move(Vector3 motion) { transform.position += motion; return CollisionFlags.None; }
    }
    [Flags] public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

    public sealed class Rigidbody : Component
    {
        public bool isKinematic { get; set; }
        public bool useGravity { get; set; } = true;
        public bool detectCollisions { get; set; } = true;
        public float maxAngularVelocity { get; set; } = 7f;
        /// <summary>
        /// The velocity is only stored in this stub and nothing moves the object by it, unlike
        /// Unity, where a non-kinematic body is moved by its velocity at each physics step.
        /// </summary>
        public Vector3 velocity { get; set; }
        public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
        /// <summary>
        /// The force is dropped in this stub and velocity stays as it was, unlike Unity, which
        /// applies the force to the body at the next physics step.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode) { }
        public void AddForceAtPosition(Vector3 force, Vector3 position) { }
        public void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode) { }
        /// <summary>
        /// Torque is dropped too in this stub; unlike Unity, no angular velocity is kept or
        /// applied.
        /// </summary>
        public void AddTorque(Vector3 torque) { }
        public void AddTorque(Vector3 torque, ForceMode mode) { }
        public void AddTorque(float x, float y, float z, ForceMode mode) { }
    }
    public enum ForceMode { Force = 0, Acceleration = 5, Impulse = 1, VelocityChange = 2 }

    public struct RaycastHit
    {
        internal Collider m_Collider;
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get { return m_Collider; } }
        public Transform transform { get { return m_Collider != null ? m_Collider.transform : null; } }
        public Rigidbody rigidbody { get { return m_Collider != null ? m_Collider.attachedRigidbody : null; } }
    }

    public static class Physics
    {
        public const int DefaultRaycastLayers = -5, AllLayers = -1;
        static List<Collider> Colliders(int mask)
        {
            var r = new List<Collider>();
            foreach (var go in GameObject.s_Live.ToArray()) foreach (var c in go.m_Components) if (c is Collider col && col.Usable(mask)) r.Add(col);
            return r;
        }
        public static RaycastHit[] RaycastAll(Ray ray) { return RaycastAll(ray, float.PositiveInfinity, DefaultRaycastLayers); }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance) { return RaycastAll(ray, maxDistance, DefaultRaycastLayers); }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask)
        {
            var r = new List<RaycastHit>();
            foreach (var c in Colliders(layerMask)) { RaycastHit h; if (c.Raycast(ray, out h, maxDistance)) r.Add(h); }
            // Hits are sorted nearest first in this stub, while Unity's RaycastAll returns them in
            // no guaranteed order.
            r.Sort((a, b) => a.distance.CompareTo(b.distance));
            return r.ToArray();
        }
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance, int layerMask) { return RaycastAll(new Ray(origin, direction), maxDistance, layerMask); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            var all = RaycastAll(ray, maxDistance, layerMask); hitInfo = all.Length > 0 ? all[0] : new RaycastHit(); return all.Length > 0;
        }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, float.PositiveInfinity, DefaultRaycastLayers); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { return Raycast(ray, out hitInfo, maxDistance, DefaultRaycastLayers); }
        public static bool Raycast(Ray ray, float maxDistance, int layerMask) { RaycastHit h; return Raycast(ray, out h, maxDistance, layerMask); }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) { return Raycast(new Ray(origin, direction), out hitInfo, maxDistance, layerMask); }
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance, int layerMask) { RaycastHit h; return Raycast(new Ray(origin, direction), out h, maxDistance, layerMask); }
        public static Collider[] OverlapSphere(Vector3 position, float radius) { return OverlapSphere(position, radius, AllLayers); }
        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask)
        {
            var r = new List<Collider>();
            foreach (var c in Colliders(layerMask)) if ((c.ClosestPoint(position) - position).sqrMagnitude <= radius * radius) r.Add(c);
            return r.ToArray();
        }
    }

    public class Collider2D : Behaviour { }
    public sealed class BoxCollider2D : Collider2D
    {
        public Vector2 offset { get; set; }
        public Vector2 size { get; set; } = Vector2.one;
    }
    public sealed class Rigidbody2D : Component { public bool isKinematic { get; set; } }
    /// <summary>
    /// The interpolation time is ignored in this stub and enabled changes at once, where Unity
    /// fades the cloth simulation in or out over that time.
    /// </summary>
    public sealed class Cloth : Component { public void SetEnabledFading(bool enabled) { SetEnabledFading(enabled, 0.5f); } public void SetEnabledFading(bool enabled, float interpolationTime) { this.enabled = enabled; } public bool enabled { get; set; } = true; }
}
