/*
 * Reads and writes version files whose first line is an app version and second line a resource
 * version. The bundled and remote files are loaded with WWW in a coroutine started on the given
 * MonoBehaviour, while the persisted local file is read synchronously. All three readers hand the
 * parsed pair, or nulls, to a callback. WriteResVersionFile produces the same two-line layout that
 * PraseVersion reads.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using UnityEngine.Events;
using System;

public static class ResVersionFileReaderAndWriter {


  /// <summary>
  /// Returns without calling back if either argument is null, so a caller that waits for the
  /// callback must pass both.
  /// </summary>
  public static void ReadAppResVerisonFile(MonoBehaviour monoScript, Action<AppVersion, ResVersion> callBack) {
    if (monoScript == null || callBack == null) {
      Debug.LogError("ReadAppResVersionFile Error: monoScript or callBack is null");
      return;
    }
    string resFileUrl = UpdateHelper.GetAppDataUrl(UpdateHelper.AppVersionFolder, UpdateHelper.VersionFileName);
    monoScript.StartCoroutine(ReadAppResVersionFile(resFileUrl, monoScript, callBack));
  }

  public static void ReadLocalResVersionFile(Action<AppVersion, ResVersion> callBack) {
    if (callBack == null) return;
    string path = Application.persistentDataPath + UpdateHelper.AppVersionFolder + "/" + UpdateHelper.VersionFileName;
    // Both branches call back before returning, with nulls when the file is missing.
    if (File.Exists(path)) {
      string resStr = File.ReadAllText(path);
      AppVersion currentAppVersion = null;
      ResVersion currentResVersion = null;
      // The parse result is not checked; on failure both outputs are null, and the callback
      // receives those nulls.
      PraseVersion(resStr, out currentAppVersion, out currentResVersion);
      if (callBack != null) {
        callBack(currentAppVersion, currentResVersion);
      }
    }
    else {
      Debug.Log(GCGame.Utils.Text.Format("local res version file is not exist path:{0}", path));
      if (callBack != null) {
        callBack(null, null);
      }
    }
  }

  public static void ReadRemoteResVersionFile(string resFilePath, MonoBehaviour monoScript, Action<AppVersion, ResVersion> callBack) {
    if (monoScript == null || callBack == null) {
      Debug.LogError("ReadAppResVersionFile Error: monoScript or callBack is null");
      return;
    }
    monoScript.StartCoroutine(ReadAppResVersionFile(resFilePath, monoScript, callBack));
  }

  /// <summary>
  /// 初始化游戏内部(StreamingAssets)的res.txt信息,args0 app版本信息，arg1 资源版本信息
  /// </summary>
  /// <param name="resFilePath">res.txt的url路径</param> 
  /// <param name="monoScript"></param>
  /// <param name="callBack"></param>
  /// <returns></returns>
  private static IEnumerator ReadAppResVersionFile(string resFilePath, MonoBehaviour monoScript, Action<AppVersion, ResVersion> callBack) {
    using (WWW www = new WWW(resFilePath)) {
      yield return www;
      // A failed load reports (null, null), the same as a file that fails to parse.
      if (www.error != null) {
        if (null != callBack)
          callBack(null, null);
      }
      else {
        string res = www.text;
        AppVersion appVersion = null;
        ResVersion resVersion = null;
        PraseVersion(res, out appVersion, out resVersion);
        if (callBack != null) {
          callBack(appVersion, resVersion);
        }
      }
    }
  }
  #region 读写方法

  public static void WriteResVersionFile(string resFilePath, AppVersion appVersion, ResVersion resVersionFileInfo) {
    try {
      if (resVersionFileInfo == null) return;
      // Deleting first means OpenOrCreate starts from an empty file, so no old content is left
      // after the new text.
      if (File.Exists(resFilePath)) {
        File.Delete(resFilePath);
      }
      FileStream fileStream = new FileStream(resFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
      StreamWriter streamWriter = new StreamWriter(fileStream);
      streamWriter.WriteLine(appVersion.AppVersionStr);
      streamWriter.WriteLine(resVersionFileInfo.ResVersionStr);
      streamWriter.Close();
      fileStream.Close();
    }
    catch (Exception e) {
      if (e != null) {
        Debug.LogError((e).ToString());
      }
    }
  }
  #endregion

  public static bool PraseVersion(string resFileInfoContent, out AppVersion appVersion, out ResVersion resVersion) {
    Debug.Log(GCGame.Utils.Text.Format("PraseVersion content {0}", resFileInfoContent));
    // Trimming each line strips a "\r" left by Windows line endings, so "1.9.2\r\n5.100" parses
    // like "1.9.2\n5.100".
    var resFileContentLines = resFileInfoContent.Split('\n');
    for (int i = 0; i < resFileContentLines.Length; ++i) {
      resFileContentLines[i] = resFileContentLines[i].Trim();
    }
    return PraseVersion(resFileContentLines, out appVersion, out resVersion);
  }

  public static bool PraseVersion(string[] resFileContentLines, out AppVersion appVerison, out ResVersion resVersion) {
    // Only the first two lines are used. With fewer, the outputs are null and it returns false,
    // while bad app version text makes the AppVersion constructor throw rather than return false.
    if (resFileContentLines.Length < 2) {
      if (resFileContentLines.Length == 0) {
        Debug.LogError(GCGame.Utils.Text.Format("PraseVersion error, FileLines:{0}", resFileContentLines.Length));
      }
      else if (resFileContentLines.Length == 1) {
        Debug.LogError(GCGame.Utils.Text.Format("PraseVersion error, FileLines:{0} FileContent{1}", resFileContentLines.Length, resFileContentLines[0]));
      }
      appVerison = null;
      resVersion = null;
      return false;
    }
    appVerison = new AppVersion(resFileContentLines[0]);
    resVersion = new ResVersion(resFileContentLines[1]);
    return true;
  }
}
