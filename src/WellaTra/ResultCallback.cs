/*
 * Delivers result strings to the game's registered callback and measures frames per second. It is
 * a singleton component on the persistent wellatra_cb_obj object it shares with GatewayHelper.
 * Update recomputes mLastFps about once a second.
 */
using UnityEngine;
using System.Collections;
using System;

namespace WellaTra
{
    public class ResultCallback : MonoBehaviour
    {
        /// <summary>
        /// The last computed frame rate, read statically. It stays 0 until the first full second
        /// has passed.
        /// </summary>
        public static long mLastFps = 0;
        private static readonly string CB_OBJ = "wellatra_cb_obj";
        private static object _lock = new object();
        private static ResultCallback _instance = null;

        public static void InitCallback()
        {
            lock (_lock)
            {
                if (null == _instance)
                {
                    // Only a newly created object gets a ResultCallback added; on an existing
                    // object the component is looked up instead.
                    GameObject emp = GameObject.Find(CB_OBJ);
                    if (emp == null)
                    {
                        emp = new GameObject(CB_OBJ);
                        DontDestroyOnLoad(emp);
                        _instance = emp.AddComponent<ResultCallback>();
                    }
                    else
                    {
                        _instance = emp.GetComponent<ResultCallback>();
                    }
                }
            }
        }

        public static ResultCallback Instance
        {
            get
            {
                if (null == _instance)
                {
                    InitCallback();
                }
                return _instance;
            }
        }

        public void onCommonResult(string jsonParam)
        {
            CYLog.DebugLog(jsonParam);
            // Throws when no game callback is registered, so the result is not delivered and the
            // caller gets the exception.
            if (PlatformGame.game().callback != null)
            {
                PlatformGame.game().callback(jsonParam);
            }else {
                throw new Exception("error code");
            }
        }

        private long mFrameCount = 0;
        private long mLastFrameTime = 0;
        private float mRefreshTime = 1000f;
        void Start()
        {
            StartCoroutine(Timer());
        }

        IEnumerator Timer()
        {
            while (true)
            {
                yield return new WaitForSeconds(1f);
            }
        }

        // Update is called once per frame
        void Update()
        {
            UpdateTick();
        }

        void UpdateTick()
        {
            mFrameCount++;
            long now = TickToMilliSec(DateTime.Now.Ticks);
            // The first frame only sets the start time, so the first measurement window begins
            // here.
            if (mLastFrameTime == 0)
            {
                mLastFrameTime = TickToMilliSec(DateTime.Now.Ticks);
            }
            if (now - mLastFrameTime >= mRefreshTime)
            {
                // Frames divided by elapsed seconds, truncated: 62 frames over 1030 ms gives 62 /
                // 1.03 ≈ 60.2, which is stored as 60.
                long fps = (long)(mFrameCount * 1.0f / ((now - mLastFrameTime) / 1000f));
                mLastFps = fps;
                mFrameCount = 0;
                mLastFrameTime = now;
            }
        }

        public static long TickToMilliSec(long tick)
        {
            // A DateTime tick is 100 ns, so 10,000 ticks make one millisecond.
            return tick / 10000;
        }

    }
}
