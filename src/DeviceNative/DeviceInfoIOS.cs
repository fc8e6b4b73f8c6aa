/*
 * Device enums for network type, iOS device category and iOS model; every value is implicit except
 * NetworkType.NONE = 0.
 */
using UnityEngine;

namespace DeviceNative
{
    public enum NetworkType
    {
        NONE = 0,
        LAN,
        CDN,
        CDN_2G,
        CDN_3G,
        CDN_4G,
        OTHER
    }

    public enum IOSDeviceCategory
    {
        UNKNOWN,
        IPHONE,
        IPOD_TOUCH,
        IPAD,
    }

    /// <summary>
    /// Members number implicitly from UNKNOWN = 0, so inserting a model shifts every later value;
    /// e.g. IPHONE_1 is 1 and IPHONE_UNKNOWN is 16.
    /// </summary>
    public enum IOSDeviceType
    {
        UNKNOWN,

        IPHONE_1,
        IPHONE_3G,
        IPHONE_3GS,

        IPHONE_4,
        IPHONE_4S,

        IPHONE_5,
        IPHONE_5C,
        IPHONE_5S,

        IPHONE_6,
        IPHONE_6P,

        IPHONE_6S,
        IPHONE_6SP,

        IPHONE_SE,

        IPHONE_7,
        IPHONE_7P,

        /// <summary>
        /// Each device family ends with its own UNKNOWN member for models not listed.
        /// </summary>
        IPHONE_UNKNOWN,


        IPOD_TOUCH_1,
        IPOD_TOUCH_2,
        IPOD_TOUCH_3,
        IPOD_TOUCH_4,
        IPOD_TOUCH_5,
        IPOD_TOUCH_6,
        IPOD_TOUCH_UNKNOWN,


        IPAD_1,
        IPAD_2,
        IPAD_3,
        IPAD_4,

        IPAD_AIR_1,
        IPAD_AIR_2,


        IPAD_MIN_1,
        IPAD_MIN_2,
        IPAD_MIN_3,
        IPAD_MIN_4,

        IPAD_PRO_1_129,
        IPAD_PRO_1_97,

        IPAD_UNKNOWN
    }
}
