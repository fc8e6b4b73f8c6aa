using UnityEngine;

namespace WellaTra
{
    /// <summary>
    /// Process-wide static settings. login resets channelId and version to empty, and GetHost reads
    /// both.
    /// </summary>
    class ClientGameInfo
    {
        //client channel

        public static string channelId = string.Empty;

        //app version

        public static string version = string.Empty;

        //gateway app key, secret and mode

        public static string key = GameConfig.APP_KEY;

        public static string secretKey = GameConfig.APP_SECRET;

        public static bool debug = GameConfig.DEBUG;

        //media channel

        public static string midaChannelId = string.Empty;
    }
}
