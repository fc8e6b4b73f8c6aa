/*
 * Reports hardware details in two ways. Start writes SystemInfo and screen values to the Unity log
 * once. OnGUI redraws the same values on every GUI pass as red labels in a scroll view. A button
 * runs the device grading through the DeviceNativeManager singleton and keeps the summary string
 * in deviceLevelInfo, which stays on screen until the button is pressed again.
 */
using UnityEngine;
using DeviceNative;

public class DeviceHelper : MonoBehaviour 
{
    /// <summary>
    /// Shown under the button until the first detection replaces it.
    /// </summary>
    string deviceLevelInfo = "未进行硬件检测";
	/// <summary>
	/// Logs once when the component starts; values are read live from SystemInfo and Screen, not
	/// from a cached DeviceInfo.
	/// </summary>
	void Start()
	{
        PrintDeviceInfo();
	}

    public void PrintDeviceInfo()
    {
        Debug.Log("---------------------------Device Detection------------------------------------");

        Debug.Log("*******SystemInfo*******  deviceType             : " + SystemInfo.deviceType);
        Debug.Log("*******SystemInfo*******  deviceModel            : " + SystemInfo.deviceModel);
        Debug.Log("*******SystemInfo*******  deviceName             : " + SystemInfo.deviceName);

        Debug.Log("*******SystemInfo*******  operatingSystem        : " + SystemInfo.operatingSystem);
        Debug.Log("*******SystemInfo*******  processorType          : " + SystemInfo.processorType);
        Debug.Log("*******SystemInfo*******  processorFrequency     : " + SystemInfo.processorFrequency);
        Debug.Log("*******SystemInfo*******  processorCount         : " + SystemInfo.processorCount);
        Debug.Log("*******SystemInfo*******  processorFrequency     : " + SystemInfo.processorFrequency);

        Debug.Log("*******SystemInfo*******  systemMemorySize       : " + SystemInfo.systemMemorySize);

        Debug.Log("*******SystemInfo*******  graphicsDeviceName     : " + SystemInfo.graphicsDeviceName);
        Debug.Log("*******SystemInfo*******  graphicsDeviceVendor   : " + SystemInfo.graphicsDeviceVendor);
        Debug.Log("*******SystemInfo*******  graphicsDeviceVendorID : " + SystemInfo.graphicsDeviceVendorID);
        Debug.Log("*******SystemInfo*******  graphicsDeviceVersion  : " + SystemInfo.graphicsDeviceVersion);
        Debug.Log("*******SystemInfo*******  graphicsMemorySize     : " + SystemInfo.graphicsMemorySize);
        Debug.Log("*******SystemInfo*******  graphicsShaderLevel    : " + SystemInfo.graphicsShaderLevel);
        Debug.Log("*******SystemInfo*******  maxTextureSize         : " + SystemInfo.maxTextureSize);

        // Screen size is read at call time, so the log holds the resolution at start, not later
        // changes.
        Debug.Log("*******SystemInfo*******  ScreenResolution       : " + Screen.width + " * " + Screen.height);
       

        Debug.Log("------------------------Device Detection------------------------------------");
    }

    /// <summary>
    /// Scroll offset kept across OnGUI calls; BeginScrollView takes the last position and returns
    /// the updated one each pass.
    /// </summary>
    Vector2 scrollPos = Vector2.zero;

    void OnGUI()
    {
        // GUI.color is global state, so the previous tint is saved here and restored at the end;
        // without that the red would carry into any GUI drawn after this in the frame.
        Color old = GUI.color;
        GUI.color = Color.red;

        scrollPos = GUILayout.BeginScrollView(scrollPos);

        // The button returns true only on the pass where it was clicked, so grading runs once per
        // click; the first click also initialises the manager, because GetDeviceLevelString goes
        // through GetCurrentDeviceLevel, which calls Init.
        if (GUILayout.Button("硬件检测", GUILayout.Width(300), GUILayout.Height(40)))
        {
            deviceLevelInfo = DeviceNative.DeviceNativeManager.Instance.GetDeviceLevelString();
        }

        GUILayout.Label(deviceLevelInfo);

        GUILayout.Label("*******Device*******");
        GUILayout.Label("deviceType             : " + SystemInfo.deviceType,GUILayout.Height(40f));
        GUILayout.Label("deviceModel            : " + SystemInfo.deviceModel,GUILayout.Height(40f));

        GUILayout.Label("deviceName             : " + SystemInfo.deviceName,GUILayout.Height(40f));

        GUILayout.Label("operatingSystem        : " + SystemInfo.operatingSystem,GUILayout.Height(40f));

        GUILayout.Label("*******CPU*******");
        GUILayout.Label("processorType          : " + SystemInfo.processorType,GUILayout.Height(40f));
        GUILayout.Label("processorFrequency     : " + SystemInfo.processorFrequency,GUILayout.Height(40f));
        GUILayout.Label("processorCount         : " + SystemInfo.processorCount,GUILayout.Height(40f));
        GUILayout.Label("processorFrequency     : " + SystemInfo.processorFrequency,GUILayout.Height(40f));

        GUILayout.Label("*******MEM*******");
        GUILayout.Label("systemMemorySize       : " + SystemInfo.systemMemorySize,GUILayout.Height(40f));

        GUILayout.Label("*******GPU*******");
        GUILayout.Label("graphicsDeviceName     : " + SystemInfo.graphicsDeviceName,GUILayout.Height(40f));
        GUILayout.Label("graphicsDeviceVendor   : " + SystemInfo.graphicsDeviceVendor,GUILayout.Height(40f));
        GUILayout.Label("graphicsDeviceVendorID : " + SystemInfo.graphicsDeviceVendorID,GUILayout.Height(40f));
        GUILayout.Label("graphicsDeviceVersion  : " + SystemInfo.graphicsDeviceVersion,GUILayout.Height(40f));
        GUILayout.Label("graphicsMemorySize     : " + SystemInfo.graphicsMemorySize,GUILayout.Height(40f));
        GUILayout.Label("graphicsShaderLevel    : " + SystemInfo.graphicsShaderLevel,GUILayout.Height(40f));
        GUILayout.Label("maxTextureSize         : " + SystemInfo.maxTextureSize,GUILayout.Height(40f));

        GUILayout.Label("*******SCREEN*******");

        GUILayout.Label("ScreenResolution       : " + Screen.width + " * " + Screen.height,GUILayout.Height(40f));

        // Pairs with BeginScrollView above; GUILayout needs every Begin matched by an End in the
        // same pass.
        GUILayout.EndScrollView();

        // Restores the tint saved at the top.
        GUI.color = old;
    }
}
