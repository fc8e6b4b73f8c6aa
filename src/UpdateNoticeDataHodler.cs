/*
 * Downloads an update notice for the current channel, stores it in UpdateNotice and tells whether
 * it should be shown. LoadUpdateNoticeData clears bRequestHasBack and makes one request with a
 * one-second timeout. On failure it falls back to a JSON notice with flag false, and it sets
 * bRequestHasBack when done, so callers can poll that flag. IsCanShowUpdateNotice reads the "flag"
 * field of the stored JSON.
 */
using UnityEngine;
using UnityEngine.Networking;
using System.Collections;
using System.IO;
using System;
using GCGame;
using GCGame.Table;
using LitJson;

public class UpdateNoticeDataHodler {

  private static bool bCanReachInternet = true;

  private static string _UpdateNoticeData = string.Empty;

  public static string UpdateNotice {
    get {
      if (string.IsNullOrEmpty(_UpdateNoticeData)) {
        Debug.LogError("_UpdateNoticeData is null or empty");
        return string.Empty;
      }
      return _UpdateNoticeData;
    }
    set {
      _UpdateNoticeData = value;
      if (string.IsNullOrEmpty(value)) {
        Debug.LogError("set _UpdateNoticeData value is null or empty");
      }
    }
  }

  public static bool bRequestHasBack = false;

  public static IEnumerator LoadUpdateNoticeData() {
    SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.BroadCast_Info_Get_Start);
    bool bHasReqOk = false;
    bRequestHasBack = false;
    if (Application.internetReachability != NetworkReachability.NotReachable) {
      var updateNoticeURL = TableManager.GetGameDefineByID(474);
      // The URL comes from game define row 474, with the channel id added as a query parameter.
      string requestURL = Utils.Text.Format("{0}?channelID={1}", updateNoticeURL.DATA, UtilsForLua.GetChannelID());
      int nTryCount = 1;
      int nCurrentTryCount = 0;
      while (nCurrentTryCount < nTryCount) {
        UnityWebRequest webRequest = UnityWebRequest.Get(requestURL);
        webRequest.timeout = 1;
        yield return webRequest.Send();
        if (string.IsNullOrEmpty(webRequest.error)) {
          UpdateNotice = webRequest.downloadHandler.text;
          bHasReqOk = true;
          // Any "#r" in the downloaded text becomes a line break.
          UpdateNotice = UpdateNotice.Replace("#r", "\n");
          bCanReachInternet = true;
          SDKCallback.Instance().gameEvent(UserBehaviorDefine.EnumIndex.BroadCast_Info_Get_Success);
        }
        else {
          // Also set when offline, so CheckInternetReachability reports the latest attempt.
          bCanReachInternet = false;
        }

        nCurrentTryCount++;
        if (bHasReqOk) {
          break;
        }
      }
    }
    else {
      bCanReachInternet = false;
    }


    if (!bHasReqOk) {
      // The fallback has flag false, so IsCanShowUpdateNotice then returns false.
      UpdateNotice = "{\"content\":\"\",\"endDeclare\":\"\",\"flag\":false,\"reason\":\"" + Utils.GetDicByID(13007) + "\",\"title\":\"\"}";
    }

    bRequestHasBack = true;
  }

  public static bool IsCanShowUpdateNotice() {
    if (string.IsNullOrEmpty(UpdateNotice)) {
      return false;
    }

    try {
      using (var a = new StringReader(UpdateNotice)) {
        JsonData json = JsonMapper.ToObject(new JsonReader(a));
        JsonData jsonData = json["flag"];
        // The flag's text is compared case-insensitively, so both a JSON true and the string
        // "true" pass. A missing flag or bad JSON throws, and the catch returns false.
        if (jsonData.ToString().ToLower() == "true") {
          return true;
        }
        else {
          return false;
        }
      }
    }
    catch (System.Exception) {
      return false;
    }
  }

  public static bool CheckInternetReachability() {
    return bCanReachInternet;
  }
}
