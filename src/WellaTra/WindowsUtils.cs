/*
 * Collects the static helpers the QR flows rely on: device and network lookups, request tags and
 * signatures, the encrypted login credential, and the JSON result envelope sent to the caller.
 * SetGatewayHeader ties several of them together, combining ClientGameInfo fields with a fresh
 * CreateTag value and a CreateSign hash of the request body.
 */
using UnityEngine;
using System.Net.NetworkInformation;
using System.Text;
using System;
using System.Collections.Generic;
using LitJson;
using System.Security.Cryptography;

namespace WellaTra
{
    class WindowsUtils
    {
        /// <summary>
        /// 生成认证串
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public static string GetValidateInfo(string uid, string token)
        {
            // The JSON is built by hand with uid and token inserted verbatim. Neither may contain
            // a quote or backslash, or the text is no longer valid JSON. deviceid is the same
            // colon-formatted MAC sent elsewhere, and the whole string is returned through
            // DesEncryption.DesEncrypt.
            StringBuilder sb = new StringBuilder();
            sb.Append("{\"uid\":\"").Append(uid).Append("\",")
                .Append("\"system\":\"pc\",")
                .Append("\"gamechannel\":\"").Append(ClientGameInfo.midaChannelId).Append("\",")
                .Append("\"token\":\"").Append(token).Append("\",")
                .Append("\"sdkversion\":\"").Append(WindowsSDKConfig.SDK_VERSION).Append("\",")
                .Append("\"isdebug\":\"").Append(Convert.ToString(ClientGameInfo.debug)).Append("\",")
                .Append("\"type\":\"o\",")
                .Append("\"userip\":\"").Append(WindowsUtils.GetIP()).Append("\",")
                .Append("\"deviceid\":\"").Append(WindowsUtils.GetMacAddress()).Append("\"}");

            return DesEncryption.DesEncrypt(sb.ToString());
        }

        /// <summary>
        /// 获取外网IP
        /// </summary>
        /// <returns></returns>
        public static string GetIP()
        {
            // Supplies the userip field of the credential string from Unity's Network.player
            // address.
            return Network.player.ipAddress;
        }

