/*
 * Static helpers for the ranking list code: converting between seconds since 1970 and DateTime,
 * reading the server time, decoding protobuf string fields, and fetching the local character id
 * and tong id. The id helpers return 0 when the source object is missing, and GetEnumMaxValue
 * returns the largest value of an enum.
 */
using System;
using GCGame;
using GCGame.Table;
using Google.ProtocolBuffers;
using HH = ConverUtil;

namespace Assets.DJMain.DJScript.RankingList
{
    public class LocalUtils
    {
        public static DateTime Time_tToDateTime(long time)
        {
            DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0);
            dt = dt.AddSeconds(time);
            return dt;
        }

        public static long DateTimeToTime_t(DateTime dateTime)
        {
            long ts;
            DateTime time1970 = new DateTime(1970, 1, 1, 0, 0, 0);
            // Takes the seconds since 1970 and then subtracts a fixed 8*3600, so this is not the
            // inverse of Time_tToDateTime: the epoch itself gives -28800.
            ts = (dateTime.Ticks - time1970.Ticks) / 10000000 - 8 * 3600;
            return ts;
        }

        public static DateTime GetServerTime()
        {
            // With no GameManager this falls back to the epoch value from Time_tToDateTime(0).
            if (GameManager.gameManager != null) return GameManager.gameManager.TongMgr.Servertime.ToLocalTime();
            else return Time_tToDateTime(0);
        }

        /// <summary>
        /// Runs the HH byte conversion first, and decodes the bytes as UTF-8 only when that
        /// conversion returns an empty string.
        /// </summary>
        public static string ConversePBStringToString(ByteString origin)
        {
            // 先尝试转换为utf8
            string ret = HH.gbkToUtf8String(origin.ToByteArray());
            // 如果是空字符串，再尝试取一次
            if (ret == string.Empty)
                ret = origin.ToStringUtf8();
            return ret;
        }

        public static long GetMainPlayerCID()
        {
            ClientCI cci = ClientNetMng.GetInstance().clientCI;

            return cci != null ? cci.GetCharID() : 0;
        }

        // 获取帮派id
        public static int GetMainPlayerTID()
        {
            if (GameManager.gameManager != null)
                return GameManager.gameManager.TongMgr.GetTongID();
            else
                return 0;
        }

        /// <summary>
        /// Starts from 0, so an enum with no positive values gives 0. The unboxing cast needs an
        /// int-backed enum.
        /// </summary>
        public static int GetEnumMaxValue(Type t)
        {
            int max = 0;
            Array arr = Enum.GetValues(t);
            for (int i = 0; i < arr.Length; i++)
            {
                int v = (int)arr.GetValue(i);
                if (max < v)
                    max = v;
            }
            return max;
        }
    }
}
