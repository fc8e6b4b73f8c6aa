// Stand-in for the Unity engine (Time, Debug, Application, Screen, Input, SystemInfo, PlayerPrefs, Cursor, Caching, Network): runtime services of the player.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
namespace UnityEngine
{
    public static class Time
    {
        static readonly Stopwatch s_Clock = Stopwatch.StartNew();
        static double s_FrameStartClock;
        static float s_DeltaTime, s_Unscaled, s_Time, s_UnscaledTime, s_FixedTime, s_LevelLoadTime;
        static bool s_InFixed;
        public static float time { get { return s_InFixed ? s_FixedTime : s_Time; } }
        public static float deltaTime { get { return s_InFixed ? fixedDeltaTime : s_DeltaTime; } }
        public static float unscaledDeltaTime { get { return s_Unscaled; } }
        public static float unscaledTime { get { return s_UnscaledTime; } }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        internal static float maximumDeltaTime = 0.3333333f;
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }
        public static int renderedFrameCount { get { return frameCount; } }
        public static float timeSinceLevelLoad { get { return s_Time - s_LevelLoadTime; } }
        // Frames advance the clock; within a frame it also runs with the wall clock, so waits inside one frame end.
        public static float realtimeSinceStartup { get { return s_UnscaledTime + (float)(s_Clock.Elapsed.TotalSeconds - s_FrameStartClock); } }
        internal static void BeginFrame(float dt)
        {
            s_FrameStartClock = s_Clock.Elapsed.TotalSeconds;
            s_Unscaled = dt; s_UnscaledTime += dt;
            s_DeltaTime = Math.Min(dt, maximumDeltaTime) * timeScale; s_Time += s_DeltaTime;
            frameCount++;
        }
        internal static void BeginFixed() { s_InFixed = true; s_FixedTime += fixedDeltaTime; }
        internal static void EndFixed() { s_InFixed = false; }
        internal static void LevelLoaded() { s_LevelLoadTime = s_Time; }
        internal static void Reset()
        {
            s_DeltaTime = s_Unscaled = s_Time = s_UnscaledTime = s_FixedTime = s_LevelLoadTime = 0; s_InFixed = false;
            frameCount = 0; timeScale = 1; fixedDeltaTime = 0.02f; maximumDeltaTime = 0.3333333f; s_FrameStartClock = s_Clock.Elapsed.TotalSeconds;
        }
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Debug
    {
        static readonly object s_Lock = new object();
        [ThreadStatic] static int s_Depth;
        [ThreadStatic] static string s_Outer;
        public static void Log(object message) { Write(LogType.Log, message, null); }
        /// <summary>
        /// The context argument is dropped in this stub, here and in the other overloads that take
        /// one, while Unity uses it to tie the message to an object.
        /// </summary>
        public static void Log(object message, Object context) { Write(LogType.Log, message, null); }
        public static void LogWarning(object message) { Write(LogType.Warning, message, null); }
        public static void LogWarning(object message, Object context) { Write(LogType.Warning, message, null); }
        public static void LogError(object message) { Write(LogType.Error, message, null); }
        public static void LogError(object message, Object context) { Write(LogType.Error, message, null); }
        public static void LogErrorFormat(string format, params object[] args) { Write(LogType.Error, string.Format(format, args), null); }
        public static void LogException(Exception exception) { LogException(exception, null); }
        public static void LogException(Exception exception, Object context) { Write(LogType.Exception, exception.GetType().FullName + ": " + exception.Message, exception.ToString()); }
        /// <summary>
        /// These draw nothing in this stub, unlike Unity, where they draw lines in the Scene view.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
        static void Write(LogType type, object message, string stack)
        {
            var text = message == null ? "Null" : message.ToString();
            if (stack == null && (type == LogType.Error || type == LogType.Assert)) stack = new StackTrace(2, true).ToString();
            lock (s_Lock) Console.Out.WriteLine(type == LogType.Log ? text : "[" + type + "] " + (type == LogType.Exception ? stack : text));
            if (Player.s_MainThread != null && System.Threading.Thread.CurrentThread != Player.s_MainThread) { s_Pending.Enqueue(Tuple.Create(text, stack ?? "", type)); return; }
            Dispatch(text, stack ?? "", type);
        }
        // Handlers run on the thread that runs the frames; messages from other threads wait for the next frame.
        static readonly System.Collections.Concurrent.ConcurrentQueue<Tuple<string, string, LogType>> s_Pending = new System.Collections.Concurrent.ConcurrentQueue<Tuple<string, string, LogType>>();
        internal static void ClearPending() { Tuple<string, string, LogType> m; while (s_Pending.TryDequeue(out m)) { } }
        internal static void DispatchPending() { Tuple<string, string, LogType> m; while (s_Pending.TryDequeue(out m)) Dispatch(m.Item1, m.Item2, m.Item3); }
        // A log made inside a handler reaches the handlers too, once: one that repeats the message being handled, or is
        // made while such a nested log is handled, is not dispatched again, so no handler loops on itself.
        static void Dispatch(string text, string stack, LogType type)
        {
            if (s_Depth > 1 || s_Depth == 1 && text == s_Outer) return;
            if (s_Depth++ == 0) s_Outer = text;
            try { Application.Dispatch(text, stack, type); }
            catch (Exception e) { lock (s_Lock) Console.Out.WriteLine("[Exception] in log callback: " + e); }
            finally { s_Depth--; }
        }
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);
        public static event LogCallback logMessageReceived;
        static LogCallback s_Registered;
        [Obsolete] public static void RegisterLogCallback(LogCallback handler) { s_Registered = handler; }
        internal static void Dispatch(string condition, string stack, LogType type) { s_Registered?.Invoke(condition, stack, type); logMessageReceived?.Invoke(condition, stack, type); }
        internal static void Reset() { logMessageReceived = null; s_Registered = null; targetFrameRate = -1; s_LastUrl = null; }

