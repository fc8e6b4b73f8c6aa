/*
 * Float and vector helpers that work in the horizontal x/z plane by dropping y.
 */
using UnityEngine;

namespace EvveMex
{
    /// <summary>
    /// 数学工具
    /// </summary>
    public class TMathUtils
    {
        public const float EPSILON = 0.00001f;

        /// <summary>
        /// 是否近似于0
        /// </summary>
        /// <param name="v"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public static bool IsZero(float v, float e = TMathUtils.EPSILON)
        {
            // The comparison is strict, so a v exactly equal to e does not count as zero.
            return Mathf.Abs(v) < e;
        }

        // Vector3 y值归0
        public static Vector3 Vector3ZeroY(Vector3 v)
        {
            return new Vector3(v.x,0,v.z);
        }

        public static Vector3 GetDirection2D(Vector3 to, Vector3 from)
        {
            Vector3 dvector = to - from;
            dvector.y = 0f;
            // Points directly above one another give a zero vector, because Unity's normalized
            // returns zero for vectors too small to normalize.
            return dvector.normalized;
        }

        public static float GetDistance2D(Vector3 to, Vector3 from)
        {
            Vector3 dvector = to - from;
            dvector.y = 0f;
            return dvector.magnitude;
        }
    }
}
