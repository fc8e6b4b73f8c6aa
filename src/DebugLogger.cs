/*
 * Wraps Unity's Debug logging behind three static switches and draws debug shapes in the scene
 * view. isDebug, which is off by default, gates Log and every Draw method, while warning and error
 * output are on by default. Each formatted overload checks its flag before calling String.Format,
 * so a disabled level does no formatting. The draw methods snap the center's height to
 * PathFinder.GetHeight at its x/z and draw line segments with Debug.DrawLine that stay visible for
 * the given duration.
 */
using System;
using UnityEngine;
using AIToolkit;

/// <summary>
/// 日志输出类
/// </summary>
public class DebugLogger
{
    static public bool isDebug = false;           // 显示日志
    static public bool isErrorLogOutput = true;   // 错误日志
    static public bool isWarningLogOutput = true; // 警告日志

    static public void LogWaring(string log) // 警告
    {
        if (isWarningLogOutput)
            Debug.LogWarning(log);
    }

    static public void LogWaring<T>(string format, T t) // 警告
    {
        if (isWarningLogOutput)
            Debug.LogWarning(String.Format(format, t));
    }

    static public void LogWaring<T1, T2>(string format, T1 t1, T2 t2) // 警告
    {
        if (isWarningLogOutput)
            Debug.LogWarning(String.Format(format, t1, t2));
    }

    static public void LogWaring<T1, T2, T3>(string format, T1 t1, T2 t2, T3 t3) // 警告
    {
        if (isWarningLogOutput)
            Debug.LogWarning(String.Format(format, t1, t2, t3));
    }

    static public void LogWaring(string format, params object[] objs) // 警告
    {
        if (isWarningLogOutput)
            Debug.LogWarning(String.Format(format, objs));
    }

    static public void Log(string log) // 日志
    {
        if (isDebug)
            Debug.Log(log);
    }

    static public void Log<T>(string format, T t) // 日志
    {
        if (isDebug)
            Debug.Log(String.Format(format, t));
    }

    static public void Log<T1, T2>(string format, T1 t1, T2 t2) // 日志
    {
        if (isDebug)
            Debug.Log(String.Format(format, t1, t2));
    }

    static public void Log<T1, T2, T3>(string format, T1 t1, T2 t2, T3 t3) // 日志
    {
        if (isDebug)
            Debug.Log(String.Format(format, t1, t2, t3));
    }

    static public void Log(string format, params object[] objs) // 日志
    {
        if (isDebug)
            Debug.Log(String.Format(format, objs));
    }

    static public void LogError(string log) // 错误
    {
        if (isErrorLogOutput)
            Debug.LogError(log);
    }

    static public void LogError<T>(string format, T t) // 错误
    {
        if (isErrorLogOutput)
            Debug.LogError(String.Format(format, t));
    }

    static public void LogError<T1, T2>(string format, T1 t1, T2 t2) // 错误
    {
        if (isErrorLogOutput)
            Debug.LogError(String.Format(format, t1, t2));
    }

    static public void LogError<T1, T2, T3>(string format, T1 t1, T2 t2, T3 t3) // 错误
    {
        if (isErrorLogOutput)
            Debug.LogError(String.Format(format, t1, t2, t3));
    }

    static public void LogError(string format, params object[] objs) // 错误
    {
        if (isErrorLogOutput)
            Debug.LogError(String.Format(format, objs));
    }

    /// <summary>
    /// Length runs along the rectangle's local z axis and width along its local x axis, and the
    /// corners are then turned by rotation.
    /// </summary>
    static public void DrawRect(Vector3 scanCenter, float length, float width, Quaternion rotation, Color color, float duation = 0.5f)
    {
        if (isDebug)
        {
            scanCenter.y = PathFinder.GetHeight(scanCenter.x, scanCenter.z);

            float halfLength = length / 2;
            float halfWidth = width / 2;

            // 计算矩形的四个顶点
            Vector3 pV0 = new Vector3(-halfWidth, scanCenter.y, -halfLength);
            Vector3 pV1 = new Vector3(halfWidth, scanCenter.y, -halfLength);
            Vector3 pV2 = new Vector3(halfWidth, scanCenter.y, halfLength);
            Vector3 pV3 = new Vector3(-halfWidth, scanCenter.y, halfLength);

            // Each corner is rotated about the origin first and then offset by the center.
            pV0 = scanCenter + rotation * pV0;
            pV1 = scanCenter + rotation * pV1;
            pV2 = scanCenter + rotation * pV2;
            pV3 = scanCenter + rotation * pV3;

            // The edges are drawn 0-1-2-3-0 to close the outline.
            Debug.DrawLine(pV0, pV1, color, duation);
            Debug.DrawLine(pV1, pV2, color, duation);
            Debug.DrawLine(pV2, pV3, color, duation);
            Debug.DrawLine(pV3, pV0, color, duation);
        }
    }

    static public void DrawCircle(Vector3 scanCenter, float radius, Color color, float duation = 0.5f)
    {
        if (isDebug)
        {
            Vector3 pV0 = new Vector3(radius, 0, 0);

            scanCenter.y = PathFinder.GetHeight(scanCenter.x, scanCenter.z);
            // Draws 32 chords of 11.25° each, starting at (radius, 0, 0) and ending back there at
            // i = 32.
            for (int i = 1; i <= 32; i++)
            {
                Vector3 pV1 = new Vector3(Mathf.Cos(360f * i / 32f * Mathf.Deg2Rad) * radius, 0, Mathf.Sin(360f * i / 32f * Mathf.Deg2Rad) * radius);
                Debug.DrawLine(scanCenter + pV0, scanCenter + pV1, color, duation);
                pV0 = pV1;
            }
        }
    }

    /// <summary>
    /// sectorAngle is the full opening in degrees, and sectorForwardAngle is the yaw of the center
    /// line measured from +z.
    /// </summary>
    static public void DrawSector(Vector3 scanCenter, float radius, float sectorAngle, float sectorForwardAngle, Color color, float duation = 0.5f)
    {
        if (isDebug)
        {
            scanCenter.y = PathFinder.GetHeight(scanCenter.x, scanCenter.z);

            // 计算cast的权重向量边
            Vector3 scanForward = Quaternion.Euler(0, sectorForwardAngle, 0) * Vector3.forward;
            scanForward.y = 0;
            var newScanForwardRight = Quaternion.Euler(0, sectorAngle / 2, 0) * scanForward.normalized * radius;
            var newScanForwardLeft = Quaternion.Euler(0, -sectorAngle / 2, 0) * scanForward.normalized * radius;

            // The two edge rays are always red and last 1 second, whatever color and duation are
            // passed.
            Debug.DrawLine(scanCenter, scanCenter + newScanForwardRight, Color.red, 1);
            Debug.DrawLine(scanCenter, scanCenter + newScanForwardLeft, Color.red, 1);


            // 环扫描 绘制
            Vector3 pV0 = newScanForwardLeft;
            for (int i = 1; i <= 32; i++)
            {
                // Converts Unity yaw into the cos/sin angle on x/z: a 90° sector facing +z runs
                // from 135° at the left edge down to 45° at the right edge in steps of 2.8125°.
                var rotation = 90 + sectorAngle / 2 - (sectorAngle / 32f) * i - sectorForwardAngle;

                Vector3 pV1 = new Vector3(Mathf.Cos(rotation * Mathf.Deg2Rad) * radius, 0, Mathf.Sin(rotation * Mathf.Deg2Rad) * radius);

                Debug.DrawLine(scanCenter + pV0, scanCenter + pV1, color, duation);
                pV0 = pV1;
            }
        }
    }
}
