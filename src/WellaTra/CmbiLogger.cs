/*
 * Builds analytics records as single strings whose fields are joined by the separator c, and
 * writes them to files under CmbiConfig.LOG_PATH. It also manages the batch cycle that UploadTask
 * drives: WriteLog, then CompressLog to zip every .log file, then DeleteLog after a successful
 * post, or MoveZipFile to keep a zip aside. Most record builders start from BaseFileContent and
 * append their own fields, the record code and the version tag. Device facts are captured once,
 * into static fields, when the class is first touched.
 */
using System;
using System.Text;
using System.IO;
using UnityEngine;
using Ionic.Zip;

namespace WellaTra
{
    class CmbiLogger
    {
        /// <summary>
        /// Field separator placed between every pair of values in each record built here.
        /// </summary>
        private const string c = "\x01";

        private static string macAddress = WindowsUtils.GetMacAddress();
        private static string operationSystem = SystemInfo.operatingSystem;
        private static string deviceModel = SystemInfo.deviceModel;
        /// <summary>
        /// Evaluated once at class initialization, so a later change of window size does not show
        /// up in records.
        /// </summary>
        private static string screen = Screen.width + "*" + Screen.height;
        private static string networkType = WindowsUtils.GetNetWorkType();
        private static string deviceName = SystemInfo.deviceName;
        private static string memoryTotal = SystemInfo.systemMemorySize.ToString();

