/*
 * Groups string and integer constants used as plugin names, function names, parameter keys and
 * result codes for plugin calls. PluginName lists plugin identifiers. The FeedbackPlugin and
 * SharePlugin classes each repeat their plugin's name in NAME, so the two spellings must stay
 * equal if either changes.
 */
using UnityEngine;

namespace WellaTra
{
    public class PlatformCYPlugin
    {
        public static class PluginName
        {
            /// <summary>
            /// These values match the NAME constants below: FEED_BACK equals FeedbackPlugin.NAME
            /// and SHARE equals SharePlugin.NAME.
            /// </summary>
            public const string OTHER_REL_AUTH = "OtherRelAuthPlugin";
            public const string FEED_BACK = "FeedBackPlugin";
            public const string SCAN = "ScanCodePlugin";
            public const string SHARE = "SharePlugin";
        }

        public static class FeedbackPlugin
        {
            public const string NAME = "FeedBackPlugin";
            /// <summary>
            /// Values are used exactly as written, including the spellings BingCellphone,
            /// CustomeService and SUCESS. Changing a letter changes the string that is sent or
            /// matched.
            /// </summary>
            public const string BIND_CELLPHONE = "BingCellphone";
            public const string SUBMIT_FEEDBACK = "SubmitFeedback";
            public const string CONNECT_CUSTOME_SERVICE = "ConnectCustomeService";
            public const string CONTACT_CUSTOME_SERVICE = "ContactCustomeService";
            public const string SEND_PLAYER_INFO = "SendPlayerInfo";
            public const string BIND_SUCESS = "BIND_SUCESS";
            public const string CLOSE = "CLOSE";
            public const string COMPLAINT_SUCESS = "COMPLAINT_SUCESS";
            public const string FEEDBACK_SUCESS = "FEEDBACK_SUCESS";
            public const string TIMEOUT = "TIMEOUT";
            public const string UNBIND_SUCESS = "UNBIND_SUCESS";
            public const string GET_PLAYER_INFO = "GET_PLAYER_INFO";
            public const string RECEIVE_MESSAGES = "RECEIVE_MESSAGES";
            public const string SHOW_ICON = "SHOW_ICON";
        }

        public static class SharePlugin
        {
            public const string NAME = "SharePlugin";
            //func
            public const string SHARE_ONEKEY = "oneKeyShare";
            /// <summary>
            /// One function name per share target, alongside the one-key variant above.
            /// </summary>
            public const string SHARE_QQ = "shareQQ";
            public const string SHARE_QZONE = "shareQZone";
            public const string SHARE_SINA = "shareSinaWeibo";
            public const string SHARE_WX = "shareWX";
            public const string SHARE_WX_MOMENTS = "shareWXMoments";
            //params
            public const string SHARE_TYPE = "shareType";
            public const int SHARE_TYPE_WEB = 1000;
            public const int SHARE_TYPE_IMAGE = 1001;
            public const int SHARE_TYPE_MUSIC = 1002;
            public const int SHARE_TYPE_TEXT = 1003;
            public const int SHARE_TYPE_IMAGETEXT = 1004;
            public const int SHARE_TYPE_TELL = 1005;
            public const int SHARE_TYPE_VIDEO = 1006;

            /// <summary>
            /// Parameter key strings for share content.
            /// </summary>
            public const string TITLE = "title";
            public const string TITLEURL = "titleUrl";
            public const string TEXT = "text";
            public const string IMAGEPATH = "imagePath";
            public const string IMAGEURL = "imageUrl";
            public const string IMAGEARRAY = "imageArray";
            public const string URL = "url";
            public const string COMMENT = "comment";
            public const string SITE = "site";
            public const string SITEURL = "siteUrl";
            public const string MUSICURL = "musicUrl";
            public const string VIDEOPATH = "videoPath";

            /// <summary>
            /// CALLBACK_NAME tags a share result. Its code, as named, is 0 for success, 1 for
            /// error, 2 for cancel, 3 for null parameters and 4 for not installed.
            /// </summary>
            public const string CALLBACK_NAME = "share";
            public const int CALLBACK_SUCCESS_CODE = 0;
            public const int CALLBACK_ERROR_CODE = 1;
            public const int CALLBACK_CANCEL_CODE = 2;
            public const int CALLBACK_PARAMNULL_CODE = 3;
            public const int CALLBACK_UNINSTALL_CODE = 4;
            /// <summary>
            /// JSON keys for reading a share result: the result itself, the share name and the
            /// result code.
            /// </summary>
            public const string JSON_RESULT = "result";
            public const string JSON_SHARE_NAME = "shareName";
            public const string JSON_SHARE_CODE = "shareResultCode";
        }
    }
}
