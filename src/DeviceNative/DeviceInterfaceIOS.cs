/*
 * iOS backend on top of DeviceInterfaceNull. It loads only the predefined model list from
 * IOSDeviceConfig, reports a fixed battery level of 100 and an empty IMSI, and grades by
 * predefined model. Unlisted models get grade 3, and grade 2 is returned when no DeviceInfo has
 * been set.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DeviceNative
{
    public class DeviceInterfaceIOS : DeviceInterfaceNull
    {
        public DeviceInterfaceIOS()
        {

        }

        public override bool Init()
        {
            // The base result is ignored, so Init reports success whatever it returns.
            base.Init();
            return true;
        }

        public override void InitDeviceConfig()
        {
            ConfigParaser configParaser = new ConfigParaser();
            configParaser.InitConfig("IOSDeviceConfig");

            Dictionary<string, string> preDefinList = configParaser.GetConfigList(predefineDeviceTag, false, false);
            if (preDefinList != null)
            {
                foreach (var pair in preDefinList)
                {
                    AddDeviceInfo(pair.Key, pair.Value);
                }
            }
        }

        public override DeviceType GetDeviceType()
        {
            return DeviceType.IOS;
        }

        public override int GetBatteryLevel()
        {
            return 100;
        }

        public override string GetIMSI()
        {
            string imsi = string.Empty;
            if (imsi.Contains("65535"))
                return string.Empty;
            return imsi;
        }

        public override int GetCurrentDeviceLevel()
        {
            if (deviceInfo == null)
            {
                return 2;
            }

            int level = CheckPredefineDeviceLevel(deviceInfo.deviceModel);
            if (level == -1)
            {
                level = 3;
            }

            return level;
        }
    }
}
