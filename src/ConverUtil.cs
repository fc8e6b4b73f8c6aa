/*
 * Converts byte strings between GBK and UTF-8 through the native conver routine. The string
 * helpers wrap the UTF-8 side with Encoding.UTF8. Every conversion writes into one shared static
 * 10240-byte buffer.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

public class ConverUtil
{
    private const int BUFFER_SIZE = 10240;

    static byte[] buffer = new byte[BUFFER_SIZE];

    [DllImport("native", EntryPoint = "conver")]
    private static extern int conver(byte[] destStr, byte[] srcStr, int srcLength, string destCode, string srcCode);

    private static byte[] conver(byte[] srcStr, string destCode, string srcCode)
    {
        if (srcStr == null)
        {
            return new byte[0];
        }
        // The buffer is zeroed before each call because the result length is the position of the
        // first zero byte; bytes left from an earlier, longer conversion would otherwise be
        // counted.
        Array.Clear(buffer, 0, buffer.Length);
        conver(buffer, srcStr, srcStr.Length, destCode, srcCode);
        int length = Array.IndexOf(buffer, (byte)0);
        byte[] result = new byte[length];
        Array.Copy(buffer, 0, result, 0, result.Length);
        return result;
    }

    public static byte[] gbkToUtf8(byte[] srcStr)
    {
        var result = ConverUtil.conver(srcStr, "utf-8", "gbk");
        return result;
    }

    public static string gbkToUtf8String(byte[] srcStr)
    {
        var bytes1 =gbkToUtf8(srcStr);
        var str = Encoding.UTF8.GetString(bytes1);
        return str;
    }

    public static byte[] utf8ToGbk(byte[] srcStr)
    {
        var bytes = ConverUtil.conver(srcStr, "gbk", "utf-8");
        return bytes;
    }

    public static byte[] utf8ToGbkString(string srcStr)
    {
        var bytes = Encoding.UTF8.GetBytes(srcStr);
        var bytes1 = utf8ToGbk(bytes);
        return bytes1;
    }
}
