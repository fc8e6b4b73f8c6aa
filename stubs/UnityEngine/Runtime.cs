// Stand-in for the Unity engine (Time, Debug, Application, Screen, Input, SystemInfo, PlayerPrefs…): runtime services.
namespace UnityEngine
{
    public static class Time { }
    public static class Debug { }
    public enum LogType { Error, Assert, Warning, Log, Exception }
    public static class Application { }
    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16 }
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }
    public static class Screen { }
    public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation, Landscape = 3 }
    public sealed class SleepTimeout { public const int NeverSleep = -1; public const int SystemSetting = -2; }
    public static class Input { }
    public enum KeyCode { None = 0 }
    public static class SystemInfo { }
    public static class PlayerPrefs { }
    public static class Cursor { }
    public enum CursorMode { Auto, ForceSoftware }
    public static class Caching { }
    public static class Network { }
    public sealed class AndroidJavaObject { }
    public sealed class AndroidJavaClass { }
}
