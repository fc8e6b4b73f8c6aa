using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Decides whether the installed app is new enough to enter the game.
/// </summary>
public class AppVersionChecker {

  #region get interface

  public static AppVersion GetRemoteAppVersion() {
    return GameManager.AppVersion.RemoteAppVersion;
  }

  public static AppVersion GetLocalAppVersion() {
    return GameManager.AppVersion.CurrentAppVersion;
  }

  #endregion 

  public static IEnumerator CheckAppVersion(Action<bool> checkCallBack) {
    SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.CheckAppVersion);
    // With no callback, nothing is checked and no result is given.
    if (null == checkCallBack) {
      yield break; //不再进行检查
    }

    yield return GameManager.AppVersion.InitRemoteResVersion();
    // Local and remote versions load on their own; both must be ready before they are compared.
    while (!GameManager.AppVersion.StreamingAssetsVersionHasInit) {
      yield return null;
    }

    // The flag is only set on success. A failed remote load ends the check without a result:
    // InitRemoteResVersion has already shown the failure on the login screen, and a negative
    // result would start the app update with no remote version.
    if (!GameManager.AppVersion.RemoteVersionHasInit) {
      Debug.Log("AppVersion remote version could not be loaded");
      yield break;
    }

    AppVersion remote = GetRemoteAppVersion();
    AppVersion local = GetLocalAppVersion();

    //远程版本大于本地版本则不能进入游戏
    if (remote.AppVersionInt > local.AppVersionInt) {
      Debug.Log(string.Format("AppVersion is not same remote:{0} local:{1}", remote.AppVersionStr, local.AppVersionStr));
      checkCallBack(false);
    }
    else {
      checkCallBack(true);
    }
  }

  //version check result
  public enum AppVersionCheckResult {
    GetRemoteVersionFiled,  //无法Remote版本配置
    UserCancled,            //用户取消了检查版本操作
  }
}
