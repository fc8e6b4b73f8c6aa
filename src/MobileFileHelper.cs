/*
 * Singleton that copies resources named in an XML file list from streaming assets into persistent
 * storage and reports completion through a callback. OnDownloadLocalResFileList reads the list
 * into m_dicLocalFiles, builds matching source URLs and destination paths, and hands them to
 * DownloadHelper, which finishes in DownloadResFinish; that stores the result in IsCopyFinished
 * and invokes m_curDelFun. A flag file holding a version number shows whether a copy happened
 * before; when absent it is written with 1. StartCheckRes, the public entry, calls its callback
 * with true at once.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;
using GCGame;

class MobileFileHelper
{
    public delegate void DelegateDownloadFinish(bool bSuccess);

    /// <summary>
    /// One list entry: MD5 text and byte size, each left at its default when its element is
    /// missing.
    /// </summary>
    public class FileInfo
    {
        public FileInfo(String _md5, Int64 _size)
        {
            md5 = _md5;
            size = _size;
        }

        public FileInfo()
        {  /*nothing to do*/ }

        public void CopyData(FileInfo otherData)
        {
            md5 = otherData.md5;
            size = otherData.size;
        }

        public String md5;
        public Int64 size;
    }

    public string ResFileListName = "update.info";//文件信息列表名称
    /// <summary>
    /// Lives under AppVersionFolder and holds the stored version as one integer line.
    /// </summary>
    public string ResCopyFlagFileName = "ResCopyFlag.txt";
    public string AppVersionFolder = "/VersionData";

    public string m_loadUrlHead = "file:///";

    /// <summary>
    /// -1 means no version has been read; CheckLocalVersion replaces it with the file's value or 1.
    /// </summary>
    private int m_remoteVersion = -1;

    private bool m_IsCopyFinished = false;
    Dictionary<string, FileInfo > m_dicLocalFiles = new Dictionary<string, FileInfo>();
    MonoBehaviour m_MonoBehaviour;
    private DelegateDownloadFinish m_curDelFun;

    private static MobileFileHelper m_Instance = null;
    /// <summary>
    /// Created on first call and reused afterwards.
    /// </summary>
    public static MobileFileHelper Instance()
    {
        if (m_Instance == null)
            m_Instance = new MobileFileHelper();

        return m_Instance;
    }

    void Start()
    {
    }
    /// <summary>
    /// 初始化资源
    /// </summary>
    public void StartCheckRes( MonoBehaviour monoBehaviour,DelegateDownloadFinish func)
    {
        // Calls func with true immediately, without checking or copying, and stores neither
        // argument.
        func(true);
    }

    public bool IsCopyFinished
    {
        get { return m_IsCopyFinished; }
        set { m_IsCopyFinished = value; }
    }

    /// <summary>
    /// 检查本地是否有资源包
    /// </summary>
    /// <returns></returns>
    bool CheckLocalVersion()
    {
        string resPath = LocalPathRoot + AppVersionFolder + "/" + ResCopyFlagFileName;
        if (File.Exists(resPath))
        {
            if (!Utils.GetFileInt(resPath, out m_remoteVersion))
            { }
        }

        // Still -1 means no version was found: version 1 is recorded in a new flag file and false
        // returned, since no earlier copy existed.
        if (m_remoteVersion == -1)
        {
            m_remoteVersion = 1;
            GeneralVersionFile();
            return false;
        }

        return true;
    }

    void GeneralVersionFile()
    {
        try
        {
            string strVerPath = LocalPathRoot + AppVersionFolder + "/" + ResCopyFlagFileName;
            Utils.CheckTargetPath(strVerPath, true);
            FileStream fs = new FileStream(strVerPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            StreamWriter sw = new StreamWriter(fs);
            sw.WriteLine(m_remoteVersion.ToString());
            // Closing the writer flushes the buffered line and also closes fs, so the second Close
            // has no further effect.
            sw.Close();
            fs.Close();
        }
        catch (Exception e)
        {

        }
    }

    public string WWWPathRoot
    {
        get
        {
            string str = string.Empty;

            str = m_loadUrlHead + Application.streamingAssetsPath;

            return str;
        }
    }

    public string LocalPathRoot
    {
        get
        {
            return Application.persistentDataPath;
        }
    }

    public string LocalResPathRoot
    {
        get
        {
            return LocalPathRoot + "/ResData";
        }
    }
        
    /// <summary>
    /// Copies every listed file from streaming assets into LocalResPathRoot under the same relative
    /// path. A missing or empty list starts no download, and DownloadResFinish is called at once.
    /// </summary>
    void OnDownloadLocalResFileList(bool bSuccess)
    {
        if (!bSuccess)
        {
        }

        string strInfoPath = LocalPathRoot + AppVersionFolder + "/" + ResFileListName;

        // Cleared first so a repeated call does not hit duplicate keys in ReadVersionFileToDic.
        m_dicLocalFiles.Clear();

        // bListRead matters only when no files result: a missing list then reports failure, a
        // readable but empty one success.
        bool bListRead = ReadVersionFileToDic(strInfoPath, m_dicLocalFiles);


        //ready to download.
        List<string> lstDownFiles = new List<string>();
        List<string> lstRecPaths = new List<string>();
        string strRemoteRoot = WWWPathRoot;
        string strLocalRoot = LocalResPathRoot;

        if (!Directory.Exists(strLocalRoot))
        {
            Directory.CreateDirectory(strLocalRoot);
        }

        // Each key is a relative path: ui/a.bundle gives source WWWPathRoot/ui/a.bundle and
        // destination LocalResPathRoot/ui/a.bundle, keeping both lists index-aligned.
        foreach (KeyValuePair<string, FileInfo> curFileData in m_dicLocalFiles)
        {
            lstDownFiles.Add(strRemoteRoot + "/" + curFileData.Key);
            lstRecPaths.Add(strLocalRoot + "/" + curFileData.Key);
        }

        if (lstDownFiles.Count > 0)
        {
            // DownloadResFinish is passed as the completion callback.
            DownloadHelper.StartDownload(m_MonoBehaviour, lstDownFiles, false, lstRecPaths,
                                            DownloadResFinish);
        }
        else
        {
            DownloadResFinish(bListRead);
        }
    }

    /// <summary>
    /// Marks the copy finished only when bSuccess is true, and passes the result on.
    /// </summary>
    void DownloadResFinish(bool bSuccess)
    {
        IsCopyFinished = bSuccess;
        // m_curDelFun must be assigned before this runs; invoking a null delegate throws
        // NullReferenceException.
        m_curDelFun(IsCopyFinished);
    }

    bool ReadVersionFileToDic(string versionPath, Dictionary<string, FileInfo> curDic)
    {
        try
        {
            if (!File.Exists(versionPath))
            {
                return false;
            }

            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched during Load.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(versionPath);

            XmlNode xmlFileList = null;
            // Only top-level nodes are scanned; the first named FileList is used, and without one
            // the read fails.
            foreach (XmlNode node in xmlDoc.ChildNodes)
            {
                if (node.Name == "FileList")
                {
                    xmlFileList = node;
                    break;
                }
            }

            if (xmlFileList == null)
            {
                return false;
            }

            // Each child of FileList is one entry whose md5, size and path children may come in
            // any order; other children are ignored.
            foreach (XmlNode ListNodeChild in xmlFileList.ChildNodes)
            {
                FileInfo fileData = new FileInfo();
                String strPath = null;
                foreach (XmlNode nodeChild in ListNodeChild.ChildNodes)
                {
                    if (nodeChild.Name == "md5")
                    {
                        fileData.md5 = nodeChild.InnerText;
                    }
                    else if (nodeChild.Name == "size")
                    {
                        // A size that fails to parse is left at 0.
                        Int64.TryParse(nodeChild.InnerText, out fileData.size);
                    }
                    else if (nodeChild.Name == "path")
                    {
                        strPath = nodeChild.InnerText;
                    }
                }
                // Entries without a path are dropped; a duplicate path makes Add throw, which the
                // catch turns into false.
                if (strPath != null)
                {
                    curDic.Add(strPath, fileData);
                }
            }
            return true;
        }
        catch (Exception e)
        {
            // Any load or parse error reports failure, and entries added before the error stay in
            // curDic.
            return false;
        }
    }
}
