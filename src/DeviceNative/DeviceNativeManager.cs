/*
 * Singleton facade that forwards device queries to a DeviceInterface backend, created here as a
 * DeviceInterfaceNull. Init runs once: it initialises the backend, builds and caches a DeviceInfo
 * snapshot from Unity SystemInfo, Screen and backend calls, and hands the snapshot to the backend
 * through SetDeviceInfo. GetCurrentDeviceLevel calls Init first, so the backend has the snapshot
 * before it grades.
 */
using System;
using UnityEngine;

namespace DeviceNative
{
    public class DeviceNativeManager : DeviceInterface
    {
        private DeviceInterface m_deviceInterface = null;

        /// <summary>
        /// The flag is set before the backend Init call, so a failed Init is never retried and
        /// every later call returns true.
        /// </summary>
        private bool m_bHasBeenInited = false;

        private static DeviceNativeManager _instance = null;
        public static DeviceNativeManager Instance
        {
            get
            {
                // Created lazily on first access, with no locking around the null check.
                if (_instance == null)
                {
                    _instance = new DeviceNativeManager();
                }
                return _instance;
            }
        }

        public DeviceNativeManager()
        {
            // Within this class, m_deviceInterface is assigned only here.
            m_deviceInterface = new DeviceInterfaceNull();
        }

        public bool Init()
        {
            if (!m_bHasBeenInited)
            {
                m_bHasBeenInited = true;

                // The backend is initialised before the snapshot is built, so the backend getters
                // that GetDeviceInfo uses can reach native state.
                bool state = m_deviceInterface.Init();

                DeviceInfo info = GetDeviceInfo();
                SetDeviceInfo(info);

                return state;
            }
            return true;
        }

        public DeviceType GetDeviceType()
        {
            return m_deviceInterface.GetDeviceType();
        }

        public int GetBatteryLevel()
        {
            return m_deviceInterface.GetBatteryLevel();
        }

        public int GetMaxProcessorFrequency()
        {
            return m_deviceInterface.GetMaxProcessorFrequency();
        }

        public int GetProcessorFrequency(int coreIndex)
        {
            return m_deviceInterface.GetProcessorFrequency(coreIndex);
        }

        public NetworkType GetNetworkType()
        {
            return m_deviceInterface.GetNetworkType();
        }

        public TelcoType GetTelcoType()
        {
            return m_deviceInterface.GetTelcoType();
        }

        public string GetIMSI()
        {
            return m_deviceInterface.GetIMSI();
        }

        public string GetCpuName()
        {
            // Upper-cased here, so callers get the backend's CPU name in capitals.
            return m_deviceInterface.GetCpuName().ToUpper();
        }

        public DeviceInterface GetDeviceInterface()
        {
            return m_deviceInterface;
        }

        private DeviceInfo info;
        //------------------------------------------
        public DeviceInfo GetDeviceInfo()
        {
            // Built once and cached; later calls return the same object even if the screen size or
            // network changes afterwards.
            if(info == null)
            {
                info = new DeviceInfo();

                info.deviceType = GetDeviceType();
                info.deviceId = SystemInfo.deviceUniqueIdentifier;
                info.deviceModel = SystemInfo.deviceModel;
                info.operatingSystem = SystemInfo.operatingSystem;
                info.telco = GetTelcoType();
                info.networkType = GetNetworkType();
                info.screenWidth = Screen.width;
                info.screenHeight = Screen.height;
                info.dpi = Screen.dpi;
                info.processorName = SystemInfo.processorType;
                // Taken from the backend's GetMaxProcessorFrequency, not from
                // SystemInfo.processorFrequency, so grading uses the backend's frequency value.
                info.processorFrequency = GetMaxProcessorFrequency();
                info.processorCount = SystemInfo.processorCount;
                info.systemMemorySize = SystemInfo.systemMemorySize;
                info.graphicsDeviceVersion = SystemInfo.graphicsDeviceVersion;
            }

            return info;
        }

        public void PrintDeviceInfo()
        {
            // Logs only the cached snapshot, so this prints the null message until GetDeviceInfo
            // or Init has run.
            if(info == null)
            {
                Debug.Log("Device Info is Null!");
                return;
            }

            Debug.Log("---------------------------Device Detection------------------------------------");

            Debug.Log("*******SystemInfo*******  deviceType             : " + info.deviceType);
            Debug.Log("*******SystemInfo*******  deviceModel            : " + info.deviceModel);
            Debug.Log("*******SystemInfo*******  deviceUniqueIdentifier : " + info.deviceId);

            Debug.Log("*******SystemInfo*******  operatingSystem        : " + info.operatingSystem);
            Debug.Log("*******SystemInfo*******  cpuName                : " + info.cpuName);
            Debug.Log("*******SystemInfo*******  processorName          : " + info.processorName);
            Debug.Log("*******SystemInfo*******  processorCount         : " + info.processorCount);
            Debug.Log("*******SystemInfo*******  processorFrequency     : " + info.processorFrequency);

            Debug.Log("*******SystemInfo*******  systemMemorySize       : " + info.systemMemorySize);
            Debug.Log("*******SystemInfo*******  telco                  : " + info.telco);
            Debug.Log("*******SystemInfo*******  newWorkType            : " + info.networkType);

            Debug.Log("*******SystemInfo*******  graphicsDeviceName     : " + SystemInfo.graphicsDeviceName);
            Debug.Log("*******SystemInfo*******  graphicsDeviceVendor   : " + SystemInfo.graphicsDeviceVendor);
            Debug.Log("*******SystemInfo*******  graphicsDeviceVendorID : " + SystemInfo.graphicsDeviceVendorID);
            Debug.Log("*******SystemInfo*******  graphicsDeviceVersion  : " + SystemInfo.graphicsDeviceVersion);
            Debug.Log("*******SystemInfo*******  graphicsMemorySize     : " + SystemInfo.graphicsMemorySize);
            Debug.Log("*******SystemInfo*******  graphicsShaderLevel    : " + SystemInfo.graphicsShaderLevel);
            Debug.Log("*******SystemInfo*******  maxTextureSize         : " + SystemInfo.maxTextureSize);

            Debug.Log("*******SystemInfo*******  ScreenResolution       : " + info.screenWidth + " * " + info.screenHeight);

            Debug.Log("------------------------Device Detection------------------------------------");
        }

        public virtual int GetCurrentDeviceLevel()
        {
            // After the first call Init only returns true, so this does work only the first time.
            Init();

            return m_deviceInterface.GetCurrentDeviceLevel();
        }

        public virtual void SetDeviceInfo(DeviceInfo dinfo)
        {
            m_deviceInterface.SetDeviceInfo(dinfo);
        }

        public int GetGraphicLevel()
        {
            return m_deviceInterface.GetGraphicLevel();
        }

        public string GetDeviceLevelString()
        {
            // Both level and cm come from GetCurrentDeviceLevel, and g is the backend's
            // GetGraphicLevel, giving text shaped like "Level:2 G:-1 CM:2".
            int level = GetCurrentDeviceLevel();
            int g = GetGraphicLevel();
            int cm = GetCurrentDeviceLevel();
            return "Level:" + level + " G:" + g + " CM:" + cm;
        }
    }
}
