using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Downloads lists of files (URLs or file:// paths) to local paths, one after the other.
/// </summary>
public class DownloadHelper
{
    // Makes every request unique so no cache answers it.
    public static string AddTimestampToUrl(string url)
    {
        return url + (url.Contains("?") ? "&" : "?") + "t=" + DateTime.Now.Ticks;
    }

    public static void StartDownload(MonoBehaviour owner, List<string> urls, bool addTimestamp, List<string> savePaths, Action<bool> onFinish)
    {
        owner.StartCoroutine(DownloadFiles(urls, addTimestamp, savePaths, onFinish, null));
    }

    // Stops at the first failure; onFileDone gets the size of each file written.
    public static IEnumerator DownloadFiles(List<string> urls, bool addTimestamp, List<string> savePaths, Action<bool> onFinish, Action<long> onFileDone)
    {
        for (int i = 0; i < urls.Count; ++i)
        {
            WWW www = new WWW(addTimestamp ? AddTimestampToUrl(urls[i]) : urls[i]);
            yield return www;
            if (!string.IsNullOrEmpty(www.error))
            {
                Debug.LogError(string.Format("Download {0} failed: {1}", urls[i], www.error));
                if (onFinish != null) onFinish(false);
                yield break;
            }
            string dir = Path.GetDirectoryName(savePaths[i]);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            File.WriteAllBytes(savePaths[i], www.bytes);
            if (onFileDone != null) onFileDone(www.bytes.Length);
        }
        if (onFinish != null) onFinish(true);
    }
}
