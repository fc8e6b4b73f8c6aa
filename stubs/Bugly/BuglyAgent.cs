// Stand-in for the Bugly crash-report SDK (BuglyAgent): nothing is reported anywhere; the engine's log messages are handed to the callbacks registered here.
using UnityEngine;

public static class BuglyAgent
{
    public delegate void LogCallbackDelegate(string condition, string stackTrace, LogType type);

    static LogCallbackDelegate s_LogCallbacks;
    static bool s_Hooked;

    public static void EnableExceptionHandler() { Hook(); }

    public static void RegisterLogCallback(LogCallbackDelegate handler) { Hook(); s_LogCallbacks += handler; }

    public static void UnregisterLogCallback(LogCallbackDelegate handler) { s_LogCallbacks -= handler; }

    static void Hook()
    {
        if (s_Hooked) return;
        s_Hooked = true;
        Application.logMessageReceived += (condition, stackTrace, type) => { LogCallbackDelegate cb = s_LogCallbacks; if (cb != null) cb(condition, stackTrace, type); };
    }
}
