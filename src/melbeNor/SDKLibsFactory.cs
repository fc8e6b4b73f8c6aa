/*
 * Maps an SDK id to a new ISDK instance; only eSDKID.WeChat is handled, and any other id returns
 * null.
 */
using UnityEngine;

namespace melbeNor
{
    public static class SDKLibsFactory
    {
        public static ISDK CreateSDK(eSDKID sdkID)
        {
            switch (sdkID)
            {
                case eSDKID.WeChat:
                    return new WeChatSDK();
                default:
                    break;
            }

            return null;
        }
    }
}
