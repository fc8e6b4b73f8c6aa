/*
 * Shared paths and constants for the log pipeline. Each kind of record pairs a file name, written
 * under LOG_PATH, with the code placed inside that record, and every record carries LOG_VERSION.
 * CmbiLogger writes, zips and clears these files, and UploadTask posts the zip to POST_FILE_URL.
 */
using UnityEngine;

namespace WellaTra
{
    class CmbiConfig
    {
        /// <summary>
        /// Read once when the class is first used; every path below hangs off it, including the
        /// active marker and the backup folder in CmbiLogger.
        /// </summary>
        internal static readonly string APP_PATH = Application.persistentDataPath;
        /// <summary>
        /// Separators are joined by hand; "/" serves both Windows and Linux.
        /// </summary>
        internal static readonly string LOG_PATH = APP_PATH + "/cmbilog/";
        internal const string ACTIVE_LOG_FILENAME = "active.log";
        internal const string ACTIVE_LOG_CODE = "1001";
        internal const string REGISTER_BUTTON_LOG_FILENAME = "registerbut.log";
        internal const string REGISTER_BUTTON_LOG_CODE = "1015";
        internal const string REGISTER_LOG_FILENAME = "register.log";
        internal const string REGISTER_LOG_CODE = "1045";
        internal const string LOGIN_BUT_LOG_FILENAME = "loginbut.log";
        internal const string LOGIN_BUT_LOG_CODE = "2015";
        internal const string LOGIN_LOG_FILENAME = "login.log";
        internal const string LOGIN_LOG_CODE = "2060";
        internal const string ONLINE_LOG_FILENAME = "online.log";
        internal const string ONLINE_LOG_CODE = "9950";
        internal const string RECHARGEBUT_LOG_FILENAME = "rechargebut.log";
        internal const string RECHARGEBUT_LOG_CODE = "5005";
        internal const string START_LOG_FILENAME = "start.log";
        internal const string START_LOG_CODE = "1000";
        internal const string SDK_START_LOG_FILENAME = "sdkstart.log";
        internal const string SDK_START_LOG_CODE = "1003";
        internal const string GAME_EVENT_NEW_LOG_FILENAME = "gameevent_new.log";
        internal const string GAME_EVENT_NEW_LOG_CODE = "";
        internal const string LOG_VERSION = "v2.1";
        /// <summary>
        /// A property rather than a constant, so it is rebuilt from GameConfig.HOST on each read
        /// and follows any change made to that static field.
        /// </summary>
        internal static string POST_FILE_URL { get { return GameConfig.HOST + "/AppServer/UploadFileServlet"; } }
        /// <summary>
        /// One minute, in milliseconds.
        /// </summary>
        internal const int TIMER_INTERVAL = 1000 * 60;
    }
}
