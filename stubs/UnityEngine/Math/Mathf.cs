// Stand-in for the Unity engine (Mathf, Random): scalar math and random numbers.
namespace UnityEngine
{
    public struct Mathf { }
    public static class Random { }
}
