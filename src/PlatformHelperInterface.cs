/*
 * Declares, as an abstract class with no state, every platform operation that PlatformHelper
 * forwards to, so another backend only has to override these members. PlatformHelperDefault is the
 * implementation shown.
 */
using UnityEngine;
using System.Xml.Serialization;

public abstract class PlatformHelperInterface 
{
	public abstract int getGameVersion();
	
	public abstract int getProgramVersion();

    /// <summary>
    /// URL getters return bases only; PlatformHelper adds the folder and file parts.
    /// </summary>
    public abstract string getResDonwloadUrl();

    public abstract string getSecondResDownloadUrl();

    public abstract string getUpdateAppUrl();
	
	public abstract string getServerListUrl();	

    public abstract bool isEnableUpdate();
	
	public abstract int getBatteryLevel();

    //set the string to clipboard
    public abstract void setClipboardData(string arg);


    public abstract void initADYSDKWithProjectID(string id);

    public abstract void setADYParamWithKey(string key,string value);

    public abstract void launchCYMGADYH5Page();


    public abstract void initCellphoneFeedback(string l);

    public abstract void bingCellphone(string ver, string aid, string locat, string uid, string rid, string sid, int lv);

    public abstract void submitFeedback(string aid, string sid, string uid, string acc, string sc);

    public abstract float GetPURSS();

    public abstract double GetProcessCpuRate();


    /// <summary>
    /// A default on an abstract method is taken from the type used at the call site, so calls typed
    /// as PlatformHelperInterface get true even if an override declares a different default.
    /// </summary>
    public abstract int GetAvailableDiskSpace( bool isExternalStorage = true);

    public abstract int GetTotalDiskSpace( bool isExternalStorage = true);

    public abstract int GetBusyDiskSpace( bool isExternalStorage = true);

    public abstract int GetScreenBrightness();

    /// <summary>
    /// Takes the level as a string; PlatformHelper converts its int argument before calling.
    /// </summary>
    public abstract bool SetScreenBrightness(string brightness);

    public abstract bool IsAutoBrightness();

    public abstract bool StartAutoBrightness();

    public abstract bool StopAutoBrightness();

    public abstract string StringToGBK(string str);

    public abstract int GetBuildCount();

    public abstract void CleanAllNotification();

	public abstract void SavePhoto( byte[] str , string file_name);

    public abstract void HideSplashImage();
};
