/*
 * Gives the game one lazily created access point for platform services such as version numbers,
 * download and server-list URLs, clipboard, disk space, brightness, feedback and photo saving.
 * Instance builds the object once and plugs in PlatformHelperDefault as the backend, and nearly
 * every public method then forwards straight to that backend. The resource and update URLs are
 * built here by adding a folder name to the backend's base URL. That folder name is read from the
 * UpdateFolderName text resource and cached in currentUpdateFolderName, so the URL methods share
 * that state.
 */
using System;
using UnityEngine;
using System.Xml.Serialization;
using System.Text;

public class PlatformHelper
{
    /// <summary>
    /// Shared instance; stays null until the first Instance call.
    /// </summary>
    private static PlatformHelper platformHelper	= null;				//class instance
    private PlatformHelperInterface platformHelperInterface;
	/// <summary>
	/// Empty until one of the two resource URL methods loads it; GetUpdateAppUrl reads it without
	/// loading.
	/// </summary>
	private string currentUpdateFolderName = string.Empty;		//the '1.0.0.5' if current update version is 1.0.0.5

    /// <summary>
    /// An object made directly with this constructor leaves platformHelperInterface null, so its
    /// forwarding methods would throw NullReferenceException; only Instance runs the needed
    /// initialisation.
    /// </summary>
    public PlatformHelper()
    {
    }

    //the entrance of PlatformHelper
    public static PlatformHelper Instance()
    {
        if (platformHelper == null)
        {
            platformHelper = new PlatformHelper();
			// Must follow construction, or every forwarding method would dereference a null
			// backend.
			platformHelper.InitPlatformHelperInterface();
        }

        return platformHelper;
    }

    /// <summary>
    /// Init the plantformHelperInterface
    /// </summary>
    private void InitPlatformHelperInterface()
    {
        if (platformHelperInterface == null)
        {
            platformHelperInterface = new PlatformHelperDefault();
        }
    }

    /// <summary>
    /// get current game version
    /// </summary>
    public int GetGameVersion()
    {
        return this.platformHelperInterface.getGameVersion();
    }

    /// <summary>
    /// get current program version
    /// </summary>
    public int GetProgramVersion()
    {
        return this.platformHelperInterface.getProgramVersion();
    }

    /// <summary>
    /// set the string to clipboard
    /// </summary>
    /// <param name="data">the text to copy</param>
    public void SetClipboardData(string data)
    {
        this.platformHelperInterface.setClipboardData(data);
    }

	/// <summary>
    /// the res download url!
    /// </summary>
    public string GetResDonwloadUrl()
    {
		// Loads the folder name only while the cache is empty. If the resource holds no bytes the
		// name stays empty and the load is repeated on the next call.
		if( currentUpdateFolderName == null || currentUpdateFolderName.Length == 0)
		{
			TextAsset updataTextAsset = (TextAsset)Resources.Load("UpdateFolderName", typeof(TextAsset));
			
			if( updataTextAsset.bytes.Length > 0 )
			{
				// Decodes with the platform default encoding and trims surrounding whitespace, so
				// a trailing newline in the resource does not end up inside the URL.
				currentUpdateFolderName = Encoding.Default.GetString( updataTextAsset.bytes );
				currentUpdateFolderName = currentUpdateFolderName.Trim();
			}
		}
		
		string result = string.Empty;
		result = this.platformHelperInterface.getResDonwloadUrl() + "/" + currentUpdateFolderName + "_pc";

		return result;
    }
	
	
	
	/// <summary>
    /// the second res download url!
    /// </summary>
    public string GetSecondResDownloadUrl()
    {
		// Same lazy load as GetResDonwloadUrl; whichever runs first fills the shared cache for the
		// other.
		if( currentUpdateFolderName == null || currentUpdateFolderName.Length == 0)
		{
			TextAsset updataTextAsset = (TextAsset)Resources.Load("UpdateFolderName", typeof(TextAsset));
			
			if( updataTextAsset.bytes.Length > 0 )
			{
				currentUpdateFolderName = Encoding.Default.GetString( updataTextAsset.bytes );
				currentUpdateFolderName = currentUpdateFolderName.Trim();
			}
		}
		
		string result = string.Empty;
		result = this.platformHelperInterface.getSecondResDownloadUrl() + "/" + currentUpdateFolderName + "_pc";

		return result;
    }

    public bool IsEnableUpdate()
    {
        return this.platformHelperInterface.isEnableUpdate();
    }
	
