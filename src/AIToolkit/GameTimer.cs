/*
 * Keeps a frame clock and an estimate of server time in milliseconds. Init records the real-time
 * start point and marks sync as not done yet; after that, UpdateTime adds Unity's frame delta into
 * gameTime. ReqTimeSync sends a ping stamped with local elapsed time and schedules a SetHaveLag
 * call on GameManager after five seconds, which SyncTime cancels. SyncTime takes the reply and
 * narrows the window estimate_from..estimate_to that bounds server time. GetServerTimeMS projects
 * server time from that window's midpoint plus the local time passed since the last accepted
 * reply.
 */
using System;
using UnityEngine;
using EvveMex;

namespace AIToolkit
{
    /// <summary>
    /// Sync state shared by the GameTimer methods: the estimate bounds are milliseconds that
    /// GetServerTimeMS adds to server_begin_time, time_sync is the local millisecond of the last
    /// accepted reply, and a negative time_elapse means no reply has been accepted yet.
    /// </summary>
    class TimeSync
    {
        public float start_time;
        public UInt64 server_begin_time;
        public int time_elapse;
        public int time_shift;
        public float time_sync;
        public int estimate_from;
        public int estimate_to;
        public TimeSync()
        {
            this.start_time = 0;
            this.server_begin_time = 0;
            this.time_elapse = 0;
            this.time_shift = 0;
            this.time_sync = 0;
            this.estimate_from = 0;
            this.estimate_to = 0;
        }
    }

    class GameTimer : TSingleton<GameTimer>
    {
        public TimeSync timesync = new TimeSync();
        public System.DateTime serverDataTime = System.DateTime.Now;
        /// <summary>
        /// 28800 seconds is 8 × 3600.
        /// </summary>
        public static double ServerTimeZone = 28800;   // TimeZone in China is 8 
        public double ServerTimeStamp;
        public double LocalTimeZone;
        public bool bNeedUpdate;
        private bool bInited;
    
        public GameTimer()
        {
    
        }

        public float gameTime { get; private set; }
        public float deltaTime { get; private set; }

        public float timeScale
        {
            get
            {
                return Time.timeScale;
            }
        }
    
        public void Init() 
        {
            // The start point and time zone are captured only on the first call; later calls only
            // reset gameTime and deltaTime.
            if (!bInited)
            {
                bInited = true;
                timesync.start_time = GetTimeMS();
                // -1 makes GetServerTimeMS return 0 and sends the next SyncTime down the
                // initial-ping path.
                timesync.time_elapse = -1;
    
                DateTime gmtTime = DateTime.UtcNow;
                DateTime localTime = gmtTime.ToLocalTime();
    
                // Local offset from UTC in seconds, for example 28800 on a UTC+8 machine.
                LocalTimeZone = (localTime - gmtTime).TotalSeconds;
            }

            gameTime = 0;
            deltaTime = 0;
        }
    
        public void UpdateTime()
        {
            deltaTime = Time.deltaTime;
            // Time.deltaTime is scaled by Time.timeScale, so gameTime stops advancing while
            // timeScale is 0.
            gameTime += deltaTime;            
        }
    
        /// <summary>
        /// Milliseconds of real time from Unity's Time.realtimeSinceStartup. A float holds whole milliseconds
        /// exactly only up to 2^24 ms, about 4.6 hours.
        /// </summary>
        public float GetTimeMS()
        {
            return Time.realtimeSinceStartup * 1000;
        }
    
        public float LocalTime()
        {
            float current_time = GetTimeMS();
            // Milliseconds since Init; pings are stamped with this clock and SyncTime measures on
            // it.
            float dt = current_time - timesync.start_time;
            return dt;
        }
       
        public int GetLag()
        {
            // Half the window width, for example from 1000 to 1080 gives 40 ms.
            int lag = (timesync.estimate_to - timesync.estimate_from) / 2;
            return lag;
        }
    
