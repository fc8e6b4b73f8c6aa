/*
 * Sends gateway requests for the goods list and the server list, and reports each outcome as a
 * result string through ResultCallback. The component lives on a persistent GameObject named
 * wellatra_cb_obj, the same name ResultCallback uses, so both can share one object across scene
 * loads. Each public request method builds a URL and starts the Gateway coroutine. That coroutine
 * picks result codes by URL, adds gateway headers, waits for the response and forwards success or
 * failure.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using System;
using System.Text;

namespace WellaTra
{
    class GatewayHelper : MonoBehaviour
    {
        private static readonly string CB_OBJ = "wellatra_cb_obj";
        private static object _lock = new object();
        private static GatewayHelper _instance = null;

        public static void InitGatewayHelper()
        {
            CYLog.Log("init GatewayHelper start");
            // The lock covers both the find-or-create of the shared object and the assignment of
            // _instance.
            lock (_lock)
            {
                GameObject emp = GameObject.Find(CB_OBJ);
                if (emp == null)
                {
                    emp = new GameObject(CB_OBJ);
                    DontDestroyOnLoad(emp);
                }
                if (null == _instance)
                {
                    _instance = emp.AddComponent<GatewayHelper>();
                }
                else
                {
                    _instance = emp.GetComponent<GatewayHelper>();
                }
            }
            CYLog.Log("init GatewayHelper complete");
        }

        /// <summary>
        /// Creates the component on first access, so callers need no explicit init call.
        /// </summary>
        public static GatewayHelper Instance
        {
            get
            {
                if (null == _instance)
                {
                    InitGatewayHelper();
                }
                return _instance;
            }
        }

        public void GoodsData()
        {
            string data = string.Empty;
            StringBuilder url = new StringBuilder();
            // This request has no query string, and SetGatewayHeader receives the empty data
            // string.
            url.Append(WindowsUtils.GetGateWayUrl()).Append("/ixrinia/goods/goodslist.json");
            StartCoroutine(Gateway(url.ToString(), data));
        }

        public void GetHost()
        {
            string os;
            // Channel "2001" maps to ios; every other channel id, including the empty default,
            // maps to android.
            if (WellaTra.ClientGameInfo.channelId == "2001")
            {
                os = "ios";
            }
            else
            {
                os = "android";
            }

            StringBuilder data = new StringBuilder();
            data.Append("app_version=").Append(WellaTra.ClientGameInfo.version).Append("&")
                .Append("time=").Append(System.DateTime.Now.ToString("yyyyMMddHHmmss")).Append("&")
                .Append("os=").Append(os);

            StringBuilder url = new StringBuilder();
            url.Append(WindowsUtils.GetGateWayUrl()).Append("/ixrinia/serverlist/query.json").Append("?").Append(data);
            // The same query text goes into both the URL and the header builder.
            StartCoroutine(Gateway(url.ToString(), data.ToString()));
        }

        private System.Collections.IEnumerator Gateway(string url, string data)
        {
            Dictionary<string, int> callback = new Dictionary<string, int>();
            // Result codes depend on the URL: server-list requests report 1101 or 1102, and all
            // others report 800 or 801.
            if (url.Contains("/ixrinia/serverlist/query.json"))
            {
                callback.Add("success", 1101);
                callback.Add("error", 1102);
            }else{
                callback.Add("success", 800);
                callback.Add("error", 801);
            }
            
            Dictionary<string, string> header = WindowsUtils.SetGatewayHeader(data);
            header.Add("Content-Type", "application/x-www-form-urlencoded");

            WWW www = new WWW(url, null, header);
            yield return www;
            CYLog.DebugLog("Gateway response:" + www.text);
            if (www.error == null)
            {
                //make sure right json format
                try
                {
                    // Parsing only checks that the body is valid JSON. A parse exception sends the
                    // error code with the message ending -1 instead of success.
                    JsonData resultJson = JsonMapper.ToObject(www.text);
                    ResultCallback.Instance.onCommonResult(WindowsUtils.GetCallbackResultString(callback["success"], resultJson, "获取成功"));
                }
                catch (System.Exception e)
                {
                    ResultCallback.Instance.onCommonResult(WindowsUtils.GetCallbackResultString(callback["error"], www.error, "获取失败-1"));
                    CYLog.LogError("gateway error:" + e);
                }

            }
            else
            {
                // A transport error reports the error code with the message ending -2, so the
                // suffix separates a network failure from a bad body.
                ResultCallback.Instance.onCommonResult(WindowsUtils.GetCallbackResultString(callback["error"], www.error, "获取失败-2"));
                CYLog.LogError("gateway error:" + www.error);
                CYLog.LogError("gateway error info:" + www.text);
            }
        }
    }
}
