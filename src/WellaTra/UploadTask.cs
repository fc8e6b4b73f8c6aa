/*
 * Runs the periodic upload. TaskInit stores the current user and the shared list of pending
 * game-event lines, and TaskStart starts a one-minute timer. Each tick writes an online record for
 * a signed-in user, then calls UploadLog, which writes the events to a file, zips all .log files,
 * posts the zip and clears what was sent. TaskStop disables the timer and runs one final upload.
 * TaskInit must come first, because UploadLog locks the event list.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using UnityEngine;
using LitJson;
using System.IO;
using System.Runtime.CompilerServices;

namespace WellaTra
{
    class UploadTask
    {
        private static Timer timer;

        private static CyUserInfo user;
        private static List<string> gameEvent;

        public static void TaskInit(CyUserInfo userInfo, List<string> gameEventList)
        {
            user = userInfo;
            gameEvent = gameEventList;
        }

        public static void TaskStart()
        {
            // Each call makes a new timer and replaces the stored reference; Elapsed fires on a
            // thread-pool thread, not Unity's main thread.
            timer = new Timer();
            timer.Interval = 60000;
            timer.Enabled = true;
            timer.Elapsed += Run;;
            CYLog.Log("upload task start");
        }

        private static void Run(System.Object sender, System.Timers.ElapsedEventArgs e)
        {
            // No online record is written without a game user id, but the upload still runs.
            if (user == null || string.IsNullOrEmpty(user.GameUid))
            {
                CYLog.DebugLog("不输出online日志");
            }
            else
            {
                CYLog.DebugLog("输出online日志");
                // An empty server id is written as the literal "null".
                string serverId = string.IsNullOrEmpty(user.ServerId) ? "null" : user.ServerId;
                CmbiLogger.WriteLog(CmbiLogger.OnlineLog(serverId, user.GameUid), CmbiConfig.ONLINE_LOG_FILENAME);
            }
            UploadLog();
        }

        public static void TaskStop()
        {
            // timer is set only by TaskStart, so calling TaskStop before it throws on null.
            if (timer.Enabled)
            {
                timer.Enabled = false;
                CYLog.Log("upload task stop");
            }
            UploadLog();
        }

        /// <summary>
        /// Synchronized on a static method locks the type, so a tick and TaskStop can never run two
        /// uploads at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private static void UploadLog()
        {
            string[] sentEvents;
            lock (gameEvent)
            {
                // Taking a snapshot under the lock lets other threads keep adding events while the
                // slow write and post run.
                sentEvents = gameEvent.ToArray();
            }
            CYLog.DebugLog("GameEvent Count:" + sentEvents.Length);
            if (sentEvents.Length != 0)
            {
                CmbiLogger.WriteLog(sentEvents, CmbiConfig.GAME_EVENT_NEW_LOG_FILENAME);
            }
            if (CmbiLogger.GetFilesCount() != 0)
            {
                string zipFileName = CmbiLogger.GetZipFileName();
                CmbiLogger.CompressLog(zipFileName);
                string resStr = string.Empty;
                Boolean success = false;
                try
                {
                    resStr = UploadFile.PostLogFile(CmbiConfig.POST_FILE_URL, zipFileName);
                    JsonData json = JsonMapper.ToObject(resStr);
                    // A missing field or a reply that is not JSON throws and is caught below,
                    // which leaves success false.
                    success = (bool)json["success"];
                }
                catch (Exception e)
                {
                    CYLog.LogError(e);
                }
                if (success != true)
                {
                    CYLog.LogError("上传日志失败" + resStr);
                    // Only the zip is removed on failure. The .log files stay and are zipped again
                    // on the next tick, and the unsent events are still in the list, so they are
                    // written again.
                    File.Delete(CmbiConfig.LOG_PATH + zipFileName);
                }
                else
                {
                    CYLog.DebugLog(zipFileName + "文件上传成功");
                    CmbiLogger.DeleteLog();
                    lock (gameEvent)
                    {
                        // Removes from the front only as many events as were sent. With 3 in the
                        // snapshot and 5 now in the list, the 2 added during the upload remain;
                        // Math.Min keeps the count in range if the list shrank.
                        gameEvent.RemoveRange(0, Math.Min(sentEvents.Length, gameEvent.Count));
                    }
                }
            }
        }
    }
}
