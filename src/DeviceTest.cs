/*
 * Test overlay. The Test button grades the device through the DeviceNativeManager singleton, which
 * also initialises the manager, and then shows the cached DeviceInfo snapshot. Test2 swaps in an
 * empty DeviceInfo and resets the level to -1. The labels are redrawn on every GUI pass from
 * whichever info is current.
 */
using UnityEngine;
using DeviceNative;

public class DeviceTest : MonoBehaviour
{
    int width = 200, height = 50;
    /// <summary>
    /// Starts as an empty instance, so the labels have an object to read before the first test.
    /// </summary>
    DeviceInfo info = new DeviceInfo();

    int level = -1;

    void OnGUI()
    {
        if (GUILayout.Button("Test", GUILayout.Height(height), GUILayout.Width(width)))
        {
            // Grading runs Init first, so GetDeviceInfo on the next line returns the snapshot
            // built there.
            level = DeviceNativeManager.Instance.GetCurrentDeviceLevel();
            info = DeviceNativeManager.Instance.GetDeviceInfo();
        }

        if (GUILayout.Button("Test2", GUILayout.Height(height), GUILayout.Width(width)))
        {
            info = new DeviceInfo();
            level = -1;
        }

        GUILayout.Label(new GUIContent(info.operatingSystem));
        GUILayout.Label(new GUIContent("Porcessor Count :" + info.processorCount.ToString()));
        GUILayout.Label(new GUIContent("Porcessor Frequency :" + info.processorFrequency.ToString()));
        GUILayout.Label(new GUIContent("Processor Name:" + info.processorName));
        GUILayout.Label(new GUIContent("Memory: " + info.systemMemorySize.ToString()));
        GUILayout.Label(new GUIContent("Screen Width:" + info.screenWidth.ToString()));
        GUILayout.Label(new GUIContent("Screen Height:" + info.screenHeight.ToString()));
        GUILayout.Label(new GUIContent("Device Model:" + info.deviceModel));
        GUILayout.Label(new GUIContent("Device Type:" + info.deviceType.ToString()));
        GUILayout.Label(new GUIContent("Network Type" + info.networkType.ToString()));
        GUILayout.Label(new GUIContent("Level:" + level.ToString()));
    }
}
