/*
 * Android backend. Init fetches the current Unity activity and the Java object returned by its
 * getDeviceInfo method. The battery, CPU frequency, network and IMSI getters call into that Java
 * object and fall back to fixed defaults when it is missing or a call throws. InitDeviceConfig
 * reads the AndroidDeviceConfig lists, registers predefined models, and matches the GPU name
 * against the graphic tags to set graphicLevel. GetCurrentDeviceLevel grades by predefined model
 * first, then by that GPU level, then by CPU and memory thresholds; until InitDeviceConfig has
 * matched a GPU, graphicLevel stays -1 and the GPU step is skipped.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

namespace DeviceNative
{
    public class DeviceInterfaceAndroid : DeviceInterfaceNull
    {
        protected AndroidJavaObject m_activity;
        protected AndroidJavaObject m_deviceInfo;

        private const string generalgraphicTag = "Graphic";

        private const string fuzzyGraphicTag = "FuzzyGraphic";
        private const string specialGraphicTag = "SpecialGraphic";

        /// <summary>
        /// -1 means no GPU match; it is assigned only in InitDeviceConfig.
        /// </summary>
        private int graphicLevel = -1;

        public DeviceInterfaceAndroid()
        {

        }

        public override bool Init()
        {
            // Base setup runs first; if it fails, no Java call is made.
            if (!base.Init())
                return false;

            try
            {
                // currentActivity is the static field the Unity Android player class exposes for
                // the running activity.
                AndroidJavaClass activityClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                m_activity = activityClass.GetStatic<AndroidJavaObject>("currentActivity");
                if (m_activity == null)
                {
                    Debug.Log("Get current Acticity failed!");
                    return false;
                }

                // If the activity has no getDeviceInfo method, Call throws and the catch below
                // returns false.
                m_deviceInfo = m_activity.Call<AndroidJavaObject>("getDeviceInfo");
                if (m_deviceInfo == null)
                {
                    Debug.Log("GetDeviceInfo called failed!");
                    return false;
                }
            }
            catch (Exception e)
            {
                Debug.LogError("[DeviceInterfaceAndroid] Init failed: " + e.Message);
                return false;
            }

            return true;
        }

        public override DeviceType GetDeviceType()
        {
            return DeviceType.ANDROID;
        }

        public override int GetBatteryLevel()
        {
            try
            {
                // 100 is reported when no Java object is available or the call fails, so callers
                // see a full battery rather than an error.
                return m_deviceInfo != null ? m_deviceInfo.Call<int>("getBatteryLevel") : 100;
            }
            catch
            {
                return 100;
            }
        }

        public override int GetMaxProcessorFrequency()
        {
            try
            {
                // 0 stands for an unknown frequency; a frequency of 0 fails every frequency
                // threshold in GetCpuAndMemoryLevel.
                return m_deviceInfo != null ? m_deviceInfo.Call<int>("getProcessorFrequency") : 0;
            }
            catch
            {
                return 0;
            }
        }

        public override int GetProcessorFrequency(int coreIndex)
        {
            try
            {
                return m_deviceInfo != null ? m_deviceInfo.Call<int>("getSpecificProcessorFrequency", coreIndex) : 0;
            }
            catch
            {
                return 0;
            }
        }

        public override NetworkType GetNetworkType()
        {
            try
            {
                // The Java int is cast straight to NetworkType, so the Java numbering must match
                // the enum; with no Java object the value is 0.
                int networkTypeId = m_deviceInfo != null ? m_deviceInfo.Call<int>("getNetworkTypeId") : 0;
                return (NetworkType)networkTypeId;
            }
            catch
            {
                return base.GetNetworkType();
            }
        }

        public override string GetIMSI()
        {
            try
            {
                return m_deviceInfo != null ? m_deviceInfo.Call<string>("getIMSI") : string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        public override int GetCurrentDeviceLevel()
        {
            // Without a snapshot from SetDeviceInfo, grade 1 is returned as a default and nothing
            // is stored.
            if(deviceInfo == null)
            {
                return 1;
            }

            // A listed model decides the grade outright; -1 means the model is not in the
            // predefined list.
            int level = CheckPredefineDeviceLevel(deviceInfo.deviceModel);
            if (level != -1)
            {
                mCurrentDeviceGrade = level;
                return mCurrentDeviceGrade;
            }

            level = GetGraphicLevel();
            if (level != -1)
            {
                // GetGraphicLevel returns this same field, so level and graphicLevel are equal
                // here.
                mCurrentDeviceGrade = graphicLevel;
                return mCurrentDeviceGrade;
            }

            // The CPU and memory grade is returned without being stored in mCurrentDeviceGrade.
            level = GetCpuAndMemoryLevel();
            return level;
        }

        public override int GetGraphicLevel()
        {
            return graphicLevel;
        }

        public override void InitDeviceConfig()
        {
            ConfigParaser configParaser = new ConfigParaser();
            configParaser.InitConfig("AndroidDeviceConfig");

            Dictionary<string, string> preDefinList = configParaser.GetConfigList(predefineDeviceTag, false, false);
            if(preDefinList != null)
            {
                foreach(var pair in preDefinList)
                {
                    AddDeviceInfo(pair.Key, pair.Value);
                }
            }

            string deviceName = SystemInfo.graphicsDeviceName;
            // Upper-cased with spaces removed, e.g. "Gpu X 530" becomes "GPUX530"; every lookup
            // below works on this form.
            deviceName = deviceName.ToUpper().Replace(" ", string.Empty);

            Dictionary<string, string> generalgraphicDict = configParaser.GetConfigList(generalgraphicTag,false,true);
            Dictionary<string, string> subgraphicDict = configParaser.GetConfigList(fuzzyGraphicTag, false, true);
            Dictionary<string, string> generalspecialDict = configParaser.GetConfigList(specialGraphicTag, false, true);

            // If any of the three lists is missing, the GPU match stops and graphicLevel keeps its
            // previous value; predefined models are already registered by then.
            if (generalgraphicDict == null || subgraphicDict == null || generalspecialDict == null)
            {
                Debug.LogError("Android Graphic Card Dictionary Init Failed!");
                return;
            }

            // Each key that occurs in the name is processed in turn, and graphicLevel is reset for
            // each one, so the last matching key in enumeration order decides the result. IndexOf
            // is case-sensitive, so only upper-case, space-free keys can match.
            foreach(var pair in generalgraphicDict)
            {
                int indexStart = deviceName.IndexOf(pair.Key);
                if(indexStart >= 0)
                {
                    string key = pair.Key;
                    //try specific tag
                    graphicLevel = -1 ;
                    // The key must not follow a letter and must not be followed directly by a
                    // letter; the first three-digit run after it is captured as ID. With key
                    // "GPUX" and name "GPUX530", ID is "530".
                    string patternString = @"(.*?[^a-zA-Z]|^)(" + key.ToUpper() + @")([^a-zA-Z].*?[\D]|[^a-zA-Z0-9]{0,1})(?<ID>\d{3})([\D].*|$)";
                    Match match = Regex.Match(deviceName, patternString, RegexOptions.IgnoreCase);
                    if(match.Success)
                    {
                        string specificTag = key + match.Groups["ID"];
                        // For specificTag "GPUX530", the series tag is "GPUX5XX". The fuzzy series
                        // level is applied first, and an exact special entry then overrides it.
                        string tag = specificTag.Substring(0, specificTag.Length - 2)+ "XX" ;
                        if(subgraphicDict.ContainsKey(tag))
                        {
                            graphicLevel = IntFromString(subgraphicDict[tag]);
                        }

                        if(generalspecialDict.ContainsKey(specificTag))
                        {
                            graphicLevel = IntFromString(generalspecialDict[specificTag]);
                        }
                    }
                    else
                    {
                        // When no three-digit ID follows the key, each special entry that starts
                        // with the key is tried. The key text is removed from the entry, and the
                        // entry applies if the remainder appears in the name. The last hit wins.
                        foreach( var specialItem in generalspecialDict)
                        {
                            if(specialItem.Key.StartsWith(key))
                            {
                                //get the tag without key
                                string tag = specialItem.Key.Replace(key,string.Empty);
                                if(deviceName.Contains(tag))
                                {
                                    graphicLevel = IntFromString(specialItem.Value);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unparsable text gives 0, which counts as a real level, not -1.
        /// </summary>
        private int IntFromString(string str)
        {
            int ret = 0;
            int.TryParse(str, out ret);
            return ret;
        }

        /// <summary>
        /// Thresholds are checked from the highest grade down, with frequency multiplied by
        /// 0.000001 before comparing. Grade 3 needs at least 4 cores, 2400 of memory and at least
        /// 2.2. A frequency of 2,000,000 scales to 2.0, so it fails grade 3 but reaches grade 2
        /// when memory is at least 1800.
        /// </summary>
        private int GetCpuAndMemoryLevel()
        {
            if(
            deviceInfo.processorCount >= 4
               && deviceInfo.systemMemorySize >= 2400
               && (deviceInfo.processorFrequency * 0.000001f) >= 2.2f)
            {
                return 3;
            }
            else if(
                deviceInfo.systemMemorySize >= 1800
                && (deviceInfo.processorFrequency * 0.000001f) >= 1.8f)
            {
                return 2;
            }
            else if (
                deviceInfo.systemMemorySize >= 1024 &&
                (deviceInfo.processorFrequency * 0.000001f) >= 1.4f)
            {
                return 1;
            }
            return 0;
        }
    }
}
