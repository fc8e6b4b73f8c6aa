/*
 * Ranks log output by severity, from plain Log at 0 up to LogException at 6.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.FlasherDLL;

namespace Games.Common
{
    public enum LogSeverity
    {
        Log = 0,
        LogDebug = 1,
        LogInfo = 2,
        LogWarning = 3,
        LogAssert = 4,
        LogError = 5,
        LogException = 6
    }
}
