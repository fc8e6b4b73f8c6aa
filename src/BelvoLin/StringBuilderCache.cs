/*
 * Forwards each call unchanged to the global-namespace StringBuilderCache, exposing it inside
 * BelvoLin with a default Acquire capacity of 256.
 */
using System.Text;

namespace BelvoLin
{
    public static class StringBuilderCache
    {
        public static StringBuilder Acquire(int capacity = 256)
        {
            return global::StringBuilderCache.Acquire(capacity);
        }

        public static string GetStringAndRelease(StringBuilder sb)
        {
            return global::StringBuilderCache.GetStringAndRelease(sb);
        }

        public static void Release(StringBuilder sb)
        {
            global::StringBuilderCache.Release(sb);
        }
    }
}
