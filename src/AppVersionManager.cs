/*
 * Works out the app and resource versions in use and fetches the remote app version. Awake takes
 * the player version, then reads the version file bundled with the app. That file's callback sets
 * StreamingAssetsVersionHasInit, may replace the app version with the bundled one, and then reads
 * the persisted local file. The local file's resource version is adopted only when its app version
 * matches the current one. The coroutine InitRemoteResVersion sets RemoteAppVersion and
 * RemoteVersionHasInit and reports progress to the login screen.
 */
using UnityEngine;
using UnityEngine.Networking;
using System.Collections;

/// <summary>
/// 用于管理App版本与Res版本
/// ResVersion用于标记当前使用资源的版本,存储于Persistentsdata下的VersionName文件中，如果其低于直接打包到的App的ResVersion则会更新为AppResVersion
/// AppVersion记录当前App的版本，已打包到App中
/// </summary>
[DisallowMultipleComponent]
public class AppVersionManager : MonoBehaviour {

  /// <summary>
  /// Counts rounds, not requests: each round can try both download URLs, so there are at most 6
  /// requests.
  /// </summary>
  private int InitRemoteTryTimes = 3;

  public AppVersion CurrentAppVersion { get; private set; }
  public ResVersion CurrentResVersion { get; set; }

  public bool RemoteVersionHasInit { get; private set; }
  public AppVersion RemoteAppVersion { get; set; }

  //资源包中内置的资源信息初始化完成
  public bool StreamingAssetsVersionHasInit { get; private set; }
  //资源包中内置的App、Res版本信息，无修改
  public AppVersion StreamingAssetsAppVerison { get; set; }
  public ResVersion StreamingAssetsResVersion { get; private set; }

  //当前安装包的版本号
  private int? m_BuildCount;
  /// <summary>
  /// Fetched from PlatformHelper on the first read and cached in m_BuildCount for every later read.
  /// </summary>
  public int BuildCount {
    get {
      if (m_BuildCount == null) {
        m_BuildCount = PlatformHelper.Instance().GetBuildCount();
      }
      return m_BuildCount.Value;
    }
  }

  public int GetServerVersion() {
    // Packs the app version without its patch and the resource number into one integer; for
    // example app 1.9.x with resource 5 gives 10900 * 1000 + 5 = 10900005. Resource numbers below
    // 1000 keep the two parts apart.
    return CurrentAppVersion.AppVersionExceptPatchVersion * 1000 + CurrentResVersion.ResVersionNumber;
  }

  public string GetVersionDescription() {
    if (CurrentAppVersion != null && CurrentResVersion != null)
      return string.Format("App:{0} Res:{1} Build:{2} R{3}", CurrentAppVersion.AppVersionStr, CurrentResVersion.ResVersionNumber, BuildCount, CurrentResVersion.SVNCommitVersion);
    else if (StreamingAssetsResVersion != null)
      return string.Format("App:{0} Res:{1} Build:{2} R{3}", CurrentAppVersion.AppVersionStr, StreamingAssetsResVersion.ResVersionNumber, BuildCount, StreamingAssetsResVersion.SVNCommitVersion);
    else
      Debug.LogError("Version has not be set,but will get version Description");
    // Reached after logging when neither resource version is set.
    return string.Empty;
  }

  void Awake() {
    StreamingAssetsVersionHasInit = false;
    RemoteVersionHasInit = false;
    // Application.version must parse as an AppVersion, or this throws before the bundled file is
    // read.
    CurrentAppVersion = new AppVersion(Application.version);
    ResVersionFileReaderAndWriter.ReadAppResVerisonFile(this, InitAppInternalResVersionCallBack);
  }

  //从包内资源信息中初始化设置App、Res版本信息
  private void InitAppInternalResVersionCallBack(AppVersion appVersion, ResVersion resVersion) {
    // Set even when reading failed, so code waiting on this flag is not left waiting.
    StreamingAssetsVersionHasInit = true;
    if (resVersion != null && appVersion != null) {
      StreamingAssetsResVersion = resVersion;
      CurrentResVersion = resVersion;
      StreamingAssetsAppVerison = appVersion;
      // When the bundled file and the player version differ, the bundled file wins, and the later
      // local file must match it.
      if (StreamingAssetsAppVerison != CurrentAppVersion) {
        CurrentAppVersion = StreamingAssetsAppVerison;
        Debug.LogWarning(string.Format("AppVersion And ResFileText AppVersion is not same, AppVersion: {0}, ResFileAppVersion:{1}", CurrentAppVersion.AppVersionStr, StreamingAssetsAppVerison.AppVersionStr));
      }
    }
    else {
      //包内资源信息为空则出错
      Debug.LogError("InitAppInternalResVersion Error");
    }
    // Runs after the bundled values are in place, so a matching local resource version replaces
    // the bundled one.
    ResVersionFileReaderAndWriter.ReadLocalResVersionFile(OnLoadLocalResVersionFile);
  }

