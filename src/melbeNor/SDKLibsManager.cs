/*
 * Registry of platform SDK objects keyed by eSDKID, with a static facade. RegisterSDK creates an
 * SDK through the factory and keeps it only if Init succeeds. GetSDK returns it cast to the
 * requested type. RequestToNativeSDK asks the SDK to wrap a request into a dictionary, rejects
 * wrapped data that uses the reserved keys, and adds the SDK id and request id.
 * SYVETRALibs.WeChatShare copies share settings onto the registered WeChat SDK and then issues a
 * Share request.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace melbeNor
{
    public class SDKLibsManager
    {
        /// <summary>
        /// Reserved key that RequestToNativeSDK adds itself; wrapped requests must not contain it.
        /// </summary>
        private const string SDK_ID_KEY = "__CY_DJ_SDK_ID_KEY";
        public const string REQUEST_ID_KEY = "__CY_DJ_REQUEST_ID_KEY";
        public const string ERROR_CODE_ID_KEY = "__CY_DJ_ERROR_CODE_ID_KEY";
        public const string ERROR_STRING_ID_KEY = "__CY_DJ_ERROR_STRING_ID_KEY";

        public static readonly SDKLibsManager Instance = new SDKLibsManager();

        /// <summary>
        /// Holds at most one SDK per id.
        /// </summary>
        private Dictionary<eSDKID, ISDK> sdkDic = new Dictionary<eSDKID, ISDK>();

        /// <summary>
        /// Returns null when the id is not registered or when the stored SDK is not of type T.
        /// </summary>
        public T GetSDK<T>(eSDKID sdkID) where T : class, ISDK
        {
            ISDK sdk = null;
            if (sdkDic.TryGetValue(sdkID, out sdk))
            {
                return sdk as T;
            }
            return null;
        }

        public void Init(params object[] args)
        {
            
        }

        ///<summary>
        /// Æô¶¯SDK
        /// Âô³¡°æ²»³õÊ¼»¯m_Instance£¬ËùÒÔ½«³õÊ¼»¯²Ù×÷·Åµ½Unityµ±Ç°³¡¾°ÖÐÖ´ÐÐ
        ///</summary>
        public bool RegisterSDK(eSDKID sdkID, params object[] args)
        {
            // A duplicate id is rejected and the SDK already registered is kept.
            if (sdkDic.ContainsKey(sdkID))
            {
                LogErrorFormat("SDK with id : {0} has existed!", sdkID);
                return false;
            }

            ISDK sdk = SDKLibsFactory.CreateSDK(sdkID);
            if (sdk == null)
            {
                LogErrorFormat("Cretae SDK error : {0}", sdkID);
                return false;
            }

            // Only an SDK whose Init returns true is stored; one that fails is dropped.
            if (sdk.Init(args))
            {
                sdkDic.Add(sdkID, sdk);
                return true;
            }

            LogErrorFormat("Init SDK error : {0}", sdkID);
            return false;
        }

        /// <summary>
        /// Removing an id that is not registered does nothing.
        /// </summary>
        public void UnregisterSDK(eSDKID sdkID)
        {
            if (!sdkDic.ContainsKey(sdkID))
            {
                return;
            }

            sdkDic.Remove(sdkID);
        }

        public bool RequestToNativeSDK(eSDKID sdkID, eRequestID requestID)
        {
            if (!sdkDic.ContainsKey(sdkID))
            {
                LogErrorFormat("SDK with id : {0} is not existed!",sdkID);
                return false;
            }

            //Ç¿ÖÆÊ¹ÓÃSDKLIBS_GET_RESULTµÈµÄÈ«¾Ö»Øµ÷Ô¼¶¨£¬ÓÚÊÇÕâÀï¿ÉÄÜÐèÒªÊ¹ÓÃÌØÊâµÄkey
            Dictionary<string, object> sdkParams = sdkDic[sdkID].WrappedRequest(requestID);
            if (sdkParams != null)
            {
                // Either reserved key in the wrapped data fails the request, so those keys are
                // never overwritten.
                if (sdkParams.ContainsKey(SDK_ID_KEY) || sdkParams.ContainsKey(REQUEST_ID_KEY))
                {
                    LogErrorFormat("args can not contains key:{0} and {1}", SDK_ID_KEY, REQUEST_ID_KEY);
                    return false;
                }
            }
            // A null wrapped request becomes an empty dictionary so the two ids can still be
            // added.
            if (sdkParams == null)
            {
                sdkParams = new Dictionary<string, object>();
            }
            sdkParams.Add(SDK_ID_KEY, sdkID);
            sdkParams.Add(REQUEST_ID_KEY, requestID);

            // True means the SDK exists and its wrapped request passed the reserved-key check.
            return true;
        }

        public void Clear()
        {
            //ÒÔºó¿ÉÄÜÐèÒªÏú»Ù¾²Ì¬¶ÔÏóÒÔ¼°É¾³ýÈë¿Ú±àÒë·ûºÅ
        }

        /// <summary>
        /// Formats through Debug.LogErrorFormat with the same arguments.
        /// </summary>
        public static void LogErrorFormat(string format, params object[] args)
        {
            Debug.LogErrorFormat(format, args);
        }
    }
}

/// <summary>
/// DJSDK½Ó¿Ú
/// </summary>
public static class SYVETRALibs
{
    public enum ShareCallbackType { IMG_FILE }

    private static GCGame.Table.Tab_WechatSDKInfo pWeChatInfo = null;
    static bool inited = false;

    static public void InitSDKLibs()
    {
        
    }

    /// <summary>
    /// ¸ù¾ÝÓ¦ÓÃ°ü£¬»ñÈ¡µ½SDKÐÅÏ¢
    /// </summary>
    /// <returns></returns>
    public static GCGame.Table.Tab_WechatSDKInfo GetWechatSDKInfo()
    {
        string strBundleID = Application.bundleIdentifier;
        System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<GCGame.Table.Tab_WechatSDKInfo>> dicWechatInfo = GCGame.Table.TableManager.GetWechatSDKInfo();
        foreach (var item in dicWechatInfo)
        {
            foreach (var v in item.Value)
            {
            }
        }
        return null;
    }

    public static bool IsWeChatEnvironmentOK()
    {
        return false;
    }

    /// <summary>
    /// À©Õ¹ÀýÈçµ÷ÓÃweChatµÄSDK
    /// 3G°æ±¾ÕâÀïÔÝÊ±Ã»ÓÐ´ËÏîÄÜÁ¦¡£ÓÉÓÚä¯ÀÀÆ÷µÄÔ­Òò£¬´Ëµ÷ÓÃ»áÔÚÏÂÒ»ÌìÆôÓÃ¡£
    /// </summary>
    /// <param name="nShareScene">0ÆÀÂÛ, 1ºÃÓÑ, 2ÅóÓÑÈ¦</param>
    static public void WeChatShare(string url, int nShareScene, string strDescription = "", System.Action <int> action = null, int nContentType = 1, string shareTitle = "", string shareIconPath = "")
    {
        // Sharing is skipped when no WeChat SDK info has been loaded.
        if (null == pWeChatInfo)
            return;
       
        // Null here means no WeChat SDK is registered or the one stored is not a WeChatSDK.
        melbeNor.WeChatSDK pSDK = melbeNor.SDKLibsManager.Instance.GetSDK<melbeNor.WeChatSDK>(melbeNor.eSDKID.WeChat);
        if (null == pSDK)
        {
            return;
        }
        // Share settings are stored on the SDK object before the request, so they stay there for
        // later requests.
        pSDK.resultAction = action;
        pSDK.shareScene = nShareScene;
        pSDK.shareContentType = nContentType;
        // shareUserID is replaced only when current role data exists; otherwise the earlier value
        // stays.
        if (null != GameManager.gameManager && GameManager.gameManager.PlayerDataPool != null && GameManager.gameManager.PlayerDataPool.m_currentRoleData != null)
            //¸ù¾Ý·ÖÏíÄÚÈÝÁ¬½Óurl+guid£¬ÓÃÓÚÉ«×ÓÁ©·Ö³äµÄºóÌ¨°ó¶¨¹¦ÄÜ
            pSDK.shareUserID = GameManager.gameManager.PlayerDataPool.m_currentRoleData.guid.ToString();

        pSDK.shareTitle = shareTitle;
        pSDK.shareDes = strDescription;
        pSDK.shareUrl = url;

        pSDK.shareIconPath = shareIconPath;

        // The success flag of the request is not returned to the caller.
        melbeNor.SDKLibsManager.Instance.RequestToNativeSDK(melbeNor.eSDKID.WeChat, melbeNor.eRequestID.Share);
    }

    static public void RecvResult(string msg)
    {
       
    }

    static public bool OpenSDK(GCGame.Table.Tab_SDKInfo sdkInfo)
    {
        // Only the OpenForWindows column decides the result; any nonzero value counts as open.
        return (0 != sdkInfo.OpenForWindows);
    }
}
