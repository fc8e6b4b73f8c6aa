// Stand-in for the Unity engine (Resources, TextAsset, AssetBundle): prefabs the host registered, or text assets read from <data folder>/Resources.
using System;
using System.IO;
using System.Linq;
using System.Text;
namespace UnityEngine
{
    public static class Resources
    {
        static readonly string[] s_Extensions = { "", ".txt", ".bytes", ".json", ".xml", ".csv", ".tsv", ".html", ".htm", ".yaml", ".fnt", ".lua" };
        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path, Type systemTypeInstance)
        {
            var r = AssetBundle.Convert(Player.Prefab(path), systemTypeInstance);
            if (r != null) return r;
            if (systemTypeInstance != null && !systemTypeInstance.IsAssignableFrom(typeof(TextAsset))) return null;
            var file = FindFile(Path.Combine(Player.DataFolder, "Resources"), path);
            return file == null ? null : new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileNameWithoutExtension(file) };
        }
        public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }
        public static ResourceRequest LoadAsync<T>(string path) where T : Object { return LoadAsync(path, typeof(T)); }
        /// <summary>
        /// Loads at once in this stub, unlike Unity, which loads in the background, so the returned
        /// request already holds the asset.
        /// </summary>
        public static ResourceRequest LoadAsync(string path, Type type) { return new ResourceRequest { asset = Load(path, type) }; }
        /// <summary>
        /// Does nothing in this stub, unlike Unity, which frees the asset's memory.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload) { }
        /// <summary>
        /// Only forces a garbage collection in this stub, while Unity unloads assets that are no
        /// longer referenced.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { GC.Collect(); return new AsyncOperation(); }

        // The file for a path without extension, trying the usual text-asset extensions, matching names case-insensitively.
        internal static string FindFile(string root, string path)
        {
            if (string.IsNullOrEmpty(path) || !Directory.Exists(root)) return null;
            var parts = path.Replace('\\', '/').Trim('/').Split('/');
            var dir = root;
            for (int i = 0; i < parts.Length - 1; i++)
            {
                var d = Path.Combine(dir, parts[i]);
                if (!Directory.Exists(d)) d = Directory.EnumerateDirectories(dir).FirstOrDefault(x => string.Equals(Path.GetFileName(x), parts[i], StringComparison.OrdinalIgnoreCase));
                if (d == null) return null;
                dir = d;
            }
            var name = parts[parts.Length - 1];
            foreach (var ext in s_Extensions)
            {
                var f = Path.Combine(dir, name + ext);
                if (File.Exists(f)) return f;
                f = Directory.EnumerateFiles(dir).FirstOrDefault(x => string.Equals(Path.GetFileName(x), name + ext, StringComparison.OrdinalIgnoreCase));
                if (f != null) return f;
            }
            return null;
        }
    }
    public class ResourceRequest : AsyncOperation { public Object asset { get; internal set; } }

    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;
        public TextAsset() : this(new byte[0]) { }
        public TextAsset(string text) : this(Encoding.UTF8.GetBytes(text ?? "")) { }
        internal TextAsset(byte[] bytes) { m_Bytes = bytes; }
        public byte[] bytes { get { return (byte[])m_Bytes.Clone(); } }
        public string text { get { using (var r = new StreamReader(new MemoryStream(m_Bytes), Encoding.UTF8, true)) return r.ReadToEnd(); } }
        public override string ToString() { return text; }
    }

    // A bundle hands back the prefabs the host registered under its name (or under the asset's own name).
    public class AssetBundle : Object
    {
        internal static AssetBundle Named(string name) { return new AssetBundle { name = name ?? "" }; }
        static string NameOf(string path) { return Path.GetFileNameWithoutExtension((path ?? "").Replace('\\', '/').Split('?')[0]); }
        /// <summary>
        /// Yields a bundle when a prefab is registered under the file's name even if no file
        /// exists, unlike Unity, which returns null for a missing file.
        /// </summary>
        public static AssetBundle LoadFromFile(string path) { var n = NameOf(path); return File.Exists(path) || Player.HasPrefab(n) ? Named(n) : null; }
        internal static Object Convert(GameObject go, Type type)
        {
            if (go == null) return null;
            if (type == null || type.IsInstanceOfType(go)) return go;
            return typeof(Component).IsAssignableFrom(type) ? go.GetComponent(type) : null;
        }
        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }
        public Object LoadAsset(string name, Type type) { return Convert(Player.Prefab(name), type) ?? Convert(Player.Prefab(this.name), type); }
        public void Unload(bool unloadAllLoadedObjects) { m_Destroyed = true; }
    }
}
