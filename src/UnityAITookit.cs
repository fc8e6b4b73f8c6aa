/*
 * Connects the toolkit to Unity: Init starts the logger, registers a UnityLogListener and logs a
 * start message.
 */
using UnityEngine;
using EvveMex;

public class UnityLogListener : TILoggerListener
{
    public UnityLogListener()
    {

    }

    public void log(string msg)
    {
    }
}

/// <summary>
/// Unity_AITookit
/// </summary>
public class UnityAITookit
{
    public UnityAITookit()
    {

    }

    public static void Init()
    {
        TAIToolkit.Init();
        TSingleton<TLogger>.instance.AddLogListener(new UnityLogListener());
        TLogger.INFO("Unity_AITookit initialization");
    }

    public static void Uninit()
    {
        // This message is logged before TAIToolkit.Uninit stops the logger.
        TLogger.INFO("Unity_AITookit uninitialization");
        TAIToolkit.Uninit();
    }
}