        /**
           * 基础信息
           * @return
           */
        public static string BaseFileContent()
        {
            StringBuilder stringBuilder = new StringBuilder();
            CYLog.DebugLog("当前时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // Ten fields in fixed order: time, MAC address as device id, CMBI channel id, client
            // version (the literal "null" when empty), the fixed platform "PC", OS, device model,
            // screen as width*height, network type, and a fixed "0". No separator follows the last
            // field, so callers add c before their own fields.
            stringBuilder.Append(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")).Append(c)
                .Append(macAddress).Append(c)//deviceId
                .Append(GameConfig.CMBI_CHANNEL_ID).Append(c)//appKey
                .Append(ClientGameInfo.version == string.Empty ? "null" : ClientGameInfo.version).Append(c)// versionNo
                .Append("PC").Append(c) //platform
                .Append(operationSystem).Append(c)//osInfo
                .Append(deviceModel).Append(c)//devolceType
                .Append(screen).Append(c)//displayMatrix
                .Append(networkType).Append(c)//netType
                .Append("0");//SDKVersionCode
            return stringBuilder.ToString();
        }

        /**
         * 游戏激活日志
         * 格式：用户游戏激活	1001 	v2.1	PS:游戏渠道包激活
         */
        public static string ActiveLog()
        {
            String baseFileContent = BaseFileContent();
            StringBuilder activeLog = new StringBuilder();
            // The active record is the base fields, then the active code, then the version tag,
            // each preceded by the separator.
            activeLog.Append(baseFileContent).Append(c).Append(CmbiConfig.ACTIVE_LOG_CODE).Append(c).Append(CmbiConfig.LOG_VERSION);
            return activeLog.ToString();
        }

        /**
         * 注册按钮点击日志
         * 格式：用户游戏注册按钮点击	1015	v2.1	PS:游戏注册按钮点击(SDK界面按钮点击)
         */
        private static string RegisterButLog()
        {
            String baseFileContent = BaseFileContent();
            StringBuilder registerButLog = new StringBuilder();
            registerButLog.Append(baseFileContent).Append(c).Append(CmbiConfig.REGISTER_BUTTON_LOG_CODE).Append(c).Append(CmbiConfig.LOG_VERSION);
            return registerButLog.ToString();
        }

        /**
         * 用户注册日志
         * 格式：用户注册成功	1045	v2.1	PS:生成新账号注册
         */
        private static string RegisterLog(String userId)
        {
            String baseFileContent = BaseFileContent();
            StringBuilder registerLog = new StringBuilder();
            registerLog.Append(baseFileContent).Append(c).Append(userId).Append(c).Append(CmbiConfig.REGISTER_LOG_CODE)
                .Append(c).Append(CmbiConfig.LOG_VERSION);
            return registerLog.ToString();
        }

        /**
         * 登录按钮点击
         * 格式：用户游戏登录按钮点击	2015	v2.1	PS:账号登陆按钮点击
         */
        public static string LoginButLog()
        {
            String baseFileContent = BaseFileContent();
            StringBuilder loginLog = new StringBuilder();
            loginLog.Append(baseFileContent).Append(c).Append(CmbiConfig.LOGIN_BUT_LOG_CODE)
                .Append(c).Append(CmbiConfig.LOG_VERSION);
            return loginLog.ToString();
        }

        /**
         * 用户登录日志
         * 格式：用户登录成功	2060	v2.1	PS:只有成功才会打记录
         */
        public static string LoginLog(String userId, String serverId)
        {
            String baseFileContent = BaseFileContent();
            StringBuilder loginLog = new StringBuilder();
            // The user id appears twice, before and after the server id, giving base, user,
            // server, user, code, version.
            loginLog.Append(baseFileContent).Append(c).Append(userId).Append(c).Append(serverId)
                .Append(c).Append(userId).Append(c).Append(CmbiConfig.LOGIN_LOG_CODE)
                .Append(c).Append(CmbiConfig.LOG_VERSION);
            return loginLog.ToString();
        }

        /**
         * 用户登录在线状态日志
         * 格式：用户游戏在线状态	9950	v2.1	PS:游戏定时10分钟进行一次日志收集
         */
        public static string OnlineLog(String serverId, String userId)
        {

            // The CPU fields have no source here and are written as the literal "null", so the
            // column count stays fixed.
            String cpuVersion = "null";
            String cpuQuantity = "null";

            String cpuSpeed = "null";
            StringBuilder onlineLog = new StringBuilder();
            // Unlike the other builders, extra fields follow the code and version: device name,
            // CPU version, CPU count, total memory in MB and CPU speed.
            onlineLog.Append(BaseFileContent()).Append(c).Append(serverId)
                .Append(c).Append(userId).Append(c).Append(CmbiConfig.ONLINE_LOG_CODE)
                .Append(c).Append(CmbiConfig.LOG_VERSION)
                .Append(c).Append(deviceName)
                .Append(c).Append(cpuVersion)
                .Append(c).Append(cpuQuantity)
                .Append(c).Append(memoryTotal)
                .Append(c).Append(cpuSpeed);
            return onlineLog.ToString();
        }

        /**
         * 充值按钮点击
         * 格式：用户游戏充值按钮点击	5005	v2.1	PS:游戏客户端内支付点击购买按钮（非SDK界面点击购买按钮）
         */
        public static string RechargeButLog(String serverId, String level, String userId, String roldId)
        {
            String baseFileContent = BaseFileContent();
            StringBuilder rechargeButLog = new StringBuilder();
            rechargeButLog.Append(baseFileContent).Append(c).Append(serverId).Append(c).Append(level)
                .Append(c).Append(userId).Append(c).Append(roldId).Append(c).Append(CmbiConfig.RECHARGEBUT_LOG_CODE)
                .Append(c).Append(CmbiConfig.LOG_VERSION);

            return rechargeButLog.ToString();
        }

        /**
         * 游戏关键点日志
         * 格式：游戏打开	1000	v2.1	PS:采集用户打开游戏时间
         */
        public static string StartLog()
        {
            String baseFileContent = BaseFileContent();
            StringBuilder startLog = new StringBuilder();
            // The trailing "null" fills a final column that has no value here; SdkStartLog does
            // the same.
            startLog.Append(baseFileContent).Append(c).Append(CmbiConfig.START_LOG_CODE).Append(c).Append(CmbiConfig.LOG_VERSION)
                .Append(c).Append("null");
            return startLog.ToString();
        }

        /**
         * sdk打开日志
         * 格式： SDK打开	1003	v2.1	PS:采集用户打开SDK时间
         */
        public static string SdkStartLog()
        {
            String baseFileContent = BaseFileContent();
            StringBuilder sdkStartLog = new StringBuilder();
            sdkStartLog.Append(baseFileContent).Append(c).Append(CmbiConfig.SDK_START_LOG_CODE).Append(c).Append(CmbiConfig.LOG_VERSION)
                .Append(c).Append("null");
            return sdkStartLog.ToString();
        }

        /**
         * 游戏事件点
         * U帐号系统开启使用格式
         * SDK产品线格式：时间	游戏ID（对U账号系统是AppKey）   sdkVersion  osType  游戏渠道ID  设备ID  userId	 级次1 _  级次2   设备名称	网络mac地址 ip地址（默认null）  手机内存	userAgent（默认null）
         * @return
         */
        public static string GameEventNewLog(String userId, String eventCode)
        {
            String time = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            StringBuilder stringBuilder = new StringBuilder();
            // Does not use BaseFileContent. Its own layout starts with time and APP_KEY, uses the
            // fixed SDK version "1.3", and writes the client version as it is, without the "null"
            // substitution.
            stringBuilder.Append(time).Append(c)
                .Append(GameConfig.APP_KEY).Append(c)
                .Append("1.3").Append(c)
                .Append(operationSystem).Append(c)
                .Append(GameConfig.CMBI_CHANNEL_ID).Append(c)//渠道channelId
                .Append(macAddress).Append(c)
                .Append(userId).Append(c)
                .Append(ClientGameInfo.version).Append(c) // 游戏版本
                .Append("_").Append(eventCode).Append(c)
                .Append(deviceName).Append(c) // 设备名称
                .Append("null").Append(c) // ip地址
                .Append("null").Append(c) // userAgent
                .Append(memoryTotal).Append(c) // 内存
                .Append("null");
            return stringBuilder.ToString();
        }

        /**
         * 将日志写入文件
         */
        public static void WriteLog(String msg, String logFileName)
        {
            String[] message = { msg };
            // Wraps the single record so that both overloads share one write path.
            WriteLog(message, logFileName);
        }

        public static void WriteLog(String[] message, String logFileName)
        {
            // Creating the folder first lets File.CreateText below succeed on the very first
            // write.
            if (false == Directory.Exists(CmbiConfig.LOG_PATH))
            {
                // 判断存储文件夹是否存在
                Directory.CreateDirectory(CmbiConfig.LOG_PATH);
            }
            // An active record is written at most once per install. The marker file sits under
            // APP_PATH and outlives DeleteLog, which only clears LOG_PATH, so later calls return
            // here.
            if (logFileName == CmbiConfig.ACTIVE_LOG_FILENAME && File.Exists(CmbiConfig.APP_PATH + "\\active"))
            { // 判断时候已经激活过，如果量已经创建过了就不再创建了
                CYLog.DebugLog("已经激活过了");
                return;
            }
            CYLog.DebugLog("创建文件:" + CmbiConfig.LOG_PATH + logFileName);
            // File.CreateText replaces any existing file of that name, so each call leaves only
            // this batch, one message per line.
            using (StreamWriter sw = File.CreateText(CmbiConfig.LOG_PATH + logFileName))
            {
                foreach (String msg in message)
                {
                    sw.WriteLine(msg);
                }
            }
            CYLog.DebugLog(CmbiConfig.LOG_PATH + logFileName + " 创建成功");
            // The marker is written only after the log file, so if the log write throws, no marker
            // is left and the next call tries again.
            if (logFileName == CmbiConfig.ACTIVE_LOG_FILENAME)
            {
                using (StreamWriter sw = File.CreateText(CmbiConfig.APP_PATH + "\\active"))
                {
                    sw.WriteLine(System.DateTime.Now.ToString("yyyyMMddHHmmss"));
                }
            }
        }

        /**
         * 压缩日志
         */
        public static void CompressLog(String zipFileName)
        {
            CYLog.DebugLog("开始压缩文件" + zipFileName);
            try
            {
                if (Directory.Exists(CmbiConfig.LOG_PATH))
                {
                    // Only .log files are packed, so a zip left in the same folder never ends up
                    // inside the next zip.
                    string[] files = Directory.GetFiles(CmbiConfig.LOG_PATH, "*.log");
                    using (ZipFile zip = new ZipFile(Encoding.UTF8))
                    {
                        foreach (string file in files)
                        {
                            if (File.Exists(file))
                            {
                                // The empty directory path places each file at the root of the
                                // archive.
                                zip.AddFile(file, string.Empty);
                            }
                        }
                        // The zip is saved beside the logs in LOG_PATH, where
                        // UploadFile.PostLogFile reads it by the same name.
                        zip.Save(CmbiConfig.LOG_PATH + zipFileName + "");
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so the caller carries on and the upload that
                // follows fails to open the zip.
                CYLog.LogError(zipFileName + "压缩错误\n" + e.Message);
            }
            CYLog.DebugLog("压缩完成");

        }

        /**
         * 删除日志文件
         */
        public static void DeleteLog()
        {
            CYLog.DebugLog("开始删除cmbilog文件");
            if (Directory.Exists(CmbiConfig.LOG_PATH))
            {
                DirectoryInfo TheFolder = new DirectoryInfo(CmbiConfig.LOG_PATH);
                // Every file in the folder is removed whatever its extension, including the zip
                // that was just uploaded.
                FileInfo[] FileList = TheFolder.GetFiles();
                CYLog.DebugLog("共有文件：" + FileList.Length);
                // The try surrounds the whole loop, so the first file that cannot be deleted stops
                // the rest, which stay for the next batch.
                try
                {
                    foreach (FileInfo File in FileList)
                    {
                        CYLog.DebugLog(File.FullName + "删除");
                        System.IO.File.Delete(File.FullName);
                    }
                }
                catch (Exception e)
                {
                    CYLog.LogError("删除文件错误\n" + e.Message);
                }
            }
        }

        /**
         * 生成日志压缩包文件名
         */
        public static string GetZipFileName()
        {
            StringBuilder zipFileName = new StringBuilder();
            // For example, APP_KEY K gives MBI001_K_<yyyyMMddHHmmss>_1.3.zip. The stamp has
            // one-second resolution, so two calls within the same second produce the same name.
            zipFileName.Append("MBI001").Append("_")
                .Append(GameConfig.APP_KEY).Append("_")
                .Append(DateTime.Now.ToString("yyyyMMddHHmmss")).Append("_")
                .Append("1.3").Append(".zip");
            return zipFileName.ToString();
        }

        /**
         * 移动压缩文件到备份目录,上传失败时不移动
         */
        public static void MoveZipFile(String file)
        {
            CYLog.DebugLog("开始移动文件");
            string backDir = CmbiConfig.APP_PATH + "\\cmbilogbak\\";
            Debug.Log(backDir);
            if (!Directory.Exists(backDir))
            {
                Directory.CreateDirectory(backDir);
            }
            // File.Move throws if a file of that name already exists in the backup folder.
            File.Move(CmbiConfig.LOG_PATH + file, backDir + file);
            CYLog.DebugLog("移动完成");
        }

        /**
         * 获取目录下.log文件数量
         */
        public static int GetFilesCount()
        {
            // A missing folder counts as zero, which makes UploadTask skip both the zip and the
            // post.
            if (Directory.Exists(CmbiConfig.LOG_PATH))
            {
                // Counts .log files only, so a leftover zip on its own does not start an upload.
                string[] files = Directory.GetFiles(CmbiConfig.LOG_PATH, "*.log");
                return files.Length;
            }
            return 0;
        }
    }
}
