// Part of the stand-in for the Unity engine: Resources (files under Resources/ beside the program;
// art that is not there becomes a blank placeholder), TextAsset and AssetBundle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        byte[] _bytes;

        public TextAsset() { _bytes = new byte[0]; }
        internal TextAsset(string name, byte[] bytes) { this.name = name; _bytes = bytes; }

        public string text
        {
            get
            {
                // Like Unity: a UTF-8 byte order mark is not part of the text.
                int skip = _bytes.Length >= 3 && _bytes[0] == 0xEF && _bytes[1] == 0xBB && _bytes[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(_bytes, skip, _bytes.Length - skip);
            }
        }

        public byte[] bytes { get { return _bytes; } }

        public override string ToString() { return text; }
    }

    public static class Resources
    {
        static readonly string[] textExtensions = { ".json", ".txt", ".bytes", ".xml", ".csv" };
        static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

        static string Root { get { return Path.Combine(AppContext.BaseDirectory, "Resources"); } }

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return (T)Load(path, typeof(T));
        }

        // A file Resources/<path>.json|.txt|.bytes gives a TextAsset. Without a file, a GameObject
        // (prefab) or component asked for gives a placeholder, other art a blank object of its type,
        // and a TextAsset null. A name with a dot (e.g. "envconfig.local") names a data file, never
        // a prefab, so without a file it is null too, as in Unity.
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (path == null) return null;
            path = path.Replace('\\', '/').Trim('/');
            string key = systemTypeInstance.FullName + ":" + path;
            Object found;
            if (cache.TryGetValue(key, out found) && found) return found;
            found = LoadUncached(path, systemTypeInstance);
            if (found != null) cache[key] = found;
            return found;
        }

        static Object LoadUncached(string path, Type type)
        {
            string name = path.Substring(path.LastIndexOf('/') + 1);
            if (type.IsAssignableFrom(typeof(TextAsset)))
            {
                foreach (string ext in textExtensions)
                {
                    string file = Path.Combine(Root, path + ext);
                    if (File.Exists(file)) return new TextAsset(name, File.ReadAllBytes(file));
                }
                if (type == typeof(TextAsset) || name.Contains(".")) return null;
            }
            if (type.IsAssignableFrom(typeof(GameObject)))
                return Placeholder(path, name);
            if (typeof(Component).IsAssignableFrom(type) && !type.IsAbstract)
                return Placeholder(path, name).GetComponent(type);
            if (typeof(Object).IsAssignableFrom(type) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
            {
                Object blank = (Object)Activator.CreateInstance(type);
                blank.name = name;
                return blank;
            }
            return null;
        }

        static GameObject Placeholder(string path, string name)
        {
            Object cached;
            string key = "placeholder:" + path;
            if (cache.TryGetValue(key, out cached) && cached) return (GameObject)cached;
            GameObject go = new GameObject(name, true);
            go.isAsset = true;
            go.isPlaceholder = true;
            go.activeSelfField = false;
            go.scripts = PrefabScripts.For(path, name);
            cache[key] = go;
            return go;
        }

        internal static void ClearCache()
        {
            cache.Clear();
        }
    }

    // Nothing is ever bundled in the stand-in: bundle data cannot be read, so loading gives null
    // (as Unity does for data that is not a bundle), and a bundle holds no assets.
    public class AssetBundle : Object
    {
        public static AssetBundle LoadFromMemory(byte[] binary)
        {
            Debug.LogWarning("AssetBundle.LoadFromMemory: asset bundles are not supported by the stand-in.");
            return null;
        }

        public Object mainAsset { get { return null; } }
        public T LoadAsset<T>(string name) where T : Object { return null; }
        public Object[] LoadAllAssets() { return new Object[0]; }
    }
}
