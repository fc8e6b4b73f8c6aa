/*
 * Supplies the backend that PlatformHelper installs: URLs built from GameConfig.HOST, clipboard
 * access through NGUITools and photo saving to the local pictures folder. Most other members are
 * fixed-value stubs that return zero, true, false or an empty string, or do nothing. Callers
 * therefore get placeholder values rather than device readings.
 */
using System;
using UnityEngine;
using System.Xml.Serialization;
using System.IO;

public class PlatformHelperDefault : PlatformHelperInterface {
    public PlatformHelperDefault()
    {
    }

    public override int getGameVersion()
    {
        return 0;
    }


    public override int getProgramVersion()
    {
        return 1;
    }

	public override string getResDonwloadUrl()
	{
        // The resource, second resource and app update URLs all share the same base, HOST plus
        // '/pc'; PlatformHelper appends the folder suffixes.
        return WellaTra.GameConfig.HOST + "/pc";
    }
	
    public override string getServerListUrl()
    {
        // Ends with a slash because GetServerListUrl appends the file name directly.
        return WellaTra.GameConfig.HOST + "/ceshi/";
    }

    public override string getSecondResDownloadUrl()
    {
		return WellaTra.GameConfig.HOST + "/pc";
    }

    public override bool isEnableUpdate()
    {
        return true;
    }
	
	public override string getUpdateAppUrl()
	{
		return WellaTra.GameConfig.HOST + "/pc";
	}

	public override int getBatteryLevel()
	{
		return 0;
	}
	
    public override void setClipboardData(string arg)
    {
        NGUITools.clipboard = arg;
    }


	public override	void initADYSDKWithProjectID(string id)
	{

    }

	public override void setADYParamWithKey(string key, string value)
	{

    }	

    public override void launchCYMGADYH5Page()
    {
    }

    public override void initCellphoneFeedback(string l)
    {

    }

    public override void bingCellphone(string ver, string aid, string locat, string uid, string rid, string sid, int lv)
    {

    }

    public override void submitFeedback(string aid, string sid, string uid, string acc, string sc)
    {

    }

	public override float GetPURSS()
	{
		return 0.0f;
    }

	public override double GetProcessCpuRate()
	{
		return 0.0f;
    }

	public override int GetAvailableDiskSpace( bool isExternalStorage = true)
	{
		return 0x186A0;
    }

	public override int GetTotalDiskSpace( bool isExternalStorage = true)
	{
		return 0;
    }

	public override int GetBusyDiskSpace( bool isExternalStorage = true)
	{
		return 0;
    }

	public override int GetScreenBrightness()
	{
		return 0;
    }

	public override bool SetScreenBrightness(string brightness)
	{
		return true;
    }

	public override bool IsAutoBrightness()
	{
		return false;
    }

	public override bool StartAutoBrightness()
	{
		return true;	
	}

	public override bool StopAutoBrightness()
	{
		return true;
    }
	
	public override string StringToGBK(string str)
	{
		// Returns an empty string whatever the input, so callers get no converted text.
		return string.Empty;
    }

	public override int GetBuildCount()
	{
		return 0;
	}

    public override void CleanAllNotification()
    {

    }

    /// <summary>
    /// Save the photo!
    /// </summary>
    public override void SavePhoto(byte[] bytes, string file_name)
    {
        // Targets a DJPhoto folder under the user's pictures folder and creates it on first use;
        // CreateDirectory also creates any missing parent folders.
        string photo_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyPictures) + "/" + "DJPhoto";
        if (!System.IO.Directory.Exists(photo_path))
            System.IO.Directory.CreateDirectory(photo_path);

        // WriteAllBytes overwrites any existing file with that name. The notice is posted only
        // after the write returns, so a failed write throws before any notice appears.
        System.IO.File.WriteAllBytes(photo_path + "/" + file_name, bytes);
        CentreNoticeLogic.AddNotice(10555);
    }

    public override void HideSplashImage()
    {
    }
}
