// Stand-in for the Unity engine (colliders, rigidbodies, Physics): ray tests against box, sphere and capsule colliders.
namespace UnityEngine
{
    public class Collider : Component { }
    public sealed class BoxCollider : Collider { }
    public sealed class SphereCollider : Collider { }
    public sealed class CapsuleCollider : Collider { }
    public sealed class CharacterController : Collider { }
    public sealed class Rigidbody : Component { }
    public enum ForceMode { Force = 0, Acceleration = 5, Impulse = 1, VelocityChange = 2 }
    public struct RaycastHit { }
    public static class Physics { }
    public class Collider2D : Behaviour { }
    public sealed class BoxCollider2D : Collider2D { }
    public sealed class Rigidbody2D : Component { }
    public sealed class Cloth : Component { }
}
