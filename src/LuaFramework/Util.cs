using System.Security.Cryptography;
using System.Text;

namespace LuaFramework
{
    /// <summary>
    /// Helpers of the Lua framework that the game's C# calls.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// 32 lower-case hex digits of the MD5 of the UTF-8 text.
        /// </summary>
        public static string md5(string source)
        {
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(source));
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
