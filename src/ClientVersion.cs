/*
 * Keeps the client's version as static state: an app number, a resource number and a commit
 * number, read from a text of the form app.resource.commit. LoadClientVersionFromApp is the
 * coroutine that fills this state through PraseAppVersion and SetClientVersion. The getters and
 * description methods then read it, logging an error if it was never set or has been cleared.
 * LoadRemoteClientVersion compares the local app number with the one on the resource download
 * server and tells the login UI when they differ. App and resource numbers can also be packed into
 * one int as app*1000+resource and split back.
 */
using GCGame;
using UnityEngine;
using System.Collections;

/// <summary>
/// 维护客户端版本号信息 
/// </summary>
public class ClientVersion
{
    private static int clientAppVersion;
    private static int clientResourceVersion;
    private static int clientSVNCommitVersion;
    /// <summary>
    /// The getters check only this flag. ClearClientVersion resets it but leaves the three numbers,
    /// so after a clear the getters log an error and still return the old values.
    /// </summary>
    private static bool hasSetClientVersion;

    /// <summary>
    /// Coroutine: the caller must run it and let it finish before reading versions. On a download
    /// or parse failure it only logs, so hasSetClientVersion keeps its previous value.
    /// </summary>
    public static System.Collections.IEnumerator LoadClientVersionFromApp()
    {
        string AppVersionFilePath = UpdateHelper.GetAppDataUrl(UpdateHelper.AppVersionFolder, UpdateHelper.VersionFileName);
        WWW wwwAppVersionFile = new WWW(AppVersionFilePath);
        yield return wwwAppVersionFile;
        if (!string.IsNullOrEmpty(wwwAppVersionFile.error))
        {
            Debug.LogError("read app version:" + AppVersionFilePath + " error:" + wwwAppVersionFile.error);
        }
        else
        {
            // Placeholders only: PraseAppVersion always assigns all three out values, and assigns
            // 1 when it fails.
            int appVersion = 1;
            int resourceVersion = 1;
            int svnCommitVesion = 1;
            if (PraseAppVersion(wwwAppVersionFile.text, out appVersion, out resourceVersion, out svnCommitVesion))
            {
                SetClientVersion(appVersion, resourceVersion ,svnCommitVesion);
            }
            else
            {
                Debug.LogError("Prase App local version failed");
            }
        }
    }

    /// <summary>
    /// 从平台服务器加载客户端的版本
    /// </summary>
    /// <returns></returns>
    public static IEnumerator LoadRemoteClientVersion()
    {
        SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.CheckAppVersion);
        // Each of the two downloads below gets up to three attempts. A failed download or a failed
        // parse uses one attempt, and a successful parse leaves the loop through break.
        int tryLoadVersionCount = 3;
        int loadClientAppVersionCount = 0;
        int appVersion = 0;
        while(loadClientAppVersionCount<tryLoadVersionCount)
        {
            // Reads the same local app-data file as LoadClientVersionFromApp, but keeps only the
            // app number and never calls SetClientVersion.
            string AppVersionFilePath = UpdateHelper.GetAppDataUrl(UpdateHelper.AppVersionFolder, UpdateHelper.VersionFileName);
            WWW wwwAppVersionFile = new WWW(AppVersionFilePath);
            yield return wwwAppVersionFile;
            if (!string.IsNullOrEmpty(wwwAppVersionFile.error))
            {
                Debug.LogError(wwwAppVersionFile.error);
                loadClientAppVersionCount++;
            }
            else
            {
                int resourceVersion = 1;
                appVersion = 1;
                int svnCommitVesion = 1;
                if (!PraseAppVersion(wwwAppVersionFile.text, out appVersion, out resourceVersion, out svnCommitVesion))
                {
                    loadClientAppVersionCount++;
                    Debug.LogError("PraseAppVerison failed, Try again");
                    continue;
                }
                break;
            }
        }

        // 重试3次后依然无法获取则退出
        if (appVersion <= 0)
        {
            // appVersion is still 0 only when all three downloads failed. A parse failure leaves
            // it at 1, because PraseAppVersion writes 1 on failure, so the remote check still runs
            // in that case.
            yield break;
        }