        static string Dir(string sub) { var p = Path.Combine(Player.DataFolder, sub); Directory.CreateDirectory(p); return p.Replace('\\', '/'); }
        public static string dataPath { get { return Player.DataFolder.Replace('\\', '/'); } }
        public static string persistentDataPath { get { return Dir("Persistent"); } }
        public static string streamingAssetsPath { get { return Path.Combine(Player.DataFolder, "StreamingAssets").Replace('\\', '/'); } }
        public static string temporaryCachePath { get { return Dir("Temp"); } }
        /// <summary>
        /// Fixed values in this stub, whatever the host, while Unity reports the real platform,
        /// play state and application version.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
        public static bool isPlaying { get { return true; } }
        public static string version { get { return "1.0"; } }
        [Obsolete] public static string bundleIdentifier { get { return "com.game.client"; } }
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
        public static int targetFrameRate { get; set; } = -1;
        static string s_LastUrl;
        /// <summary>
        /// Only records and logs the address, unlike Unity, which opens it in the system's browser.
        /// </summary>
        public static void OpenURL(string url) { s_LastUrl = url; Debug.Log("OpenURL: " + url); }
        /// <summary>
        /// Only sets a flag for the host to read, unlike Unity, which closes the application.
        /// </summary>
        public static void Quit() { Player.QuitRequested = true; }
    }
    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16 }
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1280 by 720 in this stub, while Unity gives the actual window size.
        /// </summary>
        public static int width { get; private set; } = 1280;
        public static int height { get; private set; } = 720;
        public static float dpi { get { return 96f; } }
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        public static bool autorotateToPortrait { get; set; }
        public static bool autorotateToPortraitUpsideDown { get; set; }
        public static bool autorotateToLandscapeLeft { get; set; } = true;
        public static bool autorotateToLandscapeRight { get; set; } = true;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
        internal static void Reset() { width = 1280; height = 720; }
    }
    public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation, Landscape = 3 }
    public sealed class SleepTimeout { public const int NeverSleep = -1; public const int SystemSetting = -2; }

    // No input device: nothing is pressed and there are no touches.
    public static class Input
    {
        /// <summary>
        /// Fixed results in this stub, unlike Unity, which reads the real keyboard, axes and
        /// touches.
        /// </summary>
        public static bool GetKey(KeyCode key) { return false; }
        public static bool GetKey(string name) { return false; }
        public static float GetAxis(string axisName) { return 0f; }
        public static bool anyKey { get { return false; } }
        public static int touchCount { get { return 0; } }
        public static Touch GetTouch(int index) { throw new ArgumentException("Index out of bounds."); }
    }
    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
    public enum KeyCode
    {
        None = 0, Space = 32, Comma = 44, Period = 46, Slash = 47, Semicolon = 59,
        A = 97, D = 100, I = 105, J = 106, K = 107, L = 108, M = 109, N = 110, O = 111, P = 112, S = 115, U = 117, W = 119,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, LeftShift = 304,
    }

    public static class SystemInfo
    {
        /// <summary>
        /// Most values in this class are fixed or taken from the .NET runtime in this stub, where
        /// Unity queries the actual device and graphics hardware.
        /// </summary>
        public static string deviceModel { get { return "PC"; } }
        public static string deviceName { get { return Environment.MachineName; } }
        public static DeviceType deviceType { get { return DeviceType.Desktop; } }
        public static string deviceUniqueIdentifier { get { var h = System.Security.Cryptography.SHA1.HashData(Encoding.UTF8.GetBytes(Environment.MachineName)); return Convert.ToHexString(h).ToLowerInvariant(); } }
        public static string graphicsDeviceName { get { return "Null Device"; } }
        public static string graphicsDeviceVendor { get { return "Unknown"; } }
        public static int graphicsDeviceVendorID { get { return 0; } }
        public static string graphicsDeviceVersion { get { return "NULL 1.0 [1.0]"; } }
        public static int graphicsMemorySize { get { return 1024; } }
        public static int graphicsShaderLevel { get { return 50; } }
        public static int maxTextureSize { get { return 8192; } }
        public static string operatingSystem { get { return RuntimeInformation.OSDescription; } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static int processorFrequency { get { return 2000; } }
        public static string processorType { get { return RuntimeInformation.ProcessArchitecture.ToString(); } }
        public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }
    }
    public enum DeviceType { Unknown, Handheld, Console, Desktop }

    // Kept in a file under the data folder, written on every change.
    public static class PlayerPrefs
    {
        static Dictionary<string, string> s_Values;
        static string FilePath { get { return Path.Combine(Player.DataFolder, "PlayerPrefs.txt"); } }
        static Dictionary<string, string> Values
        {
            get
            {
                if (s_Values != null) return s_Values;
                s_Values = new Dictionary<string, string>();
                if (File.Exists(FilePath))
                    foreach (var line in File.ReadAllLines(FilePath)) { int t = line.IndexOf('\t'); if (t > 0) s_Values[Unescape(line.Substring(0, t))] = Unescape(line.Substring(t + 1)); }
                return s_Values;
            }
        }
        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }
        static string Unescape(string s)
        {
            var b = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 == s.Length) { b.Append(s[i]); continue; }
                char c = s[++i]; b.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
            }
            return b.ToString();
        }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { string v; int r; return Values.TryGetValue(key, out v) && int.TryParse(v, out r) ? r : defaultValue; }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { string v; return Values.TryGetValue(key, out v) ? v : defaultValue; }
        public static void SetInt(string key, int value) { Values[key] = value.ToString(); Save(); }
        public static void SetString(string key, string value) { Values[key] = value ?? ""; Save(); }
        public static void Save()
        {
            if (s_Values == null) return;
            Directory.CreateDirectory(Player.DataFolder);
            var b = new StringBuilder();
            foreach (var p in s_Values) b.Append(Escape(p.Key)).Append('\t').Append(Escape(p.Value)).Append('\n');
            File.WriteAllText(FilePath, b.ToString());
        }
        internal static void Unload() { s_Values = null; }
    }

    /// <summary>
    /// Does nothing in this stub, unlike Unity, which changes the cursor image.
    /// </summary>
    public static class Cursor { public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode) { } }
    public enum CursorMode { Auto, ForceSoftware }
    /// <summary>
    /// Returns true without deleting anything, unlike Unity, which clears its asset-bundle cache.
    /// </summary>
    public static class Caching { public static bool CleanCache() { return true; } }
    /// <summary>
    /// Always the loopback address in this stub, while Unity reports the device's own address.
    /// </summary>
    public struct NetworkPlayer { public string ipAddress { get { return "127.0.0.1"; } } }
    public static class Network { public static NetworkPlayer player { get { return new NetworkPlayer(); } } }

    // Java objects exist on Android only; here calls do nothing and give default values.
    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args) { }
        public void Call(string methodName, params object[] args) { }
        public T Call<T>(string methodName, params object[] args) { return default(T); }
        public void CallStatic(string methodName, params object[] args) { }
        public T CallStatic<T>(string methodName, params object[] args) { return default(T); }
        public T GetStatic<T>(string fieldName) { return default(T); }
        public void Dispose() { }
    }
    public class AndroidJavaClass : AndroidJavaObject { public AndroidJavaClass(string className) : base(className) { } }
}
