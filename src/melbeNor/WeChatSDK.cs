/*
 * ISDK implementation for WeChat that packs its public fields into request dictionaries and
 * handles JSON replies. WrappedRequest builds the payload for Init and Share from the fields, so
 * callers set them first. RecvResult reads the request id and, for id 300 only, passes the error
 * code to resultAction and then shows a notice chosen by that code. Init and Close do nothing, and
 * IsOpenForPlatform always returns false.
 */
using System.Collections.Generic;
using LitJson;


namespace melbeNor
{
    public class WeChatSDK : ISDK
    {
        /// <summary>
        /// Both platforms use the same values; shareScene holds one of them as an int.
        /// </summary>
        public enum eWeChatSceneForIOS
        {
            WXSceneSession  = 0,        // 聊天界面
            WXSceneTimeline = 1,        // 朋友圈
            WXSceneFavorite = 2,        // 收藏
        };

        public enum eWeChatSceneForAndroid
        {
            WXSceneSession  = 0,        // 聊天界面
            WXSceneTimeline = 1,        // 朋友圈
            WXSceneFavorite = 2,        // 收藏
        };

        public int shareScene = 0;                              // 分享场景   
        public int shareContentType = 0;                        // 分享类型
        public string appID = string.Empty;                     // 微信APPID
        public string appSecret = string.Empty;                 // 微信AppSecret
        public string shareUserID = string.Empty;               // 分享用户
        public string shareTitle = string.Empty;                // 分享标题
        public string shareDes = string.Empty;                  // 分享描述
        public string shareUrl = string.Empty;                  // 分享URL
        public string shareIconPath = string.Empty;             // 分享图标

        /// <summary>
        /// Called with the raw error code from RecvResult before any notice is shown.
        /// </summary>
        public System.Action<int> resultAction = null;

        public int ID()
        {
            return 10000;
        }

        public bool Init(params object[] args)
        {
            return true;
        }

        public bool IsOpenForPlatform()
        {
            return false;
        }

        /********************************
         *                              *
         *    SDK相关                   *
         *                              *
         ********************************/

        // 获得包装请求
        public Dictionary<string, object> WrappedRequest(eRequestID reqID)
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();

            // Any other request id returns an empty dictionary.
            switch (reqID)
            {
                case eRequestID.Init:
                    {
                        dict.Add("wechatAppID", appID);
                        dict.Add("wechatAppSecret", appSecret);
                    }
                    break;
                case eRequestID.Share:
                    {
                    dict.Add("wechatShareScene", shareScene);
                    dict.Add("wechatShareContentType", shareContentType);
                        dict.Add("wechatShareUserID", shareUserID);
                        dict.Add("wechatShareTitle", shareTitle);
                        dict.Add("wechatShareDes", shareDes);
                        dict.Add("wechatShareUrl", shareUrl);
                        dict.Add("wechatShareIconPath", shareIconPath);
                    }
                    break;
            }

            return dict;
        }

        // 接收结果
        public void RecvResult(JsonData json)
        {
            if (json == null)
                return;

            // Keys are read without checks, so each must be present with the expected type.
            int reqID = (int)json["__CY_DJ_REQUEST_ID_KEY"];
            // Replies with any other request id are ignored.
            if (reqID == 300)
            {
                int code = (int)json["__CY_DJ_ERROR_CODE_ID_KEY"];
                string error = (string)json["__CY_DJ_ERROR_STRING_ID_KEY"];

                // 用于外界判断结果
                if (null != resultAction)
                    resultAction(code);

                // Code 0 shows nothing. Seven known failure codes map to fixed notice ids, and any
                // other code shows the raw code and error text.
                switch (code)
                {
                    case 0:
                        break;
                    case -10001:
                        {
                            CentreNoticeLogic.AddNotice(12881);
                        }
                        break;
                    case -10002:
                        {
                            CentreNoticeLogic.AddNotice(12882);
                        }
                        break;
                    case -1:
                        {
                            CentreNoticeLogic.AddNotice(13008);
                        }
                        break;
                    case -2:
                        {
                            CentreNoticeLogic.AddNotice(13009);
                        }
                        break;
                    case -3:
                        {
                            CentreNoticeLogic.AddNotice(13010);
                        }
                        break;
                    case -4:
                        {
                            CentreNoticeLogic.AddNotice(13011);
                        }
                        break;
                    case -5:
                        {
                            CentreNoticeLogic.AddNotice(13012);
                        }
                        break;
                    default:
                        {
                            CentreNoticeLogic.AddNotice("Error code:" + code + "," + error);
                        }
                        break;
                }
            }
        }

        public void Close()
        {

        }
    }
}
