/*
 * Log and LogError put TAG and the local time in front of a message and pass it to Unity's
 * Debug.Log or Debug.LogError. DebugLog and LogWarning have empty bodies, so calls to them write
 * nothing.
 */
using System;
using System.Text;
using UnityEngine;

namespace WellaTra
{
    class CYLog
    {
        private const string TAG = "";

        public static void DebugLog(System.Object log)
        {
        }


        /// <summary>
        /// CYLog.Log方法调用Log.i输出日志
        /// </summary>
        /// <param name="log">要输出的日志</param>
        public static void Log(System.Object log)
        {
            Debug.Log(LogHead() + log);
        }

        public static void LogWarning(System.Object log)
        {
        }
        /// <summary>
        /// CYLog.LogError方法调用Log.e输出日志
        /// </summary>
        /// <param name="log">要输出的日志</param>
        public static void LogError(System.Object log)
        {
            Debug.LogError(LogHead() + log);
        }

        /// <summary>
        /// Builds TAG, a space, the current local time as yyyy-MM-dd HH:mm:ss, and a trailing
        /// space, so the message follows straight after.
        /// </summary>
        private static String LogHead()
        {
            StringBuilder result = new StringBuilder();
            result.Append(TAG).Append(" ").Append(
                    System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")).Append(" ");
            return result.ToString();
        }
    }
}
