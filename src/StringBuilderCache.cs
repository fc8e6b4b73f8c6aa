// The game's shared StringBuilder cache (BelvoLin.StringBuilderCache forwards here): one builder per thread is reused.
using System;
using System.Text;

public static class StringBuilderCache
{
    private const int MaxCachedCapacity = 1024;
    [ThreadStatic] private static StringBuilder t_Cached;

    public static StringBuilder Acquire(int capacity = 256)
    {
        StringBuilder sb = t_Cached;
        // A cached builder is reused only when it is at least as large as asked; taking it empties
        // the slot, so a nested Acquire on the same thread gets a new builder.
        if (sb != null && capacity <= sb.Capacity)
        {
            t_Cached = null;
            sb.Length = 0;
            return sb;
        }
        return new StringBuilder(capacity);
    }

    public static void Release(StringBuilder sb)
    {
        // Builders grown past 1024 are dropped, and a released builder replaces any one already
        // cached.
        if (sb.Capacity <= MaxCachedCapacity)
            t_Cached = sb;
    }

    public static string GetStringAndRelease(StringBuilder sb)
    {
        string result = sb.ToString();
        Release(sb);
        return result;
    }
}