  public IEnumerator InitRemoteResVersion() {
    string remoteVersionFilePath = GCGame.Utils.Text.Format("{0}/{1}", PlatformHelper.Instance().GetResDonwloadUrl(), UpdateHelper.VersionFileName);
    string remoteVersionSecondFilePath = GCGame.Utils.Text.Format("{0}/{1}", PlatformHelper.Instance().GetSecondResDownloadUrl(), UpdateHelper.VersionFileName);
    UpdateHelper.NetErrorType ReqRemoteVersionErrorCode = UpdateHelper.NetErrorType.NoError;
    int tryReqTime = 0;
    // Each round asks the main URL and, only if that fails, the second one. A break leaves the
    // whole loop, and the using block still disposes the request.
    while (tryReqTime < InitRemoteTryTimes) {
      tryReqTime++;
      using (UnityWebRequest wwwVersionFile = UnityWebRequest.Get(DownloadHelper.AddTimestampToUrl(remoteVersionFilePath))) {
        yield return wwwVersionFile.Send();
        if (!string.IsNullOrEmpty(wwwVersionFile.error)) {
          Debug.Log(GCGame.Utils.Text.Format("get version form {0}", remoteVersionFilePath));
          Debug.LogError((wwwVersionFile.error));
          // Keeps only the latest network failure type; a body that fails to parse leaves it
          // unchanged.
          ReqRemoteVersionErrorCode = UpdateHelper.GetNetErrorTypeFromErrorString(wwwVersionFile.error);
        }
        else {
          AppVersion remoteAppVisrsion;
          ResVersion remoteappVersion;
          // Only the app version from the remote file is kept; the parsed resource version is
          // dropped.
          if (ResVersionFileReaderAndWriter.PraseVersion(wwwVersionFile.downloadHandler.text, out remoteAppVisrsion, out remoteappVersion)) {
            RemoteAppVersion = remoteAppVisrsion;
            Debug.Log(GCGame.Utils.Text.Format("RemoteAppVersion is {0}", RemoteAppVersion.AppVersionStr));
            RemoteVersionHasInit = true;
            break;
          }
          else {
            Debug.LogError(GCGame.Utils.Text.Format("ResVersionFileReaderAndWriter.PraseVersion error versionString :{0}", wwwVersionFile.downloadHandler.text));
          }
        }
      }
      using (UnityWebRequest wwwVersionFile = UnityWebRequest.Get(DownloadHelper.AddTimestampToUrl(remoteVersionSecondFilePath))) {
        yield return wwwVersionFile.Send();
        if (!string.IsNullOrEmpty(wwwVersionFile.error)) {
          Debug.Log(GCGame.Utils.Text.Format("get version form second resDownloadURL {0}", remoteVersionSecondFilePath));
          Debug.LogError((wwwVersionFile.error));
          ReqRemoteVersionErrorCode = UpdateHelper.GetNetErrorTypeFromErrorString(wwwVersionFile.error);
        }
        else {
          AppVersion remoteAppVisrsion;
          ResVersion remoteappVersion;
          if (ResVersionFileReaderAndWriter.PraseVersion(wwwVersionFile.downloadHandler.text, out remoteAppVisrsion, out remoteappVersion)) {
            RemoteAppVersion = remoteAppVisrsion;
            RemoteVersionHasInit = true;
            break;
          }
          else {
            Debug.LogError(GCGame.Utils.Text.Format("ResVersionFileReaderAndWriter.PraseVersion error versionString :{0}", wwwVersionFile.downloadHandler.text));
          }
        }
      }
    }
    // The progress value depends on the outcome. Success gives 35; failure gives 36, 38 or 40 by
    // the last error type, and NoError (only parse failures) falls through to the default 40.
    if (RemoteVersionHasInit) {
      if (LoginUILogic.Instance()) {
        LoginUILogic.Instance().SetLoadingProgressStr(35);
      }
    }
    else {
      if (LoginUILogic.Instance()) {
        switch (ReqRemoteVersionErrorCode) {
          case UpdateHelper.NetErrorType.UnKnown:
            {
              LoginUILogic.Instance().SetLoadingProgressStr(40);
            }
            break;
          case UpdateHelper.NetErrorType.MalformedURLException:
            {
              LoginUILogic.Instance().SetLoadingProgressStr(40);
            }
            break;
          case UpdateHelper.NetErrorType.not_found:
            {
              LoginUILogic.Instance().SetLoadingProgressStr(40);
            }
            break;
          case UpdateHelper.NetErrorType.time_out:
            {
              LoginUILogic.Instance().SetLoadingProgressStr(40);
            }
            break;
          case UpdateHelper.NetErrorType.Unacceptable_certificate:
            {
              LoginUILogic.Instance().SetLoadingProgressStr(38);
            }
            break;
          case UpdateHelper.NetErrorType.UnknownHostException:
            {
              LoginUILogic.Instance().SetLoadingProgressStr(36);
            }
            break;
          default:
            {
              LoginUILogic.Instance().SetLoadingProgressStr(40);
            }
            break;
        }
      }
    }
  }

  public void OnLoadLocalResVersionFile(AppVersion appVersion, ResVersion resVersion) {
    if (appVersion != null && resVersion != null) {
      // A local file written under another app version is ignored, so its resource version is not
      // used after the app version changes.
      if (CurrentAppVersion == appVersion) {
        CurrentResVersion = resVersion;
      }
    }
  }
}
