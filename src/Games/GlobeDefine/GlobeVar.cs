namespace Games.GlobeDefine
{
    public static class GlobeVar
    {
        // True until the first InitGame has run (GameManager), so first-time start work runs once.
        public static bool s_FirstInitGame = true;
    }

    public static class GlobeVariable
    {
        // Next object id for client-created models; reset to 0x10001 on each scene entry.
        public static int ClientNPCObjID = 0x10001;
    }

    public static class EnumDefine
    {
        // A guild building's war status as the server sends it.
        public enum Tong_Status
        {
            TONG_STATUS_FREE = 0,
            TONG_STATUS_ATTACK = 1,
            TONG_STATUS_DEFEND = 2,
        }
    }

    public static class GameDefine_Globe
    {
        public enum MESSAGEBOX_TYPE
        {
            TYPE_OK = 0,
            TYPE_OKCANCEL,
            TYPE_WAIT,
        }
    }

    /// <summary>
    /// Login results shown by LoginMessage; the values are the native login codes of
    /// Games.FlasherDLL.LOGIN_LOGIN_ERR with the same meaning.
    /// </summary>
    public enum enumErrorCode
    {
        ERRCODE_READY = 1,                      // CONNECTSG_RST_CONNECTING
        ERRCODE_NOTREPLY = 2,                   // CONNECTSG_RST_TIMEOUT
        ERRCODE_NONEED_REPLY = 100,             // LOGIN_RST_ACCOUNTWAIT: answer still pending
        ERRCODE_NETERR = -1,                    // CONNECTSG_RST_NETERR
        ERRCODE_BAD_VERSION = -2,               // CONNECTSG_RST_BADVER
        ERRCODE_SERVER_IS_FULL = 3,             // CONNECTSG_RST_CLIENTWAIT: queued on a full server
        ERR_LOGON_BAD_RESULT = -102,            // LOGIN_RST_BADPASSWD
        ERRCODE_LOGIN_ACCOUNT_ERROR = -103,     // LOGIN_RST_BADACCOUNT
        ERROR_LOGINREFUSED_NEWACCOUNT = -106,   // LOGIN_RST_REFUSED
        ERRCODE_LOGIN_BANNED_ACCOUNT = -108,    // LOGIN_RST_BANNED
        ERROR_TOOMANYPLAYER = -137,             // LOGIN_RST_IPOVERFLOW
        ERRCODE_LOGIN_SESSION_OVER_TIME = 102,  // LOGIN_RST_TIMEOUT
        ERRCODE_CANNOT_QUEUE_UP = -1002,        // not a native code: the account may not queue
    }
}
