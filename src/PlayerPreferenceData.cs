/*
 * Reads and writes the player's saved preferences through PlayerPrefs, and every property setter
 * calls PlayerPrefs.Save right after it writes. A character setting is read in this order: an
 * in-memory override in s_Overrides, then the character's key, then the plain key, then the
 * property's own default. Its setter writes only under the character's key and drops any override
 * for that key. Login and device settings skip both the overrides and the character key. The
 * Set*Cache methods fill s_Overrides without touching PlayerPrefs, and the Valid* methods empty
 * those entries again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's saved preferences over PlayerPrefs. Login and device settings use plain keys;
/// the game settings of a character use "{charID}__{key}" (the keys UtilsForLua's
/// Get/SetCurrentChaPlayerPreference use), falling back to the plain key and then to the default
/// while no character is in play. Power saving can override five settings in memory (Set*Cache)
/// until Valid* drops the override and the saved value counts again.
/// </summary>
public class PlayerPreferenceData
{
    /// <summary>
    /// Keyed by the plain setting name, not by ChaKey, so an override holds whichever character is
    /// in play and lasts until it is removed.
    /// </summary>
    private static readonly Dictionary<string, int> s_Overrides = new Dictionary<string, int>();

    public static bool BShowNoticeUI = true;   // off while power saving dims the screen

    /// <summary>
    /// With ClientCI present, char ID 1234 and key "CloseBGMSound" give "1234__CloseBGMSound".
    /// Without it the plain key comes back, so reads and writes then go to the shared plain key.
    /// </summary>
    private static string ChaKey(string key)
    {
        ClientCI clientCI = ClientCI.GetClientCI();
        return clientCI == null ? key : string.Format("{0}__{1}", clientCI.GetCharID(), key);
    }

    private static string GetCha(string key, string defaultValue)
    {
        // The null default marks a missing character key, so only then does the plain key and its
        // default get a turn.
        string value = PlayerPrefs.GetString(ChaKey(key), null);
        return value ?? PlayerPrefs.GetString(key, defaultValue);
    }

    private static int GetChaInt(string key, int defaultValue)
    {
        // An override wins over anything saved. For example, after SetCloseBGMCacheValue(true) the
        // entry is 1, so CloseBGMSound reads true until ValidCloseBGMCacheValue removes it.
        int value;
        if (s_Overrides.TryGetValue(key, out value))
        {
            return value;
        }
        // A missing or non-numeric string (such as "abc") fails TryParse, and the caller's default
        // is returned.
        return int.TryParse(GetCha(key, null), out value) ? value : defaultValue;
    }

    private static void SetChaInt(string key, int value)
    {
        // Removing the override first stops a power-saving value from hiding the setting the
        // player has just chosen.
        s_Overrides.Remove(key);
        PlayerPrefs.SetInt(ChaKey(key), value);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Any nonzero stored int counts as true, and the bool default is mapped to 1 or 0 before the
    /// lookup.
    /// </summary>
    private static bool GetChaBool(string key, bool defaultValue) { return GetChaInt(key, defaultValue ? 1 : 0) != 0; }
    private static void SetChaBool(string key, bool value) { SetChaInt(key, value ? 1 : 0); }
    /// <summary>
    /// Plain-key bool read with no override and no character key, used by the login and device
    /// settings.
    /// </summary>
    private static bool GetBool(string key, bool defaultValue) { return PlayerPrefs.GetInt(key, defaultValue ? 1 : 0) != 0; }
    private static void SetInt(string key, int value) { PlayerPrefs.SetInt(key, value); PlayerPrefs.Save(); }
    private static void SetString(string key, string value) { PlayerPrefs.SetString(key, value); PlayerPrefs.Save(); }

    // Login and device settings.
    public static string LastServerIP { get { return PlayerPrefs.GetString("LastServerIP", string.Empty); } set { SetString("LastServerIP", value); } }
    public static string LastServerName { get { return PlayerPrefs.GetString("LastServerName", string.Empty); } set { SetString("LastServerName", value); } }
    public static int LastServer { get { return PlayerPrefs.GetInt("LastServer", -1); } set { SetInt("LastServer", value); } }
    public static string LastAccount { get { return PlayerPrefs.GetString("LastAccount", string.Empty); } set { SetString("LastAccount", value); } }
    public static string LastPsw { get { return PlayerPrefs.GetString("LastPsw", string.Empty); } set { SetString("LastPsw", value); } }
    public static ulong LastRoleGUID
    {
        // Kept as a string because PlayerPrefs stores no 64-bit integers. A missing or unparseable
        // value gives 0.
        get { ulong guid; return ulong.TryParse(PlayerPrefs.GetString("LastRoleGUID", "0"), out guid) ? guid : 0; }
        set { SetString("LastRoleGUID", value.ToString()); }
    }
    public static bool SDKServerList { get { return GetBool("SDKServerList", false); } set { SetInt("SDKServerList", value ? 1 : 0); } }
    public static bool IsAppFirstRun { get { return GetBool("IsAppFirstRun", true); } set { SetInt("IsAppFirstRun", value ? 1 : 0); } }
    public static bool needSystemDetection { get { return GetBool("needSystemDetection", true); } set { SetInt("needSystemDetection", value ? 1 : 0); } }
    public static int GameQualityLevel { get { return PlayerPrefs.GetInt("GameQualityLevel", 0); } set { SetInt("GameQualityLevel", value); } }
    public static bool EnableReplayKit { get { return GetBool("EnableReplayKit", false); } set { SetInt("EnableReplayKit", value ? 1 : 0); } }
    public static bool ShowHouGongGaoOnceInDay { get { return GetBool("ShowHouGongGaoOnceInDay", false); } set { SetInt("ShowHouGongGaoOnceInDay", value ? 1 : 0); } }
    public static string ShowHouGongGaoOnceTime
    {
        // The default is DateTime.MinValue formatted with the current culture's short date
        // pattern, so its text depends on the device's locale.
        get { return PlayerPrefs.GetString("ShowHouGongGaoOnceTime", DateTime.MinValue.ToShortDateString()); }
        set { SetString("ShowHouGongGaoOnceTime", value); }
    }

    // Character settings.
    public static int MaxPlayerNum { get { return GetChaInt("MaxPlayerNum", 50); } set { SetChaInt("MaxPlayerNum", value); } }
    public static bool HidePlayerEffect { get { return GetChaBool("HidePlayerEffect", false); } set { SetChaBool("HidePlayerEffect", value); } }
    public static bool HideSceneEffect { get { return GetChaBool("HideSceneEffect", false); } set { SetChaBool("HideSceneEffect", value); } }
    public static bool HideSelfEffect { get { return GetChaBool("HideSelfEffect", false); } set { SetChaBool("HideSelfEffect", value); } }
    public static bool CloseBGMSound { get { return GetChaBool("CloseBGMSound", false); } set { SetChaBool("CloseBGMSound", value); } }
    public static bool CloseEffectSound { get { return GetChaBool("CloseEffectSound", false); } set { SetChaBool("CloseEffectSound", value); } }
    public static bool HidePlayerTongFlag { get { return GetChaBool("HidePlayerTongFlag", false); } set { SetChaBool("HidePlayerTongFlag", value); } }
    public static bool HidePlayerTitle { get { return GetChaBool("HidePlayerTitle", false); } set { SetChaBool("HidePlayerTitle", value); } }
    /// <summary>
    /// Stored under "keyDonotFastFriendRequest", not under the property's name, so lookups by name
    /// must use that key.
    /// </summary>
    public static bool DonotFastFriendRequest { get { return GetChaBool("keyDonotFastFriendRequest", false); } set { SetChaBool("keyDonotFastFriendRequest", value); } }
    public static bool AutoOpenPowerSaving { get { return GetChaBool("AutoOpenPowerSaving", true); } set { SetChaBool("AutoOpenPowerSaving", value); } }
    public static int SystemSoundEffect { get { return GetChaInt("SystemSoundEffect", 1); } set { SetChaInt("SystemSoundEffect", value); } }
    public static bool ClickFindPath { get { return GetChaBool("ClickFindPath", true); } set { SetChaBool("ClickFindPath", value); } }
    public static bool AutoFightUseSkill { get { return GetChaBool("AutoFightUseSkill", true); } set { SetChaBool("AutoFightUseSkill", value); } }
    public static bool AutoFightUseEX { get { return GetChaBool("AutoFightUseEX", true); } set { SetChaBool("AutoFightUseEX", value); } }
    public static int AutoFightRange { get { return GetChaInt("AutoFightRange", -1); } set { SetChaInt("AutoFightRange", value); } }   // below 0: no limit
    // Photo mode: 1 shows that kind of character, 0 hides it.
    public static int CameraNPC { get { return GetChaInt("CameraNPC", 1); } set { SetChaInt("CameraNPC", value); } }
    public static int CameraOther { get { return GetChaInt("CameraOther", 1); } set { SetChaInt("CameraOther", value); } }
    public static int CameraFriend { get { return GetChaInt("CameraFriend", 1); } set { SetChaInt("CameraFriend", value); } }
    public static int CameraTong { get { return GetChaInt("CameraTong", 1); } set { SetChaInt("CameraTong", value); } }
    public static int CameraMarry { get { return GetChaInt("CameraMarry", 1); } set { SetChaInt("CameraMarry", value); } }
    public static int CameraSworn { get { return GetChaInt("CameraSworn", 1); } set { SetChaInt("CameraSworn", value); } }
    /// <summary>
    /// The int value of GlobalDefine.CarmeraDofState. It defaults to CameraDOF_Off, and CameraLook
    /// defaults to CameraLook_My.
    /// </summary>
    public static int CameraDOF { get { return GetChaInt("CameraDOF", (int)GlobalDefine.CarmeraDofState.CameraDOF_Off); } set { SetChaInt("CameraDOF", value); } }
    public static int CameraLook { get { return GetChaInt("CameraLook", (int)GlobalDefine.CarmeraLookState.CameraLook_My); } set { SetChaInt("CameraLook", value); } }
    public static bool Rename { get { return GetChaBool("Rename", true); } set { SetChaBool("Rename", value); } }   // the free rename is still unused
    /// <summary>
    /// This string setting has no override path. The setter writes straight to the character's key,
    /// and the getter falls back to the plain key, then to empty.
    /// </summary>
    public static string GuideFlag { get { return GetCha("GuideFlag", string.Empty); } set { PlayerPrefs.SetString(ChaKey("GuideFlag"), value); PlayerPrefs.Save(); } }   // "&"-joined guided group ids
    public static int OffLineTime { get { return GetChaInt("OffLineTime", 0); } set { SetChaInt("OffLineTime", value); } }   // day key yyyymmdd

    public static bool IsFunctionOpen(int functionType)
    {
        // Any int is cast to GlobalDefine.FunctionType without a range check, and
        // FunctionOpenManager gives the answer.
        return Singleton<FunctionOpenManager>.Instance.IsFunctionOpen((GlobalDefine.FunctionType)functionType);
    }

    // The count may have been changed under the character's key (Lua); any override is dropped.
    public static void RefreshMaxPlayerNum() { s_Overrides.Remove("MaxPlayerNum"); }

    /// <summary>
    /// These four setters change only what the getters return, nothing saved. They stay in force
    /// until the matching Valid* call or that setting's own setter runs.
    /// </summary>
    public static void SetCloseBGMCacheValue(bool value) { s_Overrides["CloseBGMSound"] = value ? 1 : 0; }
    public static void SetCloseEffectSoundCache(bool value) { s_Overrides["CloseEffectSound"] = value ? 1 : 0; }
    public static void SetHidePlayerEffectCache(bool value) { s_Overrides["HidePlayerEffect"] = value ? 1 : 0; }
    public static void SetHideSceneEffectCache(bool value) { s_Overrides["HideSceneEffect"] = value ? 1 : 0; }
    /// <summary>
    /// Drops the override only. Nothing is written, so the saved or default value counts again.
    /// </summary>
    public static void ValidCloseBGMCacheValue() { s_Overrides.Remove("CloseBGMSound"); }
    public static void ValidCloseEffectSoundCache() { s_Overrides.Remove("CloseEffectSound"); }
    public static void ValidHidePlayerEffectCache() { s_Overrides.Remove("HidePlayerEffect"); }
    public static void ValidHideSceneEffectCache() { s_Overrides.Remove("HideSceneEffect"); }
}
