/*
 * Collects crash information from two sources: native callbacks registered with the dj_mobile_dll
 * library, and Unity log messages of type Exception or Assert. Both paths build a text block, and
 * FormatLogInfo frames it with a timestamp and separator lines. The framed result is then written
 * to the Unity log.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using System;

public static class StandaloneCrashReport
{
    private delegate void CallBack(IntPtr param);
    [DllImport("dj_mobile_dll", EntryPoint = "Register")]
    private static extern void Register(CallBack cb);

    private struct Parameter
    {
        public string Info;
    }

    private const string kExceptionLogFile = "exception_log.txt";

    /// <summary>
    /// Keeps the delegate handed to native code reachable, so the garbage collector does not
    /// reclaim it while the library may still call it.
    /// </summary>
    private static CallBack sbk;
    private static Application.LogCallback sbl;

    public static void Init()
    {
        sbk = CallBackFunc;
        Register(sbk);
        // Each Init call adds another handler, so calling it twice reports every exception twice.
        Application.logMessageReceived += MyLogCallback;
    }

    static void CallBackFunc(IntPtr param)
    {
        string info = string.Empty;

        Parameter par = (Parameter)Marshal.PtrToStructure(param, typeof(Parameter));
        if (!string.IsNullOrEmpty(par.Info))
        {
            info += "Parameter Info : " + par.Info + "\n";
        }

        info += Environment.StackTrace;

        FormatLogInfo(info);
    }

    static void MyLogCallback(string condition, string stackTrace, LogType type)
    {
        if (type == LogType.Exception || type == LogType.Assert)
        {
            string info = "";
            info += "LogType : " + type.ToString() + "\nCondition : " + condition + "\nStackTrace : " + stackTrace + "\n";
            FormatLogInfo(info);
        }
    }

    static void WriteStackTraceInfoToFile(string content)
    {
        if (string.IsNullOrEmpty(content))
        {
            return;
        }
        
        // Debug.Log emits LogType.Log, which MyLogCallback ignores, so logging here does not
        // re-enter the handler.
        Debug.Log(content);
    }

    static void FormatLogInfo(string logContent)
    {
        if (string.IsNullOrEmpty(logContent))
        {
            return;
        }

        string info = "***************************************************************\n" +
                        System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "\n" + logContent +
                        "\n***************************************************************\n";

        WriteStackTraceInfoToFile(info);
    }
}
