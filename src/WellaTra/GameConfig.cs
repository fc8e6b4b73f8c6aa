namespace WellaTra
{
    /// <summary>
    /// Compile-time placeholders that the CMBI logs, the zip file name and
    /// ConfigInterfaceImplPlatform read.
    /// </summary>
    public class GameConfig
    {
        public const string APP_KEY = "YOUR_APP_KEY";
        public const string APP_SECRET = "YOUR_APP_SECRET";
        public const string CMBI_CHANNEL_ID = "YOUR_CMBI_CHANNEL_ID";
        public const bool DEBUG = false;
        /// <summary>
        /// Base of every URL the client fetches (gateway, QR sign-in, log upload, resources): this machine.
        /// </summary>
        public static string HOST = "http://127.0.0.1:8020";
    }
}