        /// <summary>
        /// 获取当前网络状态
        /// </summary>
        /// <returns></returns>
        public static string GetNetWorkType()
        {
            // Starts at notreachable and is replaced only for a LAN connection (normal) or carrier
            // data (mobile).
            string np = "notreachable";
            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                np = "normal";
            }
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                np = "mobile";
            }
            CYLog.DebugLog(np);
            return np;
        }

        /// <summary>
        /// 获取mac地址
        /// </summary>
        /// <returns></returns>
        public static string GetMacAddress()
        {
            // Uses the first interface with a non-empty physical address. Any exception is
            // swallowed and the empty string is returned, which then goes out as the device id.
            string macAddress=String.Empty;
            try
            {
                NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface adapter in interfaces)
                {
                    if (!adapter.GetPhysicalAddress().ToString().Equals(string.Empty))
                    {
                        macAddress = adapter.GetPhysicalAddress().ToString();
                        // Each insert index accounts for the colons already added, giving
                        // positions 2, 5, 8, 11 and 14, so AABBCCDDEEFF becomes AA:BB:CC:DD:EE:FF.
                        // This assumes twelve hex digits; a longer address still gets only five
                        // separators.
                        for (int i = 1; i < 6; i++)
                        {
                            macAddress = macAddress.Insert(3 * i - 1, ":");
                        }
                        break;
                    }
                }
            }
            catch 
            {
            }
            return macAddress;
        }

        /// <summary>
        /// 获取网关地址
        /// </summary>
        /// <returns></returns>
        public static string GetGateWayUrl()
        {
            return WindowsSDKConfig.GATEWAY;
        }

        /// <summary>
        /// 获取登录二维码地址
        /// </summary>
        /// <returns></returns>
        public static string GetLoginQRUrl()
        {
            return WindowsSDKConfig.QR_LOGIN_URL;
        }

        /// <summary>
        /// 生成Tag
        /// </summary>
        /// <returns></returns>
        public static string CreateTag()
        {
            // Four random bytes give a uint from 0 to 4294967295. The remainder modulo 9899899,
            // plus 100000, lies between 100000 and 9999998. For example, 10000000 mod 9899899 is
            // 100101, so the tag is 200101.
            byte[] bytes = new byte[4];
            new RNGCryptoServiceProvider().GetBytes(bytes);
            uint value = BitConverter.ToUInt32(bytes, 0);
            return (100000 + value % (9999999 - 100000)).ToString();
        }

        /// <summary>
        /// 生成Sign
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string CreateSign(string data)
        {
            // The app key, secret key and body are concatenated with no separators before hashing,
            // so any change to the body text changes the sign.
            return Md5_16(ClientGameInfo.key + ClientGameInfo.secretKey + data);
        }

        /// <summary>
        /// 16位md5加密
        /// </summary>
        /// <param name="convertString"></param>
        /// <returns></returns>
        public static string Md5_16(string convertString)
        {
            if ((convertString == null) || (convertString.Length == 0))
            {
                return string.Empty;
            }
            MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();
            // Null or empty input already returned an empty string. The 32 lowercase hex
            // characters are cut to positions 8 through 23, which are digest bytes 4 to 11.
            byte[] hashedDataBytes = md5Hasher.ComputeHash(Encoding.UTF8.GetBytes(convertString));
            StringBuilder hashValue = new StringBuilder();
            for (int i = 0; i < hashedDataBytes.Length; ++i)
            {
                hashValue.AppendFormat("{0:x2}", hashedDataBytes[i]);
            }
            return hashValue.ToString(8, 16).ToLower();
        }

        /// <summary>
        /// 32位md5加密
        /// </summary>
        /// <param name="convertString"></param>
        /// <returns></returns>
        public static string Md5_32(string convertString)
        {
            if ((convertString == null) || (convertString.Length == 0))
            {
                return string.Empty;
            }
            MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();
            byte[] hashedDataBytes = md5Hasher.ComputeHash(Encoding.UTF8.GetBytes(convertString));
            StringBuilder hashValue = new StringBuilder();
            for (int i = 0; i < hashedDataBytes.Length; ++i)
            {
                hashValue.AppendFormat("{0:x2}", hashedDataBytes[i]);
            }
            // Returns all 32 lowercase hex characters of the digest.
            return hashValue.ToString().ToLower();
        }

        /// <summary>
        /// 构建回调结果串--string版
        /// </summary>
        /// <param name="state_code">结果状态码</param>
        /// <param name="data">data</param>
        /// <param name="message">结果描述</param>
        /// <returns></returns>
        public static string GetCallbackResultString(int state_code, string data, string message)
        {
            // Wraps a result as state_code, message and data, with data stored as a JSON string,
            // as used for URLs, images and error text.
            JsonData jd = new JsonData();
            jd["state_code"] = state_code;
            jd["message"] = message;
            jd["data"] = data;
            return jd.ToJson();
        }

        /// <summary>
        /// 构建回调结果串--JsonData版
        /// </summary>
        /// <param name="state_code">结果状态码</param>
        /// <param name="data">data</param>
        /// <param name="message">结果描述</param>
        /// <returns></returns>
        public static string GetCallbackResultString(int state_code, JsonData data, string message)
        {
            // Same envelope, but data is embedded as a JSON value, so an object such as the login
            // credentials stays nested.
            JsonData jd = new JsonData();
            jd["state_code"] = state_code;
            jd["message"] = message;
            jd["data"] = data;
            return jd.ToJson();
        }

        /// <summary>
        /// 设置网关头部
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static Dictionary<string, string> SetGatewayHeader(string data)
        {
            // Each call draws a new tag and signs the given body. channel_id and clientVersion
            // come from ClientGameInfo, which the login flow sets. Callers add Content-Type after
            // this returns.
            Dictionary<string, string> header = new Dictionary<string, string>();
            header.Add("app_key", ClientGameInfo.key);
            header.Add("channel_id", ClientGameInfo.channelId);
            header.Add("tag", WindowsUtils.CreateTag());
            header.Add("sign", WindowsUtils.CreateSign(data));
            header.Add("clientVersion", ClientGameInfo.version);
            header.Add("debug", ClientGameInfo.debug.ToString());
            header.Add("media_channel_id", ClientGameInfo.midaChannelId);
            return header;
        }
    }
}
