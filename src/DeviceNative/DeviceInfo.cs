/*
 * Plain data holder for one device snapshot; DeviceNativeManager.GetDeviceInfo fills every field
 * except cpuName and passes the object to the backend through SetDeviceInfo for grading.
 */
namespace DeviceNative
{
    public class DeviceInfo
    {
        public DeviceType deviceType;
        public string deviceId;             //SystemInfo.deviceUniqueIdentifier
        public string deviceModel;
        public string operatingSystem;      //Android 4.0 | iPhone OS 8.4
        public TelcoType telco;
        public NetworkType networkType;

        public int screenWidth;
        public int screenHeight;
        public float dpi;

        public string processorName;
        public int processorFrequency;
        public int processorCount;
        public int systemMemorySize;

        public string graphicsDeviceVersion;
        public string cpuName;
    };
}
