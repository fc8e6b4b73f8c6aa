/*
 * Collects game log messages passed in through a BuglyAgent callback, appends them to a
 * timestamped text file in Unity's temporary cache folder and forwards each message to registered
 * listeners. Awake prunes old log files, picks the file path and creates the buffer before hooking
 * the callback, so entries only arrive once the buffer exists. Ordinary logs and warnings are
 * batched in a shared buffer, while any other type flushes the whole buffer at once. OnDisable
 * writes whatever remains.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using GCGame;
using Utils = GCGame.Utils;

namespace BelvoLin
{
    public class LogManager : MonoBehaviour
    {
        public const string LogFilePrefix = "GameLog";
        public const string LogFileExtension = ".txt";
        private const string LogTimeFormat = "[HH:mm:ss.fff]";

        /// <summary>
        /// Immutable record of one log entry; its time is stamped when the node is constructed, not
        /// when it is written to disk.
        /// </summary>
        public struct LogNode
        {
            readonly DateTime m_LogTime;
            readonly LogType m_LogType;
            readonly string m_LogMessage;
            readonly string m_StackTrack;

            public LogNode(LogType logType, string logMessage, string stackTrack)
            {
                m_LogTime = DateTime.Now;
                m_LogType = logType;
                m_LogMessage = logMessage;
                m_StackTrack = stackTrack;
            }

            public DateTime LogTime { get { return m_LogTime; } }
            public LogType LogType { get { return m_LogType; } }
            public string LogMessage { get { return m_LogMessage; } }
            public string StackTrace { get { return m_StackTrack; } }
        }

        public delegate void OnReceiveLogCallback(LogNode logNode);

        private string m_LogFileFullPath;

        [SerializeField]
        private int m_LogBufferSize = 4;
        private List<LogNode> m_LogBuffer;

        /// <summary>
        /// Listeners run in registration order; the same callback may be added more than once, and
        /// Remove drops only its first occurrence.
        /// </summary>
        private List<OnReceiveLogCallback> m_Callbacks = new List<OnReceiveLogCallback>();

        public void RegisterLogCallback(OnReceiveLogCallback callback)
        {
            m_Callbacks.Add(callback);
        }

        public bool UnregisterLogCallback(OnReceiveLogCallback callback)
        {
            return m_Callbacks.Remove(callback);
        }

        private void Awake()
        {
            DeleteOldLogs();
            m_LogFileFullPath = Path.Combine(Application.temporaryCachePath, Utils.Text.Format("{0}_{1:yy-MM-dd-HH-mm-ss}{2}", LogFilePrefix, DateTime.Now, LogFileExtension));
            // Removes a file left with the same second-resolution name, so this session starts
            // with an empty file, since later writes append.
            if (File.Exists(m_LogFileFullPath))
                File.Delete(m_LogFileFullPath);

            m_LogBuffer = new List<LogNode>(m_LogBufferSize);
            BuglyAgent.RegisterLogCallback(OnReceiveLog);
        }

        private void OnDisable()
        {
            DoWriteLogsAndClearBuffer();
        }

        private void OnDestroy()
        {
            BuglyAgent.UnregisterLogCallback(OnReceiveLog);
        }

        private void OnReceiveLog(string logString, string stackTrace, LogType logType)
        {
            // Asserts are recorded and reported as errors, so they also force an immediate flush.
            if (logType == LogType.Assert)
                logType = LogType.Error;
            LogNode logNode = new LogNode(logType, logString, stackTrace);
            WriteLog(logNode);

            for (int i = 0; i < m_Callbacks.Count; i++)
            {
                OnReceiveLogCallback callback = m_Callbacks[i];
                if (callback != null)
                {
                    callback(logNode);
                }
            }
        }

        private void WriteLog(LogNode logNode)
        {
            m_LogBuffer.Add(logNode);
            // With a size of 4, three Log entries stay buffered and the fourth triggers a write of
            // all four; an Error or Exception is written at once, together with anything buffered
            // before it.
            if (logNode.LogType == LogType.Log || logNode.LogType == LogType.Warning)
            {
                if (m_LogBuffer.Count < m_LogBufferSize)
                {
                    return;
                }
            }

            DoWriteLogsAndClearBuffer();
        }

        private void DoWriteLogsAndClearBuffer()
        {
            // An empty buffer returns without touching the file, so a disable with nothing pending
            // creates no file.
            if (m_LogBuffer.Count <= 0)
            {
                return;
            }

            StringBuilder stringBuilder = StringBuilderCache.Acquire(512);
            for (int i = 0; i < m_LogBuffer.Count; i++)
            {
                LogNode logNode = m_LogBuffer[i];
                string logTimeStr = logNode.LogTime.ToString(LogTimeFormat);
                // Log entries never include a stack trace; other types include one on the next
                // line when it is non-empty.
                if (logNode.LogType == LogType.Log || string.IsNullOrEmpty(logNode.StackTrace))
                    stringBuilder.AppendFormat("{0}[{1}]{2}\r\n", logTimeStr, logNode.LogType.ToString().ToUpper(), logNode.LogMessage);
                else
                    stringBuilder.AppendFormat("{0}[{1}]{2}\n{3}\r\n", logTimeStr, logNode.LogType.ToString().ToUpper(), logNode.LogMessage, logNode.StackTrace);
            }

            // The buffer is cleared before the file write, so if the append throws, those entries
            // are dropped rather than written twice.
            m_LogBuffer.Clear();

            File.AppendAllText(m_LogFileFullPath, StringBuilderCache.GetStringAndRelease(stringBuilder));
        }

        private void DeleteOldLogs()
        {
            string[] oldLogFileNames = Directory.GetFiles(Application.temporaryCachePath, string.Format("{0}*{1}", LogFilePrefix, LogFileExtension), SearchOption.TopDirectoryOnly);
            for (int i = 0; i < oldLogFileNames.Length; i++)
            {
                // Deletes files last written more than two days ago; the search pattern matches
                // only top-level files starting with GameLog and ending in .txt.
                if (DateTime.Now - File.GetLastWriteTime(oldLogFileNames[i]) > TimeSpan.FromDays(2))
                {
                    File.Delete(oldLogFileNames[i]);
                }
            }
        }
    }
}
