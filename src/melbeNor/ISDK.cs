using System.Collections.Generic;

namespace melbeNor
{
    /// <summary>
    /// Ids of the native SDKs SDKLibsManager can hold; the value is the SDK's own ID().
    /// </summary>
    public enum eSDKID
    {
        WeChat = 10000,
    }

    /// <summary>
    /// Requests sent to a native SDK; a share's answer comes back under request id 300.
    /// </summary>
    public enum eRequestID
    {
        Init,
        Share = 300,
    }

    /// <summary>
    /// A native SDK wrapper: set up once when registered, then turns each request into the
    /// parameters sent to the native side.
    /// </summary>
    public interface ISDK
    {
        bool Init(params object[] args);

        Dictionary<string, object> WrappedRequest(eRequestID reqID);
    }
}
