/*
 * Runs the QR-code payment and login flows on a persistent Unity component, and reports every
 * state change as a JSON string to ResultCallback.Instance.onCommonResult. Pay and Login each
 * start a coroutine that makes one create request, reports the code's URL or image with the flow's
 * wait-scan code, and then starts a check coroutine. Each check coroutine sends one request; while
 * the server reports the code as unscanned or scanned, it starts a fresh copy of itself carrying
 * the same QRModel. The chain ends on a final state, expiry, an error, or Cancel.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using LitJson;
using System.Text;

namespace WellaTra
{
    class QRHelper : MonoBehaviour
    {
        /// <summary>
        /// Name of the GameObject that hosts the component. InitQRHelper looks it up with
        /// GameObject.Find, which returns the first object with this name.
        /// </summary>
        private static readonly string CB_OBJ = "wellatra_cb_obj";
        private static QRHelper _instance;
        private static object _lock = new object();

        /// <summary>
        /// Reuses the named GameObject if it exists; otherwise it creates one and marks it
        /// DontDestroyOnLoad, so the component and its running polls survive scene loads. With no
        /// recorded instance it adds a new QRHelper component; otherwise it re-reads the component
        /// from the object. The lock serializes only callers of this method, because Instance
        /// checks _instance before calling it.
        /// </summary>
        public static void InitQRHelper()
        {
            CYLog.Log("init qrhelper start");
            lock (_lock)
            {
                GameObject cbObjTemp = GameObject.Find(CB_OBJ);

                if (cbObjTemp == null)
                {
                    cbObjTemp = new GameObject(CB_OBJ);
                    GameObject.DontDestroyOnLoad(cbObjTemp);
                }

                if (_instance == null)
                {
                    _instance = cbObjTemp.AddComponent<QRHelper>();
                }
                else
                {
                    _instance = cbObjTemp.GetComponent<QRHelper>();
                }
            }
            CYLog.Log("init qrhelper complete"); 
        }

        /// <summary>
        /// Creates the component on first use, then returns the stored instance without locking.
        /// </summary>
        public static QRHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    InitQRHelper();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Stops every coroutine on this component at once: pending create requests and both
        /// polling chains, pay and login alike. No callback is sent for a flow stopped this way.
        /// </summary>
        public void Cancel()
        {
            StopAllCoroutines();
        }

        /// <summary>
        /// user_id, goods_id, role_id and group_id must be non-empty. role_name, group_name and
        /// push_info pass through as given. The device id is the colon-formatted MAC address, or an
        /// empty string if it could not be read.
        /// </summary>
        public void Pay(string user_id, string goods_id, string role_id, string role_name,
            string group_id, string group_name, string push_info)
        {
            string mac = WindowsUtils.GetMacAddress();

            CYLog.DebugLog("Pay QR Start");

            if (String.IsNullOrEmpty(user_id) || String.IsNullOrEmpty(goods_id) ||
                String.IsNullOrEmpty(role_id) || String.IsNullOrEmpty(group_id))
            {
                // Parameter failure is reported with the literal code 101 rather than a QRModel
                // code, and no request is sent.
                ResultCallback.Instance.onCommonResult(
                    WindowsUtils.GetCallbackResultString(101, String.Empty, "支付参数错误"));
            }
            else
            {
                StartCoroutine(
                CreatePayQR(new QRModel(QRType.Pay), user_id, goods_id, role_id, role_name,
                    group_id, group_name, mac, push_info));
            }
        }

        /// <summary>
        /// Posts the order-creation request to the gateway. When the response has a status key, it
        /// reports the QR URL with the pay wait-scan code 103 and starts polling with the returned
        /// serial number.
        /// </summary>
        private IEnumerator CreatePayQR(QRModel qr, string user_id, string goods_id, string role_id, string role_name,
            string group_id, string group_name, string device, string push_info)
        {
            string url = WindowsUtils.GetGateWayUrl() + WindowsSDKConfig.CREATE_ORDER_QR;
            CYLog.DebugLog(url);

            JsonData body = new JsonData();
            body["account_id"] = user_id;
            body["user_id"] = user_id;
            body["goods_id"] = goods_id;
            body["role_id"] = role_id;
            body["role_name"] = role_name;
            body["group_id"] = group_id;
            body["group_name"] = group_name;
            body["device_id"] = device;
            body["push_info"] = push_info;
            string data = body.ToJson();

            CYLog.DebugLog("请求二维码json：" + data);
            byte[] postBytes = Encoding.UTF8.GetBytes(data);
            // The sign header is computed over this exact JSON text, so the posted bytes must be
            // the UTF-8 of the same string. Any change to the body has to happen before this call.
            Dictionary<string, string> header = WindowsUtils.SetGatewayHeader(data);
            // Added after the signed headers. Dictionary.Add would throw if SetGatewayHeader ever
            // supplied this key itself.
            header.Add("Content-Type", "application/json");
            WWW www = new WWW(url, postBytes, header);

            yield return www;

            CYLog.DebugLog("CreatePayQR response:" + www.text);

            if (www.error == null)
            {
                try
                {
                    JsonData obj = JsonMapper.ToObject(www.text);
                    // Only the presence of status is checked, not its value. A missing data or sn
                    // key throws inside the try and is reported as error 107 with the -2 message.
                    if (obj.ContainsKey("status"))
                    {
                        string qr_url = obj["data"].ToString();
                        string code = obj.ContainsKey("code") ? obj["code"].ToString() : String.Empty;
                        string sn = obj["sn"].ToString();
                        // The serial number becomes the poll key, and Step 0 is the status the
                        // first poll sends.
                        qr.Code = sn;
                        qr.Step = 0;

                        ResultCallback.Instance.onCommonResult(
                            WindowsUtils.GetCallbackResultString(qr.WaitScan, qr_url, qr.WaitScanMsg));
                        // The wait-scan callback goes out before polling starts, so the caller
                        // receives the URL before any later state.
                        StartCoroutine(CheckPayQR(qr, device, user_id));
                    }
                    else
                    {
                        ResultCallback.Instance.onCommonResult(
                            WindowsUtils.GetCallbackResultString(qr.Error, String.Empty, "返回信息错误-1"));
                        CYLog.LogError("返回信息错误-1:" + www.text);
                    }
                }
                catch (Exception e)
                {
                    ResultCallback.Instance.onCommonResult(
                            WindowsUtils.GetCallbackResultString(qr.Error, e.ToString(), "返回信息错误-2"));
                    CYLog.LogError("返回信息错误-2:" + e);
                }
            }
            else
            {
                ResultCallback.Instance.onCommonResult(
                        WindowsUtils.GetCallbackResultString(qr.Error, www.error, "创建订单错误"));
                CYLog.LogError("pay qr error:" + www.error);
                CYLog.LogError("pay qr error info:" + www.text);
            }
        }

        /// <summary>
        /// Performs one order-status poll. The request carries the serial number and the last
        /// status held in qr.Step. The response's sn and status overwrite both before the switch,
        /// so each follow-up poll sends what the server last returned.
        /// </summary>
        private IEnumerator CheckPayQR(QRModel qr, string device, string user_id)
        {
            string url = WindowsUtils.GetGateWayUrl() + WindowsSDKConfig.ORDER_STATUS;
            CYLog.DebugLog(url);

            JsonData body = new JsonData();
            body["account_id"] = user_id;
            body["user_id"] = user_id;
            body["sn"] = qr.Code;
            body["device_id"] = device;
            body["status"] = qr.Step;
            string data = body.ToJson();

            CYLog.DebugLog("轮询的json：" + data);
            byte[] postBytes = Encoding.UTF8.GetBytes(data);
            Dictionary<string, string> header = WindowsUtils.SetGatewayHeader(data);
            header.Add("Content-Type", "application/json");
            WWW www = new WWW(url, postBytes, header);

            yield return www;

            CYLog.DebugLog("CheckPayQR response:" + www.text);

            if (www.error == null)
            {
                try
                {
                    JsonData obj = JsonMapper.ToObject(www.text);
                    if (obj.ContainsKey("status"))
                    {
                        string code = obj.ContainsKey("code") ? obj["code"].ToString() : String.Empty;
                        string sn = obj["sn"].ToString();
                        // This is an explicit cast, so a status not held as an integer throws.
                        // Polling then ends through the catch with error 107.
                        int status = (int)obj["status"];
                        qr.Code = sn;
                        qr.Step = status;

                        switch (status)
                        {
                            // Not scanned yet: the next poll starts as soon as this response is
                            // handled, with no delay between requests.
                            case 0:
                                StartCoroutine(CheckPayQR(qr, device, user_id));
                                CYLog.DebugLog("支付轮询");
                                break;
                            // Scanned and awaiting payment: 104 is reported on every poll that
                            // returns 1, so the caller may receive it several times.
                            case 1:
                                ResultCallback.Instance.onCommonResult(
                                    WindowsUtils.GetCallbackResultString(qr.WaitConfirm, String.Empty, qr.WaitConfirmMsg));
                                StartCoroutine(CheckPayQR(qr, device, user_id));
                                CYLog.DebugLog("支付已扫码");
                                break;
                            // Payment confirmed: 105 is reported, and the chain ends because no
                            // new poll is started.
                            case 2:
                                ResultCallback.Instance.onCommonResult(
                                    WindowsUtils.GetCallbackResultString(qr.Confirmed, String.Empty, qr.ConfirmedMsg));
                                CYLog.DebugLog("开始支付");
                                break;
                            case -2:
                                ResultCallback.Instance.onCommonResult(
                                    WindowsUtils.GetCallbackResultString(qr.Expired, String.Empty, qr.ExpiredMsg));
                                CYLog.DebugLog("支付过期");
                                break;
                            // Any other status ends polling with error 107.
                            default:
                                ResultCallback.Instance.onCommonResult(
                                    WindowsUtils.GetCallbackResultString(qr.Error, String.Empty, "返回参数错误"));
                                CYLog.LogError("返回参数错误：" + www.text);
                                break;
                        }
                    }
                    else
                    {
                        ResultCallback.Instance.onCommonResult(
                            WindowsUtils.GetCallbackResultString(qr.Error, String.Empty, "返回信息错误-3"));
                        CYLog.LogError("返回信息错误-3:" + www.text);
                    }
                }
                catch (Exception e)
                {
                    ResultCallback.Instance.onCommonResult(
                            WindowsUtils.GetCallbackResultString(qr.Error, e.ToString(), "返回信息错误-4"));
                    CYLog.LogError("返回信息错误-4:" + e);
                }
            }
            else
            {
                ResultCallback.Instance.onCommonResult(
                        WindowsUtils.GetCallbackResultString(qr.Error, www.error, "检查订单错误"));
                CYLog.LogError("pay qr error:" + www.error);
                CYLog.LogError("pay qr error info:" + www.text);
            }
        }

        /// <summary>
        /// Takes no parameters and validates nothing. The device id and app key are read while the
        /// URL is built.
        /// </summary>
        public void Login()
        {
            CYLog.DebugLog("Login QR Start");

            StartCoroutine(CreateLoginQR(new QRModel(QRType.Login)));
        }

        /// <summary>
        /// Requests a new login code with a GET to qr.CreateUrl. The query is concatenated without
        /// URL escaping, so with MAC AA:BB:CC:DD:EE:FF and key K the URL ends in
        /// ?device=AA:BB:CC:DD:EE:FF&amp;from=game_K&amp;action=login&amp;retType=json.
        /// </summary>
        private IEnumerator CreateLoginQR(QRModel qr)
        {
            string url = String.Empty;
            StringBuilder sb = new StringBuilder(qr.CreateUrl);
            sb.Append("?").Append("device=").Append(WindowsUtils.GetMacAddress()).Append("&")
                .Append("from=game_").Append(ClientGameInfo.key).Append("&action=login&retType=json");

            url = sb.ToString();
            CYLog.DebugLog(url);

            WWW www = new WWW(url);

            yield return www;

            CYLog.DebugLog("CreateLoginQR response:" + www.text);

            if (www.error == null)
            {
                string data = www.text;
                try
                {
                    JsonData obj = JsonMapper.ToObject(data);
                    // Success is judged by the presence of ret alone. qrcode and qrimg must also
                    // exist, or the indexer throws into the catch and the failure is reported as
                    // error 307 with the -6 message.
                    if (obj.ContainsKey("ret"))
                    {
                        string ret = obj["ret"].ToString();
                        string code = obj["qrcode"].ToString();
                        string img = obj["qrimg"].ToString();

                        qr.Step = 2;
                        qr.Code = code;

                        // The image string is the data of code 303 and is sent before polling
                        // begins.
                        ResultCallback.Instance.onCommonResult(
                            WindowsUtils.GetCallbackResultString(qr.WaitScan, img, qr.WaitScanMsg));

                        StartCoroutine(CheckLoginQR(qr));
                    }
                    else
                    {
                        ResultCallback.Instance.onCommonResult(
                            WindowsUtils.GetCallbackResultString(qr.Error, String.Empty, "返回信息错误-5"));
                        CYLog.LogError("返回信息错误-5:" + data);
                    }
                }
                catch (Exception e)
                {
                    ResultCallback.Instance.onCommonResult(
                            WindowsUtils.GetCallbackResultString(qr.Error, e.ToString(), "返回信息错误-6"));
                    CYLog.LogError("返回信息错误-6:" + e);
                }
            }
            else
            {
                ResultCallback.Instance.onCommonResult(
                        WindowsUtils.GetCallbackResultString(qr.Error, www.error, "创建登录信息错误"));
                CYLog.LogError("login qr error:" + www.error);
                CYLog.LogError("login qr error info:" + www.text);
            }
        }

        /// <summary>
        /// Performs one login poll with a GET to qr.CheckUrl?code=&lt;current code&gt;. The
        /// response's code replaces qr.Code before the switch, so each poll uses the code the
        /// server last returned.
        /// </summary>
        private IEnumerator CheckLoginQR(QRModel qr)
        {
            string url = String.Empty;
            StringBuilder sb = new StringBuilder(qr.CheckUrl);
            sb.Append("?").Append("code=").Append(qr.Code);

            url = sb.ToString();
            CYLog.DebugLog(url);

            WWW www = new WWW(url);

            yield return www;

            CYLog.DebugLog("CheckLoginQR response:" + www.text);

            if (www.error == null)
            {
                try
                {
                    JsonData obj = JsonMapper.ToObject(www.text);
                    if (obj.ContainsKey("ret"))
                    {
                        string ret = obj["ret"].ToString();
                        string code = obj["code"].ToString();

                        qr.Code = code;

                        switch (ret)
                        {
                            case "polling":
                                CYLog.DebugLog("登录轮询");
                                StartCoroutine(CheckLoginQR(qr));
                                break;
                            // Scanned: 304 is reported again on each such response, and the next
                            // poll starts immediately.
                            case "scanned":
                                ResultCallback.Instance.onCommonResult(WindowsUtils.GetCallbackResultString(qr.WaitConfirm, String.Empty, qr.WaitConfirmMsg));
                                CYLog.DebugLog("登录已扫码");
                                StartCoroutine(CheckLoginQR(qr));
                                break;
                            // Login confirmed: 305 goes out first, and only then are the
                            // credentials read. If cyid, cysid, ext, or the channel or version
                            // inside ext is missing or unparsable, the throw lands in the catch.
                            // The caller then receives 305 followed by error 307 instead of 300.
                            case "login":
                                ResultCallback.Instance.onCommonResult(WindowsUtils.GetCallbackResultString(qr.Confirmed, String.Empty, qr.ConfirmedMsg));
                                CYLog.DebugLog("登录已确认，回调确认，login success");
                                string cyid = obj["cyid"].ToString();
                                string cysid = obj["cysid"].ToString();
                                string ext = obj["ext"].ToString();

                                CYLog.DebugLog("cyid=" + cyid);
                                CYLog.DebugLog("ext=" + ext);

                                // ext is itself a JSON string. Its channel and version go into
                                // ClientGameInfo, where SetGatewayHeader reads them for the
                                // channel_id and clientVersion headers, so a Pay after login
                                // carries them.
                                JsonData extData = JsonMapper.ToObject(ext);
                                ClientGameInfo.channelId = extData["channel"].ToString();
                                ClientGameInfo.version = extData["version"].ToString();

                                CYLog.DebugLog("channel_id=" + ClientGameInfo.channelId);
                                CYLog.DebugLog("version=" + ClientGameInfo.version);

                                string validateInfo = WindowsUtils.GetValidateInfo(cyid, cysid);

                                // Passed through the JsonData overload, so data arrives as a
                                // nested object holding validateInfo, channel_id and opcode rather
                                // than as a string.
                                JsonData jd = new JsonData();
                                jd["validateInfo"] = validateInfo;
                                jd["channel_id"] = ClientGameInfo.channelId;
                                jd["opcode"] = "10001";

                                ResultCallback.Instance.onCommonResult(WindowsUtils.GetCallbackResultString(qr.Success, jd, qr.SuccessMsg));
                                CYLog.DebugLog("登录已确认，回调登录成功");
                                break;
                            // Expired: 306 is reported and polling ends. A new code needs a fresh
                            // Login call.
                            case "expire":
                                ResultCallback.Instance.onCommonResult(WindowsUtils.GetCallbackResultString(qr.Expired, String.Empty, qr.ExpiredMsg));
                                CYLog.DebugLog("登录已过期");
                                break;
                            // Any other ret value ends polling with error 307.
                            default:
                                ResultCallback.Instance.onCommonResult(WindowsUtils.GetCallbackResultString(qr.Error, String.Empty, "返回参数错误"));
                                CYLog.LogError("返回参数错误:" + www.text);
                                break;
                        }
                    }
                    else
                    {
                        ResultCallback.Instance.onCommonResult(WindowsUtils.GetCallbackResultString(qr.Error, String.Empty, "返回信息错误-7"));
                        CYLog.LogError("返回信息错误-7:" + www.text);
                    }
                }
                catch (Exception e)
                {
                    ResultCallback.Instance.onCommonResult(WindowsUtils.GetCallbackResultString(qr.Error, e.ToString(), "返回信息错误-8"));
                    CYLog.LogError("返回信息错误-8:" + e);
                }
            }
            else
            {
                ResultCallback.Instance.onCommonResult(WindowsUtils.GetCallbackResultString(qr.Error, www.error, "检查登录信息错误"));
                CYLog.LogError("login qr error:" + www.error);
                CYLog.LogError("login qr error info:" + www.text);
            }
        }
    }
}
