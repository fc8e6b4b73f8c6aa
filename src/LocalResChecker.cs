/*
 * Checks downloaded resources against the update file list. If the list cannot be read, or any
 * listed file's MD5 differs from its entry, both the version folder and the bundle root are
 * deleted. Files absent from the list are not hashed, and checking stops at the first mismatch.
 */
using GCGame;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class LocalResChecker
{
    public static void CheckLocalRes()
    {
        string updateFilePath = Utils.Text.Format("{0}/{1}", UpdateHelper.LocalVersionPath, UpdateHelper.ResFileListName);
        Dictionary<string, UpdateHelper.FileInfo> updateInfoDic = new Dictionary<string, UpdateHelper.FileInfo>();
        bool succ = UpdateHelper.ReadFileListToDic(updateFilePath, updateInfoDic);

        if (!succ)
        {
            // With no readable list, nothing on disk can be checked, so everything is removed.
            Debug.LogWarning("Local Res file don't have update.info, will clean all local res file");
            OnLocalResInvalid();
        }
        else
        {
            bool check_md5 = false;
            // Normalized to forward slashes; only its length is used below to cut the root prefix
            // off each file path.
            string localResRoot = BundleManager.LocalPathRoot.Replace('\\', '/');
            string[] fileFullPaths = Directory.GetFiles(BundleManager.LocalPathRoot, "*.*", SearchOption.AllDirectories);
            if (fileFullPaths.Length > 0)
            {
                for (int i = 0; i < fileFullPaths.Length; i++)
                {
                    string fileFullPath = fileFullPaths[i];
                    fileFullPath = fileFullPath.Replace('\\', '/');
                    // Key is the part after the root: root /data/res and file
                    // /data/res/ui/a.bundle give /ui/a.bundle, with its leading slash.
                    string fileVersionPath = fileFullPaths[i].Substring(localResRoot.Length);
                    if (updateInfoDic.ContainsKey(fileVersionPath))
                    {
                        // Both hashes are lowercased so hex case differences are not a mismatch.
                        string fileMD5 = Utils.GetMD5Hash(fileFullPath).ToLower();
                        if (fileMD5 != updateInfoDic[fileVersionPath].md5.ToLower())
                        {
                            Debug.LogError(Utils.Text.Format("{0} md5 not equle update info list fileMD5:{1} updateInfoMD5{2}", 
                                fileFullPath, fileMD5, updateInfoDic[fileVersionPath].md5.ToLower()));
                            check_md5 = true;
                            // One mismatch already condemns the whole tree, so remaining files are
                            // not hashed.
                            break;
                        }
                    }
                }
            }

            if (check_md5)
            {
                Debug.LogError("Local Res file md5 not equal, will clean all local res file");
                OnLocalResInvalid();
            }
        }
    }

    private static void OnLocalResInvalid()
    {
        // The list lives under the version folder, so deleting it too means a later check finds no
        // list and cleans again.
        Utils.DeleteFolder(UpdateHelper.LocalVersionPath);
        Utils.DeleteFolder(BundleManager.LocalPathRoot);
    }
}
