/*
 * Asks the native device manager for the device level, logs it and prints device info. It then
 * stores the level as the saved quality level and copies the graphic level into ConfigHelper.
 */
using UnityEngine;
using DeviceNative;

public class SystemDetection {
    public static void SystemDeviceDetection()
    {
        int level = DeviceNativeManager.Instance.GetCurrentDeviceLevel();
        UnityEngine.Debug.Log("SysDetect() : SetQualityLevel = " + level);
        PrintfSystemInfo();

        EngineEffectsInterface.SetQualitySaveData((QualityLevel)level);
        int GLevel = DeviceNativeManager.Instance.GetGraphicLevel();
        ConfigHelper.graphicLevel = GLevel;
    }

    public static void PrintfSystemInfo()
    {
        DeviceNativeManager.Instance.PrintDeviceInfo();
    }
}