	//<summary>
	//Get Is EnableDebugMode
	//</summary>
	public static bool IsEnableDebugMode()
	{
		// Returns true unconditionally; no setting is read.
		bool isEnableDebug = true;
			
		return isEnableDebug;
    }

	/// <summary>
    /// the url to update the app
    /// </summary>
    public string GetUpdateAppUrl()
    {
		// Uses the cached folder name as it stands: if neither resource URL method has run yet it
		// is empty and the result ends in '/_pc_exe'.
		string result = this.platformHelperInterface.getUpdateAppUrl() + "/" + currentUpdateFolderName + "_pc_exe";
        return result;
    }
	
	public string GetServerListUrl()
	{
		// Appends the current millisecond (0 to 999) as a query string, so repeated requests
		// usually differ. Example: base 'H/ceshi/' at millisecond 42 gives
		// 'H/ceshi/IPList11.txt?42'.
		return string.Format("{0}IPList11.txt?{1}", this.platformHelperInterface.getServerListUrl(), DateTime.Now.Millisecond.ToString());
	}
	
	public int GetDeviceBattery()
	{
		return platformHelperInterface.getBatteryLevel();
	}

	public void InitADYSDKWithProjectID(string id)
    {
		platformHelperInterface.initADYSDKWithProjectID(id);
    }

	public void SetADYParamWithKey(string key, string value)
    {
		platformHelperInterface.setADYParamWithKey(key, value);
    }	

    public void LaunchCYMGADYH5Page()
    {
		platformHelperInterface.launchCYMGADYH5Page();
    }

    public void InitCellphoneFeedback(string location)
    {
        platformHelperInterface.initCellphoneFeedback(location);
    }

    public void BingCellphone(string ver, string aid, string locat, string uid, string rid, string sid, int lv)
    {
        platformHelperInterface.bingCellphone(ver, aid, locat, uid, rid, sid, lv);
    }

    public void SubmitFeedback(string aid, string sid, string uid, string acc, string sc)
    {
        platformHelperInterface.submitFeedback(aid, sid, uid, acc, sc);
    }

    /// <summary>
    /// 获取当前程序的运行PRSS
    /// </summary>
	public float GetPURSS()
	{
		return platformHelperInterface.GetPURSS();
    }

    /// <summary>
    /// 获取进程的当前CPU占用率
    /// </summary>
	public double GetProcessCpuRate()
	{
		return platformHelperInterface.GetProcessCpuRate();
	}

    //GetAvailableDiskSpace=》(MB)
	public int GetAvailableDiskSpace( bool isExternalStorage = true)
	{
		return platformHelperInterface.GetAvailableDiskSpace(isExternalStorage);
	}

    //GetTotalDiskSpace=》(MB)
    public int GetTotalDiskSpace(bool isExternalStorage = true)
    {
        return platformHelperInterface.GetTotalDiskSpace(isExternalStorage);
    }

    //GetBusyDiskSpace=》(MB)
    public int GetBusyDiskSpace(bool isExternalStorage = true)
    {
        return platformHelperInterface.GetBusyDiskSpace(isExternalStorage);
    }
    //[0-255]
    public int GetScreenBrightness()
    {
        return platformHelperInterface.GetScreenBrightness();
    }
    public bool SetScreenBrightness(int brightness)
    {
        // The backend takes the level as text, so the int is converted with ToString.
        return platformHelperInterface.SetScreenBrightness(brightness.ToString());
    }
    public bool IsAutoBrightness()
    {
        return platformHelperInterface.IsAutoBrightness();
    }
    public bool StartAutoBrightness()
    {
        return platformHelperInterface.StartAutoBrightness();
    }
    public bool StopAutoBrightness()
    {
        return platformHelperInterface.StopAutoBrightness();
    }
	
	public string StringToGBK(string str)
    {
        return platformHelperInterface.StringToGBK(str);
    }

	public int GetBuildCount()
	{
        return platformHelperInterface.GetBuildCount();
	}

    public void CleanAllNotification()
    {
        platformHelperInterface.CleanAllNotification();
    }

    public void SavePhoto(byte[] str, string file_name)
    {
        platformHelperInterface.SavePhoto(str, file_name);
    }

    public bool IsEncrypt()
    {
        // Returns true without asking the backend.
        return true;
    }

    public void HideSplashImage()
    {
        platformHelperInterface.HideSplashImage();
    }
}
