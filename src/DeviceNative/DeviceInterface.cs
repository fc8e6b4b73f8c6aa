/*
 * Platform-neutral device query contract plus the device and carrier enums it returns; Init
 * reports success as a bool.
 */
using UnityEngine;

namespace DeviceNative
{
    public interface DeviceInterface
    {
        bool Init();

        /// <summary>
        /// Resolves to DeviceNative.DeviceType, not UnityEngine.DeviceType, because types in the
        /// enclosing namespace are found before using-imported ones.
        /// </summary>
        DeviceType GetDeviceType();

        int GetMaxProcessorFrequency();
        int GetProcessorFrequency(int coreIndex);
        int GetBatteryLevel();


        NetworkType GetNetworkType();
        TelcoType GetTelcoType();
        string GetIMSI();

        string GetCpuName();
        int GetCurrentDeviceLevel();

        void SetDeviceInfo(DeviceInfo info);

        //显示等级接口
        int GetGraphicLevel();
    }

    public enum DeviceType
    {
        UNKNOWN,
        IOS,
        ANDROID,
        OTHER
    }

    public enum TelcoType
    {
        NONE = 0,
        CHINA_MOBILE,
        CHINA_UNICOM,
        CHINA_TELECOM,
        CHINA_TIETONG,
        OTHER
    }
}