        int loadRemoteClientAppVersionCount = 0;
        int remoteClientVersion = 0;
        while (loadRemoteClientAppVersionCount < tryLoadVersionCount)
        {
            // The remote file sits at the resource download URL plus the version file name, passed
            // through DownloadHelper.AddTimestampToUrl before the request.
            WWW wwwVersionFile = new WWW(DownloadHelper.AddTimestampToUrl(PlatformHelper.Instance().GetResDonwloadUrl() + "/" + UpdateHelper.VersionFileName));
            yield return wwwVersionFile;
            if (!string.IsNullOrEmpty(wwwVersionFile.error))
            {
                // Remote download errors use up an attempt but, unlike the local loop, are not
                // logged.
                loadRemoteClientAppVersionCount++;
            }
            else
            {
                int resourceVersion = -1;
                int svnCommitVesion = -1;
                if (!PraseAppVersion(wwwVersionFile.text, out remoteClientVersion, out resourceVersion, out svnCommitVesion))
                {
                    loadRemoteClientAppVersionCount++;
                    Debug.LogError("PraseAppVerison failed, Try again");
                    continue;
                }
                break;
            }
        }

        int remoteVersion = remoteClientVersion;

        // Only app numbers are compared. Local "3.20.100" and remote "3.25.140" count as a match.
        // If all three remote downloads fail, remoteClientVersion stays 0, so any positive local
        // number takes the mismatch branch.
        if (appVersion == remoteVersion)
        {
            // App 匹配
            // 当前无资源更新

        }
        else
        {
            LoginUILogic.Instance().AppVersionIsNotMatch();
        }
    }

    /// <summary>
    /// 设置客户端版本
    /// </summary>
    /// <param name="appVersion"></param>
    /// <param name="resourceVersion"></param>
    /// <param name="svnCommitVersion"></param>
    /// <returns></returns>
    public static bool SetClientVersion(int appVersion, int resourceVersion,int svnCommitVersion)
    {
        // Out-of-range values are only logged: they are still stored and true is returned in every
        // case. The limits are the readonly fields at the end of the class. The 999 cap keeps the
        // resource number within the three digits used by the packed version and the D3 format.
        if(appVersion < minClientAppVersion)
        {
            Debug.LogError(string.Format("Set ClientVersion Wrong appVersion:{0}",appVersion));
        }

        if(resourceVersion < minClientResourceVersion || resourceVersion > maxClientResourceVersion)
        {
            Debug.LogError(string.Format("Set ClientVersion Wrong resourceVersion:{0}",resourceVersion));
        }

        clientAppVersion = appVersion;
        clientResourceVersion = resourceVersion;
        clientSVNCommitVersion = svnCommitVersion;
        Debug.Log(string.Format("AppVersion:{0}, ResourceVersion:{1}, SVNCommitVersion:{2}",clientAppVersion, clientResourceVersion, clientSVNCommitVersion));
        // Set after all three fields are written, so the getters stop logging from here on.
        hasSetClientVersion = true;
        return true;
    }

    /// <summary>
    /// 清除ClientVersion数据
    /// </summary>
    public static void ClearClientVersion()
    {
        hasSetClientVersion = false;
    }

    /// <summary>
    /// Same packing as CombineAppAndResourceVersion, but from the stored fields: app 2 and resource
    /// 15 give 2015. The commit number is left out.
    /// </summary>
    public static int GetClientVersionByOneIntExceptCommitVersion()
    {
        if (!hasSetClientVersion)
        {
            DebugLogger.LogError("GetClientVersion Error Do not init client version");
        }
        int combinedVersion = clientAppVersion * 1000 + clientResourceVersion;
        return combinedVersion;
    }

    /// <summary>
    /// 获取客户版本描述 App资源版本(不含前缀0)
    /// </summary>
    /// <returns></returns>
    public static int CombineAppAndResourceVersion(int clientAppVersion, int clientResourceVersion)
    {
        int combinedVersion = clientAppVersion * 1000 + clientResourceVersion;
        return combinedVersion;
    }

    /// <summary>
    /// 从组合过的版本中拆分出App版本号和资源版本号
    /// </summary>
    /// <param name="combinedVersion"></param>
    /// <param name="appVersion"></param>
    /// <param name="resourceVersion"></param>
    public static void GetAppAndResourceVersionFromCombineVersion(int combinedVersion, out int appVersion, out int resourceVersion)
    {
        // Inverse of the packing, and exact while the resource number is 0 to 999: 2015 gives app
        // 2 and resource 15. App 2 with resource 1005 packs to 3005, which splits into 3 and 5.
        appVersion = combinedVersion / 1000;
        resourceVersion = combinedVersion % 1000;
    }


    /// <summary>
    /// 获取当前客户端版本号的描述 App资源版本.SVNCommit版本(R.SVNCommit)
    /// </summary>
    /// <returns></returns>
    public static string GetClientVersionDescription()
    {
        if (!hasSetClientVersion)
        {
            DebugLogger.LogError("GetClientVersion Error Do not init client version");
        }
        // D3 pads the resource number to three digits: app 2, resource 15 and commit 4321 give
        // "2.015.4321".
        string versionDescription = string.Format("{0}.{1:D3}.{2}",clientAppVersion,clientResourceVersion,clientSVNCommitVersion);
        return versionDescription;
    }

    /// <summary>
    /// 让外部获取自定义的版本号
    /// </summary>
    /// <param name="combinedVersion"></param>
    /// <param name="clientSVNCommitVerison"></param>
    /// <returns></returns>
    public static string GetClientVersionDescription(int combinedVersion, int clientSVNCommitVerison)
    {
        // These locals hide the static fields, so the stored version is neither read nor changed.
        // For example, 2015 and 77 give "2.015.77".
        int clientAppVersion = combinedVersion / 1000;
        int clientResourceVersion = combinedVersion % 1000;

        string versionDescription = string.Format("{0}.{1:D3}.{2}", clientAppVersion, clientResourceVersion, clientSVNCommitVerison);
        return versionDescription;
    }

    /// <summary>
    /// 获取客户端的App版本
    /// </summary>
    /// <returns></returns>
    public static int GetClientAppVersion()
    {
        if (!hasSetClientVersion)
        {
            DebugLogger.LogError("GetClientVersion Error Do not init client version");
        }

        return clientAppVersion;        
    }
    /// <summary>
    /// 获取当前客户端的资源版本
    /// </summary>
    /// <returns></returns>
    public static int GetClientResourceVersion()
    {
        if (!hasSetClientVersion)
        {
            DebugLogger.LogError("GetClientVersion Error Do not init client version");
        }

        return clientResourceVersion;        
    }

    /// <summary>
    /// 获取客户端SVN CommitVersion
    /// </summary>
    /// <returns></returns>
    public static int GetSvnCommitVersion()
    {
        // Unlike the other getters, this one skips the hasSetClientVersion check and returns the
        // stored value without logging.
        return clientSVNCommitVersion;
    }

    #region Prase

    /// <summary>
    /// 解析客户端App版本
    /// </summary>
    /// <param name="versionDesc"></param>
    /// <returns></returns>
    public static bool PraseAppVersion(string versionDesc,out int appVersion,out int resourceVersion, out int svnCommitVersion)
    {
        // Every failure path sets all three outs to 1 and returns false, so the callers' own
        // starting values are always overwritten.
        if (string.IsNullOrEmpty(versionDesc))
        {
            Debug.LogError("verisonDesc is nullOrEmpty");
            appVersion = 1;
            resourceVersion = 1;
            svnCommitVersion = 1;
            return false;
        }
        // Trim removes surrounding whitespace, such as a trailing newline in a downloaded file,
        // before the dot check and the split.
        versionDesc = versionDesc.Trim();
        if(versionDesc.IndexOf('.') < 0)
        {
            Debug.LogError("versionDesc format is wrong not have .");
            appVersion = 1;
            resourceVersion = 1;
            svnCommitVersion = 1;
            return false;
        }

        string[] parseList = versionDesc.Split('.');
        if(parseList.Length == 3)
        {
            appVersion = int.Parse(parseList[0]);
            resourceVersion = int.Parse(parseList[1]);
            svnCommitVersion = int.Parse(parseList[2]);
            return true;
        }
        Debug.LogError("versionDesc format is wrong not have .");
        appVersion = 1;
        resourceVersion = 1;
        svnCommitVersion = 1;
        return false;
    }

    #endregion

    #region 版本号面板限制Debug Setting
    //客户端版本为APP版本+ClientResource资源版本
    private static readonly int minClientAppVersion = 1;
    private static readonly int minClientResourceVersion = 1;
    private static readonly int maxClientResourceVersion = 999;
    #endregion
}
