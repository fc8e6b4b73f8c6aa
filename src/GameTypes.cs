using System;
using System.Threading;
using UnityEngine;

// Knock-back a skill gives its target (ModelMethodMain).
public struct HitMoveParameter
{
    public Vector2 moveSpeed;
    public float totalFrame;
    public GlobalDefine.HitMoveDirection moevDirection;
    public bool affectPlayer;
}

// A forced move in progress on a character.
public class ForceMoveParameter
{
    public Vector2 moveSpeed;
    public float moveAcc;
    public float totalTime;
    public GlobalDefine.ForceMoveLevel currForceMoveLevel = GlobalDefine.ForceMoveLevel.FORCEMOVELEVEL_NONE;
}

// Where the main player enters the next scene.
public class PlayerEnterSceneCache
{
    public Vector3 EnterScenePos;

    public void ClearEnterSceneInfo()
    {
        EnterScenePos = Vector3.zero;
    }
}

// Reads a file's bytes by path.
public delegate byte[] GetBytesFromPath(string path);

public class GameParam
{
    public static class GameSceneType_e
    {
        public const int Login = (int)GlobalDefine.SCENE_DEFINE.SCENE_LOGIN;
    }
}

public class GameSceneManager
{
    public const int loginScene = (int)GlobalDefine.SCENE_DEFINE.SCENE_LOGIN;
}

// Marks a method that profiler sampling must leave alone.
[AttributeUsage(AttributeTargets.Method)]
public class DontAddProfilerSamplingAttribute : Attribute
{
}

public static class ProfilerWrapper
{
    private static Thread s_MainThread;

    public static void SetMainThread(Thread thread)
    {
        s_MainThread = thread;
    }
}

public static class PushNotification
{
    // This build registers no push notifications, so there is nothing to clear.
    public static void ClearPushNotificationInfo()
    {
    }
}
