/*
 * Runs a resource update as two coroutines and one callback that share the parsed remote list, the
 * chosen base URL and the paths to fetch. CheckRes fills them, DownloadRes reads them, and
 * FinishCheckCompareAppAndLocalFile writes the stored list text to disk. DownloadCurFileList and
 * the final save both rely on state that only a successful CheckRes sets. Progress is published
 * only through the public properties, so a caller polls them rather than receiving events. Every
 * failure that ends the update goes through Finish, which pairs the FINISH step with a failure
 * result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;
using GCGame;

/// <summary>
/// Hot update of resources on the login screen. StartCheckRes fetches the remote file list
/// (update.info), compares it with the local one and, once DownloadCurFileList confirms, downloads
/// the changed files under BundleManager.LocalPathRoot and checks their MD5. Then LoginUILogic
/// unpacks its tables and calls FinishCheckCompareAppAndLocalFile, the new list is saved and the
/// step ends at FINISH with CurUpdateResult. LoginUILogic follows CurUpdateStep every frame.
/// </summary>
public class UpdateHelper : MonoBehaviour
{
    /// <summary>
    /// Steps in the order the update passes them. In this class CheckVersion is set only by
    /// ResetUpdateState. AskIsDonwload is where CheckRes stops until DownloadCurFileList is called,
    /// and CopyRes lasts until FinishCheckCompareAppAndLocalFile is called.
    /// </summary>
    public enum UpdateStep
    {
        CheckVersion,
        GetFileList,
        CompareRes,
        AskIsDonwload,
        DownloadRes,
        CheckRes,
        CopyRes,
        CleanCache,
        FINISH,
    }

    /// <summary>
    /// Before FINISH this stays Success, so Success alone does not mean the update is done; read it
    /// together with the FINISH step.
    /// </summary>
    public enum UpdateResult
    {
        Success,
        GetFileListFail,
        DownloadFail,
        CheckResFail,
        SaveFileListFail,
    }

    public enum NetErrorType
    {
        NoError,
        UnKnown,
        MalformedURLException,
        not_found,
        time_out,
        Unacceptable_certificate,
        UnknownHostException,
    }

    /// <summary>
    /// Inside UpdateHelper this nested type hides System.IO.FileInfo, which the using of System.IO
    /// would otherwise bring in.
    /// </summary>
    public class FileInfo
    {
        public string md5;
        public long size;
    }

    public const string VersionFileName = "res.txt";          // app version line, then "resNumber.svnCommit"
    public const string AppVersionFolder = "/VersionData";
    public const string ResFileListName = "update.info";

    /// <summary>
    /// Where the last accepted update.info is saved and where the next check reads it back.
    /// </summary>
    public static string LocalVersionPath
    {
        get { return Application.persistentDataPath + AppVersionFolder; }
    }

    // URL of a file shipped with the app (StreamingAssets).
    public static string GetAppDataUrl(string folder, string fileName)
    {
        return "file://" + Application.streamingAssetsPath + folder + "/" + fileName;
    }

    /// <summary>
    /// Tests substrings of the lowercased text in the order below, so the first match wins. "404
    /// Not Found" gives not_found, and a text holding both "timeout" and "ssl" gives time_out. Null
    /// or empty gives NoError, and text matching nothing gives UnKnown.
    /// </summary>
    public static NetErrorType GetNetErrorTypeFromErrorString(string error)
    {
        if (string.IsNullOrEmpty(error)) return NetErrorType.NoError;
        string e = error.ToLower();
        if (e.Contains("malformed") || e.Contains("invalid uri")) return NetErrorType.MalformedURLException;
        if (e.Contains("404") || e.Contains("not found")) return NetErrorType.not_found;
        if (e.Contains("timed out") || e.Contains("timeout")) return NetErrorType.time_out;
        if (e.Contains("certificate") || e.Contains("ssl")) return NetErrorType.Unacceptable_certificate;
        if (e.Contains("unknown host") || e.Contains("resolve") || e.Contains("name or service")) return NetErrorType.UnknownHostException;
        return NetErrorType.UnKnown;
    }

    /// <summary>
    /// Reads a &lt;FileList&gt; whose children hold md5, size and path (relative to the resource
    /// root, starting with "/"). False when the file is missing or unreadable.
    /// </summary>
    public static bool ReadFileListToDic(string filePath, Dictionary<string, FileInfo> fileDic)
    {
        if (!File.Exists(filePath))
        {
            return false;
        }
        return ParseFileList(File.ReadAllText(filePath), fileDic);
    }

    /// <summary>
    /// Adds to fileDic without clearing it, so a later item with the same path overwrites an
    /// earlier one. Items without a path are skipped, a missing md5 becomes empty, and a missing or
    /// non-numeric size becomes 0 through TryParse. Returns true once the FileList root is found,
    /// even if no item was usable; malformed XML ends in the catch and gives false.
    /// </summary>
    private static bool ParseFileList(string xmlText, Dictionary<string, FileInfo> fileDic)
    {
        try
        {
            XmlDocument doc = new XmlDocument();
            // No external DTDs or entities are resolved while the downloaded text is loaded.
            doc.XmlResolver = null;
            doc.LoadXml(xmlText);
            XmlNode list = doc.SelectSingleNode("FileList");
            if (list == null)
            {
                return false;
            }
            foreach (XmlNode item in list.ChildNodes)
            {
                XmlNode path = item.SelectSingleNode("path");
                if (path == null)
                {
                    continue;
                }
                FileInfo info = new FileInfo();
                XmlNode md5 = item.SelectSingleNode("md5");
                XmlNode size = item.SelectSingleNode("size");
                info.md5 = md5 == null ? string.Empty : md5.InnerText;
                if (size != null) long.TryParse(size.InnerText, out info.size);
                fileDic[path.InnerText] = info;
            }
            return true;
        }
        catch (Exception e)
        {
            Debug.LogError("Read file list failed: " + e.Message);
            return false;
        }
    }

    public UpdateStep CurUpdateStep { get; private set; }
    public UpdateResult CurUpdateResult { get; private set; }
    /// <summary>
    /// DownloadTotalSize sums the listed sizes of the changed files, and CurDownloadSize sums the
    /// amounts reported by DownloadFiles. The total is 0 when every changed file lists no size.
    /// </summary>
    public long DownloadTotalSize { get; private set; }
    public long CurDownloadSize { get; private set; }
    /// <summary>
    /// Set when any changed path ends in ".dll", with case ignored.
    /// </summary>
    public bool HasDownloadDllRes { get; private set; }

    /// <summary>
    /// Null until a URL answers with a list that parses. That non-null value ends the URL loop in
    /// CheckRes and is the text FinishCheckCompareAppAndLocalFile saves.
    /// </summary>
    private string m_RemoteFileListText;
    /// <summary>
    /// Relative paths starting with "/", in the enumeration order of m_RemoteFiles; DownloadRes
    /// builds its URL and save-path lists from them index by index.
    /// </summary>
    private readonly List<string> m_DownloadPaths = new List<string>();
    private readonly Dictionary<string, FileInfo> m_RemoteFiles = new Dictionary<string, FileInfo>();
    /// <summary>
    /// ResetUpdateState does not clear this; it is overwritten when a list is accepted.
    /// </summary>
    private string m_ResUrl;

    public void StartCheckRes(string resUrl, string secondResUrl)
    {
        // Resetting first means a repeated call stops any running coroutine and drops the previous
        // lists before the new check starts.
        ResetUpdateState();
        StartCoroutine(CheckRes(resUrl, secondResUrl));
    }

    public void ResetUpdateState()
    {
        StopAllCoroutines();
        CurUpdateStep = UpdateStep.CheckVersion;
        CurUpdateResult = UpdateResult.Success;
        DownloadTotalSize = 0;
        CurDownloadSize = 0;
        HasDownloadDllRes = false;
        m_RemoteFileListText = null;
        m_DownloadPaths.Clear();
        m_RemoteFiles.Clear();
    }

    private IEnumerator CheckRes(string resUrl, string secondResUrl)
    {
        CurUpdateStep = UpdateStep.GetFileList;
        string[] urls = { resUrl, secondResUrl };
        // The first URL is tried first, and the second only when the first gives no usable list.
        // Empty URLs are skipped, so with both empty the run ends in GetFileListFail without a
        // request.
        for (int i = 0; i < urls.Length && m_RemoteFileListText == null; ++i)
        {
            if (string.IsNullOrEmpty(urls[i])) continue;
            WWW www = new WWW(DownloadHelper.AddTimestampToUrl(urls[i] + "/" + ResFileListName));
            yield return www;
            if (string.IsNullOrEmpty(www.error) && ParseFileList(www.text, m_RemoteFiles))
            {
                m_RemoteFileListText = www.text;
                m_ResUrl = urls[i];
            }
        }
        if (m_RemoteFileListText == null)
        {
            Finish(UpdateResult.GetFileListFail);
            yield break;
        }

        CurUpdateStep = UpdateStep.CompareRes;
        Dictionary<string, FileInfo> localFiles = new Dictionary<string, FileInfo>();
        // The return value is ignored: without a local list, every remote file counts as changed.
        ReadFileListToDic(LocalVersionPath + "/" + ResFileListName, localFiles);
        foreach (KeyValuePair<string, FileInfo> remote in m_RemoteFiles)
        {
            FileInfo local;
            // A file is fetched when the local list lacks it, its md5 differs, or it is listed but
            // absent on disk. For example, local "AB12" against remote "ab12" with the file
            // present gives no download. Files that only the local list names are left alone.
            if (!localFiles.TryGetValue(remote.Key, out local) || !string.Equals(local.md5, remote.Value.md5, StringComparison.OrdinalIgnoreCase)
                || !File.Exists(BundleManager.LocalPathRoot + remote.Key))
            {
                m_DownloadPaths.Add(remote.Key);
                DownloadTotalSize += remote.Value.size;
                HasDownloadDllRes |= remote.Key.EndsWith(".dll", StringComparison.OrdinalIgnoreCase);
            }
        }
        // With nothing to fetch the tables are unpacked straight away; otherwise the user is asked.
        CurUpdateStep = m_DownloadPaths.Count > 0 ? UpdateStep.AskIsDonwload : UpdateStep.CopyRes;
        if (CurUpdateStep == UpdateStep.CopyRes)
        {
            LoginUILogic.Instance().CopyTableToPersistentDataPath(true);
        }
    }

    public void DownloadCurFileList()
    {
        StartCoroutine(DownloadRes());
    }

    private IEnumerator DownloadRes()
    {
        CurUpdateStep = UpdateStep.DownloadRes;
        List<string> urls = new List<string>();
        List<string> savePaths = new List<string>();
        for (int i = 0; i < m_DownloadPaths.Count; ++i)
        {
            // No separator is added because each path already starts with "/", so the base URL
            // plus "/a.bundle" gives the file's URL.
            urls.Add(m_ResUrl + m_DownloadPaths[i]);
            savePaths.Add(BundleManager.LocalPathRoot + m_DownloadPaths[i]);
        }
        bool ok = false;
        // ok stays false unless the success callback reports true, so a batch that never reports
        // counts as failed. Each reported size is added to CurDownloadSize.
        yield return StartCoroutine(DownloadHelper.DownloadFiles(urls, true, savePaths,
            delegate(bool success) { ok = success; }, delegate(long size) { CurDownloadSize += size; }));
        if (!ok)
        {
            Finish(UpdateResult.DownloadFail);
            yield break;
        }

        CurUpdateStep = UpdateStep.CheckRes;
        // Yields one frame so the CheckRes step is visible before the hashing loop, which runs
        // inside a single frame.
        yield return null;
        for (int i = 0; i < m_DownloadPaths.Count; ++i)
        {
            string md5 = Utils.GetMD5Hash(savePaths[i]);
            // Stops at the first mismatch and deletes only that file; files already checked stay
            // on disk.
            if (!string.Equals(md5, m_RemoteFiles[m_DownloadPaths[i]].md5, StringComparison.OrdinalIgnoreCase))
            {
                Debug.LogError("Downloaded file md5 mismatch: " + savePaths[i]);
                File.Delete(savePaths[i]);
                Finish(UpdateResult.CheckResFail);
                yield break;
            }
        }

        CurUpdateStep = UpdateStep.CopyRes;
        yield return null;
        // The new list is not saved until FinishCheckCompareAppAndLocalFile. If the run stops
        // before then, the old local list remains, and its md5 values make the next check fetch
        // the changed files again.
        LoginUILogic.Instance().CopyTableToPersistentDataPath(true);
    }

    // LoginUILogic has unpacked its tables: the new file list becomes the local one.
    public void FinishCheckCompareAppAndLocalFile()
    {
        CurUpdateStep = UpdateStep.CleanCache;
        try
        {
            Directory.CreateDirectory(LocalVersionPath);
            // The accepted remote text is saved as received, so the next check compares against
            // exactly this list.
            File.WriteAllText(LocalVersionPath + "/" + ResFileListName, m_RemoteFileListText);
        }
        catch (Exception e)
        {
            Debug.LogError("Save file list failed: " + e.Message);
            Finish(UpdateResult.SaveFileListFail);
            return;
        }
        Finish(UpdateResult.Success);
    }

    /// <summary>
    /// The only place FINISH is set; the result is stored first.
    /// </summary>
    private void Finish(UpdateResult result)
    {
        CurUpdateResult = result;
        CurUpdateStep = UpdateStep.FINISH;
    }
}
