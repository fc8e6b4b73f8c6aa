// Stand-in for the Unity engine (WWW, UnityWebRequest): web requests over HttpClient, file:// reads.
namespace UnityEngine
{
    public class WWW { }
}
namespace UnityEngine.Networking
{
    public class UnityWebRequest { }
}
