using System;
using UnityEngine;

/// <summary>
/// 常用数学相关的帮助数据结构和方法
/// </summary>
public static class GeoMath
{
    private const float PI = 3.1415925f;
    private const float PI_DIV_2 = 1.5707963f;
    private const float PI2 = 6.283185f;
    /// <summary>
    /// One of the 16 direction sectors, about 0.3927 radians (22.5 degrees).
    /// </summary>
    private const float PI2Div16 = PI2 / 16;

    /// <summary>
    /// 判断数值是否在两个数值之间
    /// </summary>
    public static bool ISIN(int a, int b, int c)
    {
        // Both bounds are inclusive, so ISIN(5, 5, 9) is true. With b > c the result is always
        // false.
        if (a>=b && a <= c)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 浮点数转整形
    /// </summary>
    /// <param name="f"></param>
    /// <returns></returns>
    public static int FloatToInt(float f)
    {
        //4舍5入
        if ((f - Math.Floor(f)) >= 0.5)
        {
            return (int)Math.Ceiling(f);
        }

        return (int)Math.Floor(f);
    }
    /// <summary>
    /// 弧度角到十六方向
    /// </summary>
    /// <param name="fAngle"></param>
    /// <returns></returns>
    public static byte AngleToDir16(float fAngle)
    {
        // The angle is rounded to the nearest sector, so 0.2 radians becomes sector 1. A negative
        // result is wrapped once by adding 16.
        int div = FloatToInt(fAngle / PI2Div16);
        if (div < 0) div += 16;

        // Angles of 2π or more give 16 or higher, and % 16 folds them back. Angles below -2π stay
        // negative and produce a wrapped byte cast.
        return (byte)(((byte)div) % 16);
    }

    /// <summary>
    /// 十六方向为弧度角
    /// </summary>
    /// <param name="bDir"></param>
    /// <returns></returns>
    public static float Dir16ToAngle(byte bDir)
    {
        float fAngle = 0f;
        // This is the exact inverse only at sector centres: 4 gives π/2.
        fAngle = PI2Div16 * bDir;

        return fAngle;
    }

    /// <summary>
    /// 速度和fV2的差值相关
    /// </summary>
    public static void F1NearToF2Ex1(ref float fV1, float fV2, float fSpeed)
    {
        /// 防止离得远时移动慢
        float temp = Math.Abs(fV1 - fV2) / fSpeed / 100f;
        if (temp > 1f)
        {
            fSpeed *= temp;
        }

        F1NearToF2(ref fV1, fV2, fSpeed);
    }
    /// <summary>
    /// 速度和fV2无关
    /// </summary>
    public static void F1NearToF2(ref float fV1, float fV2, float fSpeed)
    {
        // Moves fV1 by at most fSpeed toward fV2 and clamps it, so it never overshoots. Equal
        // values are left unchanged.
        if (fV1 < fV2)
        {
            fV1 = fV1 + fSpeed;
            if (fV1 > fV2)
            {
                fV1 = fV2;
            }
        }
        else if(fV1 > fV2)
        {
            fV1 = fV1 - fSpeed;
            if (fV1 < fV2)
            {
                fV1 = fV2;

            }
        }
    }

    /// <summary>
    /// 幅度依 1 到 0 到 1 方式获得变化， 获得曲线的高点
    /// </summary>
    public static float GetCurveHigh(ref float fCur, float fStep, float fMaxHigh)
    {
        ////设定跳到的最高位置
        float fPre = fCur;
        // fStep is expected in 0..1. The height is 0 at both ends and fMaxHigh at 0.5. Outside
        // that range the square root argument goes negative and gives NaN.
        fCur = (float)Math.Sqrt(fMaxHigh * fMaxHigh * (1.0f - Math.Abs(fStep - 0.5f) * 2));

        // Returns the change since the previous call, so callers can add it to a position frame by
        // frame.
        return fCur - fPre;
    }

    /// <summary>
    /// 获取符号
    /// </summary>
    public static int SIGN(int a)
    {
        // Zero counts as positive.
        return a >= 0 ? 1 : -1;
    }

    /// <summary>
    /// 获取符号
    /// </summary>
    public static float SIGN(float a)
    {
        return a >= 0 ? 1.0f : -1f;
    }

    /// <summary>
    /// 判断第几位是否为1
    /// </summary>
    public static bool ByteOnBit(byte b, int iPos)
    {
        // iPos is 0..7, counting from the least significant bit.
        byte t = (byte)(b & (1 << iPos));
        if (t == 0) return false;
        return true;

    }


    /// <summary>
    /// 判断第几位是否为1
    /// </summary>
    public static bool DwordOnBit(uint d, int iPos)
    {
        // iPos is 0..31. 1 << 31 is a negative int, but the uint cast keeps the top bit correct.
        uint t = (uint)(d & (1 << iPos));
        if (t == 0) return false;
        return true;

    }

    /// <summary>
    /// 求两点距离
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    public static int Dist(float x, float y)
    {
        // The result is truncated, not rounded: 3 and 4 give 5, and 1 and 1 give 1.
        return (int)Math.Sqrt(x * x + y * y);
    }

    /// <summary>
    /// 求两点距离
    /// </summary>
    /// <param name="x0"></param>
    /// <param name="y0"></param>
    /// <param name="x1"></param>
    /// <param name="y1"></param>
    /// <returns></returns>
    public static int Dist(float x0, float y0, float x1, float y1)
    {
        // Max minus Min is just the absolute difference. The sign is irrelevant because the value
        // is squared.
        return Dist(Math.Max(x0, x1) - Math.Min(x0, x1), Math.Max(y0, y1) - Math.Min(y0, y1));
    }

    /// <summary>
    /// 求两点距离
    /// </summary>
    /// <returns></returns>
    public static int Dist(Vector2 gp0, Vector2 gp1)
    {
        return Dist(Math.Max(gp0.x, gp1.x) - Math.Min(gp0.x, gp1.x), Math.Max(gp0.y, gp1.y) - Math.Min(gp0.y, gp1.y));
    }

    /// <summary>
    /// 求两点距离 
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    public static int Dist34(float x, float y)
    {
        // Adding 0.6 before truncating rounds up any fraction of 0.4 or more: a distance of 1.41
        // gives 2.
        return (int)(Math.Sqrt(x * x + y * y) + 0.6f);
    }

    /// <summary>
    /// 求两点距离
    /// </summary>
    /// <returns></returns>
    public static int Dist34(Vector2 gp0, Vector2 gp1)
    {
        return Dist34(Math.Max(gp0.x, gp1.x) - Math.Min(gp0.x, gp1.x), Math.Max(gp0.y, gp1.y) - Math.Min(gp0.y, gp1.y));
    }
}
