/*
 * Provides a default device interface that reports fixed values (full battery, zero processor
 * frequency, graphic and device level 3) and derives the network type from Unity reachability.
 * Init must run before telco lookups: it fills the prefix-to-carrier map and then calls the
 * overridable InitDeviceConfig hook. In that hook, subclasses can register model-level pairs with
 * AddDeviceInfo, which CheckPredefineDeviceLevel later matches against. Subclasses override the
 * virtual getters, notably GetIMSI, which drives GetTelcoType.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DeviceNative
{
	public class DeviceInterfaceNull : DeviceInterface
	{
		protected const string predefineDeviceTag = "PredefineDevice";

		public DeviceInfo deviceInfo;

		protected Dictionary<string, TelcoType> m_telcoNames = new Dictionary<string, TelcoType>();

		private List<DeviceInterfaceNull.PreDefineDeviceInfo> predefineDeviceInfoList = new List<DeviceInterfaceNull.PreDefineDeviceInfo>();

		public int mCurrentDeviceGrade = 2;

		public DeviceInterfaceNull()
		{
		}

		public virtual bool Init()
		{
			// Dictionary.Add throws on a duplicate key, so Init must run only once per instance.
			this.m_telcoNames.Add("46000", TelcoType.CHINA_MOBILE);
			this.m_telcoNames.Add("46001", TelcoType.CHINA_UNICOM);
			this.m_telcoNames.Add("46002", TelcoType.CHINA_MOBILE);
			this.m_telcoNames.Add("46003", TelcoType.CHINA_TELECOM);
			this.m_telcoNames.Add("46005", TelcoType.CHINA_TELECOM);
			this.m_telcoNames.Add("46006", TelcoType.CHINA_UNICOM);
			this.m_telcoNames.Add("46007", TelcoType.CHINA_MOBILE);
			this.m_telcoNames.Add("46008", TelcoType.CHINA_MOBILE);
			this.m_telcoNames.Add("46009", TelcoType.CHINA_UNICOM);
			this.m_telcoNames.Add("46011", TelcoType.CHINA_TELECOM);
			this.m_telcoNames.Add("46020", TelcoType.CHINA_TIETONG);
			// Runs after the map is filled, so an overriding hook can already rely on it.
			this.InitDeviceConfig();
			return true;
		}

		public virtual DeviceType GetDeviceType()
		{
			return DeviceType.OTHER;
		}

		public virtual int GetBatteryLevel()
		{
			return 100;
		}

		public virtual int GetMaxProcessorFrequency()
		{
			return 0;
		}

		public virtual int GetProcessorFrequency(int coreIndex)
		{
			return 0;
		}

		public virtual int GetGraphicLevel()
		{
			return 3;
		}

		public virtual NetworkType GetNetworkType()
		{
			// Carrier data maps to CDN and local-area network to LAN, and any other reachable
			// state gives OTHER.
			NetworkReachability internetReachability = Application.internetReachability;
			if (internetReachability == NetworkReachability.NotReachable)
			{
				return NetworkType.NONE;
			}
			if (internetReachability != NetworkReachability.ReachableViaCarrierDataNetwork)
			{
				if (internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork)
				{
					return NetworkType.OTHER;
				}
				return NetworkType.LAN;
			}
			else
			{
				return NetworkType.CDN;
			}
		}

		public virtual TelcoType GetTelcoType()
		{
			// The base IMSI is empty, so unless a subclass overrides GetIMSI this returns NONE.
			string text = this.GetIMSI();
			if (string.IsNullOrEmpty(text))
			{
				return TelcoType.NONE;
			}
			string text2 = text.Substring(0, 5);
			TelcoType result = TelcoType.OTHER;
			// TryGetValue resets result to its default on a miss, so OTHER has to be assigned
			// again.
			if (!this.m_telcoNames.TryGetValue(text2, out result))
			{
				result = TelcoType.OTHER;
			}
			return result;
		}

		public virtual string GetIMSI()
		{
			return string.Empty;
		}

		public virtual string GetCpuName()
		{
			return string.Empty;
		}

		public virtual int GetCurrentDeviceLevel()
		{
			return 3;
		}

		public virtual void SetDeviceInfo(DeviceInfo info)
		{
			this.deviceInfo = info;
		}

		public virtual void InitDeviceConfig()
		{
		}

		protected void AddDeviceInfo(string deviceModel, string deviceLevel)
		{
			DeviceInterfaceNull.PreDefineDeviceInfo preDefineDeviceInfo = new DeviceInterfaceNull.PreDefineDeviceInfo();
			preDefineDeviceInfo.deviceModel = deviceModel.ToUpper();
			// An unparsable level falls back to 1, so "high" gives 1 and "2" gives 2. Models are
			// stored uppercase for case-insensitive matching.
			int num = 1;
			if (!int.TryParse(deviceLevel, out num))
			{
				num = 1;
			}
			preDefineDeviceInfo.deviceLevel = num;
			this.predefineDeviceInfoList.Add(preDefineDeviceInfo);
		}

		protected int CheckPredefineDeviceLevel(string deviceModel)
		{
			string text = deviceModel.ToUpper();
			// Matches by substring in insertion order, and the first hit wins: an entry "X10"
			// matches "abc x10 pro" because both are uppercased. A result of -1 means no entry
			// matched.
			foreach (DeviceInterfaceNull.PreDefineDeviceInfo preDefineDeviceInfo in this.predefineDeviceInfoList)
			{
				if (text.Contains(preDefineDeviceInfo.deviceModel))
				{
					return preDefineDeviceInfo.deviceLevel;
				}
			}
			return -1;
		}

		protected class PreDefineDeviceInfo
		{
			public string deviceModel;

			public int deviceLevel = -1;
		}
	}
}
