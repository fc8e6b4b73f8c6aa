/*
 * ConfigInterface lists the queries that WELLATRA forwards through PlatformGame.config().
 * ConfigInterfaceImplPlatform answers them for the PC build from fixed values, GameConfig
 * constants, ClientGameInfo and WindowsUtils. PlatformGame.config() creates one instance on the
 * first call and reuses it afterwards.
 */
using System;
using System.Globalization;
using LitJson;
using UnityEngine;
using System.Security.Cryptography;

namespace WellaTra
{
    public abstract class ConfigInterface
    {
        public abstract Boolean isLog();

        public abstract string ip();

        public abstract int mode();

        public abstract Boolean isLandscape();

        public abstract string appVersionName();

        public abstract int appVersionCode();

        public abstract string deviceId();

        public abstract string sdkVersionName();

        public abstract int sdkVersionCode();

        public abstract string channelVersion();

        public abstract string appKey();

        public abstract string appSecret();

        public abstract string channelId();

        public abstract string cmbiChannelId();

        public abstract string appName();

        public abstract string networkType();
    }

    public class ConfigInterfaceImplPlatform : ConfigInterface
    {
        public override bool isLog()
        {
            return true;
        }

        public override string ip()
        {
            return WindowsUtils.GetIP();
        }

        public override int mode()
        {
            // Always 0, the value that WELLATRA names MODE_RELEASE.
            return 0;
        }

        public override bool isLandscape()
        {
            return true;
        }

        public override string appVersionName()
        {
            return ClientGameInfo.version;
        }

        public override int appVersionCode()
        {
            return 0;
        }

        public override string deviceId()
        {
            // The MAC address serves as the device id, the same value CmbiLogger writes in the
            // device field of its records.
            return WindowsUtils.GetMacAddress();
        }

        public override string sdkVersionName()
        {
            return "1.3";
        }

        public override int sdkVersionCode()
        {
            // Parses "1.3" with the invariant culture, so the dot is read as a decimal point in
            // every locale; the cast then truncates 1.3f to 1.
            return (int)Convert.ToSingle("1.3", CultureInfo.InvariantCulture);
        }

        public override string channelVersion()
        {
            return "1.3";
        }

        public override string appKey()
        {
            return GameConfig.APP_KEY;
        }

        public override string appSecret()
        {
            return GameConfig.APP_SECRET;
        }

        public override string channelId()
        {
            // Comes from ClientGameInfo at call time, while cmbiChannelId below returns the fixed
            // GameConfig constant.
            return ClientGameInfo.channelId;
        }

        public override string cmbiChannelId()
        {
            return GameConfig.CMBI_CHANNEL_ID;
        }

        public override string appName()
        {
            // Always String.Empty, so GetAppName in WELLATRA returns an empty string.
            return String.Empty;
        }

        public override string networkType()
        {
            return WindowsUtils.GetNetWorkType();
        }
    }
}