        public UInt64 GetServerTimeMS()
        {
            // Returns 0 until the first reply has been accepted.
            if (timesync.time_elapse < 0)
            {
                return 0;
            }
            float current_time = GetTimeMS();
            float dt = current_time - timesync.start_time;
            int lag = (timesync.estimate_to - timesync.estimate_from) / 2;
            // Window midpoint plus local time since the last sync: with from 5000, to 5080 and 300
            // ms elapsed, dst = 5000 + 40 + 300 = 5340 ms past server_begin_time.
            int dst = timesync.estimate_from + lag + (int)(dt - timesync.time_sync);
            UInt64 ret_time = timesync.server_begin_time + (UInt32)dst;
            return ret_time; 
        }
    
        public System.DateTime GetServerTime()
        {
            return serverDataTime;
        }
        public void ReqTimeSync(bool bReqServerBaseTime = false)
        {
            CG_PING ping = (CG_PING)PacketDistributed.CreatePacket(MessageID.PACKET_CG_PING);
            if (bReqServerBaseTime)
            {
                ping.SetNoparam(1);
            }            
            // The round trip in SyncTime is computed on this same since-Init clock.
            ping.SetLocaltime((uint)LocalTime());
            ping.SendPacket(true);
            GameManager.gameManager.Invoke("SetHaveLag", 5.0f);
        }

        public void SetHaveLag()
        {
            // Raises only the upper bound by 10000 ms, which increases GetLag by 5000.
            timesync.estimate_to = timesync.estimate_to + 10000;
        }
    
        public double SyncTime(int request_time, int global_time)
        {
            // Stops the SetHaveLag call that ReqTimeSync scheduled.
            GameManager.gameManager.CancelInvoke("SetHaveLag");
            float recv_time = GetTimeMS();
            float current_time = recv_time - timesync.start_time;
            /** Round trip of this ping
            */
            int rtt = (int)(current_time - request_time);
            /** Time difference between now and last ping
            */
            int now_ping_diff = (int)(current_time - timesync.time_sync);
            /** Invalid ping
            */
            if (current_time < request_time)
            {
                // A request time later than now is rejected with 0, and no state changes.
                return 0;
            }
            /** Initial ping
            */
            if (timesync.time_elapse < 0 || now_ping_diff < 0)
            {
                // On the first reply, or when the local clock reads earlier than the last sync,
                // the window resets to global_time..global_time + rtt.
                timesync.time_elapse = 0;
                timesync.time_shift = 0;
                timesync.time_sync = current_time;
                timesync.estimate_from = global_time;
                timesync.estimate_to = global_time + rtt;
            }
            else
            {
                // Current server time is taken as reply time plus half the round trip, for example
                // global 9000 with rtt 60 gives 9030.
                int server_time = global_time + (int)(rtt / 2);
                // Both bounds move forward by the local time elapsed since the last sync, which
                // keeps the window width unchanged.
                timesync.estimate_from = timesync.estimate_from + now_ping_diff;
                timesync.estimate_to = timesync.estimate_to + now_ping_diff;
                int estimate_time = timesync.estimate_from + ((int)((timesync.estimate_to - timesync.estimate_from) / 2));
                timesync.time_elapse = timesync.time_elapse + now_ping_diff;
                // Accumulates the gap between measured and predicted server time.
                timesync.time_shift += server_time - estimate_time;
                timesync.time_sync = current_time;
                // A measurement outside the advanced window rebuilds the window from this reply;
                // otherwise each bound can only tighten, so the window never widens here.
                if (server_time < timesync.estimate_from || server_time > timesync.estimate_to)
                {
                    timesync.estimate_from = global_time;
                    timesync.estimate_to = global_time + rtt;
                }
                else
                {
                    /** Heart-beat must always make us closer to estimated time */
                    if (global_time > timesync.estimate_from)
                    {
                        timesync.estimate_from = global_time;
                    }
                    if (global_time + rtt < timesync.estimate_to)
                    {
                        timesync.estimate_to = global_time + rtt;
                    }
                }
            }
            // Round trip in milliseconds.
            return rtt;
        }
    }
}
