// Stand-in for tolua#'s LuaFileUtils/LuaConst and LuaFramework's LuaLoader: scripts come from the
// search-path folders first, then from the Lua asset bundles that were added.
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace LuaInterface
{
    public static class LuaConst
    {
        public static string luaDir = Application.dataPath + "/Lua";
        public static string toluaDir = Application.dataPath + "/ToLua/Lua";
        public static bool openLuaSocket = false;
    }

    public class LuaFileUtils
    {
        static LuaFileUtils instance;
        public static LuaFileUtils Instance
        {
            get { return instance ?? (instance = new LuaFileUtils()); }
            protected set { instance = value; }
        }

        public bool beZip = false;
        protected readonly List<string> searchPaths = new List<string>();
        protected readonly List<AssetBundle> bundles = new List<AssetBundle>();

        public LuaFileUtils() { instance = this; }

        public void AddSearchPath(string path)
        {
            if (!string.IsNullOrEmpty(path) && !searchPaths.Contains(path)) searchPaths.Add(path);
        }

        public void AddSearchBundle(AssetBundle bundle) { if (bundle != null && !bundles.Contains(bundle)) bundles.Add(bundle); }

        /// <summary>
        /// The beZip flag is never read in this stub. Folders on disk are always tried first and
        /// the added bundles after them, unlike tolua#, where beZip picks one source or the other.
        /// </summary>
        public virtual byte[] ReadFile(string fileName)
        {
            if (!fileName.EndsWith(".lua")) fileName += ".lua";
            foreach (string dir in searchPaths)
            {
                string path = Path.Combine(dir, fileName);
                if (File.Exists(path)) return File.ReadAllBytes(path);
            }
            if (Path.IsPathRooted(fileName) && File.Exists(fileName)) return File.ReadAllBytes(fileName);
            foreach (AssetBundle bundle in bundles)
            {
                TextAsset text = bundle.LoadAsset<TextAsset>(fileName) ?? bundle.LoadAsset<TextAsset>(fileName + ".bytes");
                if (text != null) return text.bytes;
            }
            return null;
        }
    }
}

namespace LuaFramework
{
    public class LuaLoader : LuaInterface.LuaFileUtils
    {
        // Bundles are a relative name under the persistent data folder, or a full path.
        public void AddBundle(string bundleName)
        {
            string path = Path.IsPathRooted(bundleName) ? bundleName : Path.Combine(Application.persistentDataPath, bundleName.ToLower());
            if (File.Exists(path)) AddSearchBundle(AssetBundle.LoadFromFile(path));
        }
    }
}
