using UnityEngine;

namespace WellaTra
{
    class ClientGameInfo
    {
        //client channel

        public static string channelId = string.Empty;

        //app version

        public static string version = string.Empty;
    }
}
