/*
 * Packs the files of one directory into a zip and unpacks zip data to disk. ZipFiles collects the
 * top-level files of srcPath that match any of the '|'-separated patterns and stores them flat by
 * file name. Both unpack methods stream each entry out in chunks, first checking it with
 * IsEntryInsideFolder so that names resolving outside the base folder are logged and skipped.
 * UnZipFiles writes relative to the current working directory, while UnZipFilesFromMemoryStream
 * writes under targetPath and can keep or replace existing files.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

/// <summary>
/// Zip packing and unpacking helpers. Every failure inside ZipFiles is logged and then thrown again,
/// so callers can tell that the archive was not written.
/// </summary>
public class ZipUtils
{
    //压缩目录下的限定名的文件
    public static void ZipFiles(string srcPath,string targetPath,string searchRegex)
    {
        try
        {
            // Example: "*.txt|*.json" runs two directory searches. A file matching both patterns
            // is added twice and becomes two entries.
            string[] searchRegexs = searchRegex.Split(new char[]{ '|' });
            List<string> filenames = new List<string>();
            for(int i=0;i<searchRegexs.Length;++i)
            {
                string[] temp = Directory.GetFiles(srcPath, searchRegexs[i]);
                for (int j = 0; j < temp.Length; j++)
                {
                    filenames.Add(temp[j]);
                }
            }

            using (ZipOutputStream s = new ZipOutputStream(File.Create(targetPath)))
            {
                s.SetLevel(9); // 最高压缩率
                byte[] buffer = new byte[4096];
                foreach (string file in filenames)
                {
                    // Entries are named by file name only and stamped with the current time rather
                    // than the file's own time.
                    ZipEntry entry = new ZipEntry(Path.GetFileName(file));
                    entry.DateTime = DateTime.Now;
                    s.PutNextEntry(entry);
                    using (FileStream fs = File.OpenRead(file))
                    {
                        int sourceBytes;
                        // Copies in 4096-byte chunks until Read returns 0.
                        do
                        {
                            sourceBytes = fs.Read(buffer, 0, buffer.Length);
                            s.Write(buffer, 0, sourceBytes);
                        } while (sourceBytes > 0);
                    }
                }
                // Finish completes the archive before the stream is closed.
                s.Finish();
                s.Close();
            }
        }
        catch (Exception ex)
        {
            Debug.LogError(string.Format("Exception during processing {0}", ex));
            throw;
        }
    }
    //解压文件
    public static void UnZipFiles(string srcPath)
    {
        // Unlike ZipFiles, a missing archive is logged and the method returns without throwing.
        if (!File.Exists(srcPath))
        {
            Debug.LogError("UnZip Files file not exist" + srcPath);
            return;
        }
        using (ZipInputStream s = new ZipInputStream(File.OpenRead(srcPath)))
        {

            ZipEntry theEntry;
            while ((theEntry = s.GetNextEntry()) != null)
            {
                // An empty base resolves to the current directory, which is also where this method
                // creates its files.
                if (!IsEntryInsideFolder(string.Empty, theEntry.Name))
                {
                    Debug.LogError("UnZip Files entry outside target folder " + theEntry.Name);
                    continue;
                }
                string directoryName = Path.GetDirectoryName(theEntry.Name);
                string fileName = Path.GetFileName(theEntry.Name);
                // Example: entry a/b.txt creates folder a and then file a/b.txt. An entry ending
                // in a separator has an empty file name and only creates its folder.
                if (directoryName.Length > 0)
                {
                    Directory.CreateDirectory(directoryName);
                }
                if (fileName != String.Empty)
                {
                    using (FileStream streamWriter = File.Create(theEntry.Name))
                    {
                        int size = 2048;

                        byte[] data = new byte[2048];
                        while (true)
                        {
                            size = s.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                streamWriter.Write(data, 0, size);
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }
    }
    //解压文件
    public static void UnZipFilesFromMemoryStream(MemoryStream memoryStream, string targetPath,bool bOverWrite)
    {
        if (!Directory.Exists(targetPath))
        {
            Directory.CreateDirectory(targetPath);
        }
        using (ZipInputStream s = new ZipInputStream(memoryStream))
        {

            ZipEntry theEntry;
            while ((theEntry = s.GetNextEntry()) != null)
            {
                if (!IsEntryInsideFolder(targetPath, theEntry.Name))
                {
                    Debug.LogError("UnZip Files entry outside target folder " + theEntry.Name);
                    continue;
                }
                string directoryName = Path.GetDirectoryName(theEntry.Name);
                string fileName = Path.GetFileName(theEntry.Name);
                if (directoryName.Length > 0)
                {
                    Directory.CreateDirectory(Path.Combine(targetPath, directoryName));
                }
                if (fileName != String.Empty)
                {
                    // Entry names are joined to targetPath with a forward slash.
                    string fullPath = GCGame.Utils.Text.Format("{0}/{1}", targetPath, theEntry.Name);
                    if (File.Exists(fullPath))
                    {
                        // Existing files are skipped when bOverWrite is false, and deleted then
                        // recreated when it is true.
                        if (!bOverWrite)
                        {
                            continue;
                        }
                        else
                        {
                            File.Delete(fullPath);
                        }
                    }
                    using (FileStream streamWriter = File.Create(fullPath))
                    {
                        int size = 2048;

                        byte[] data = new byte[2048];
                        while (true)
                        {
                            size = s.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                streamWriter.Write(data, 0, size);
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }
    }

    private static bool IsEntryInsideFolder(string baseFolder, string entryName)
    {
        // Appending a trailing separator stops a sibling such as /out2 from passing a prefix test
        // against /out. Example: base /out with entry ../x resolves to /x, which does not start
        // with /out/, so the entry is rejected. The ordinal test is case-sensitive.
        string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
        if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
        {
            basePath += Path.DirectorySeparatorChar;
        }
        string entryPath = Path.GetFullPath(Path.Combine(basePath, entryName));
        return entryPath.StartsWith(basePath, StringComparison.Ordinal);
    }
}
