// Part of the stand-in for the Unity engine: PlayerPrefs, kept in playerprefs.json in
// Application.persistentDataPath (read when first used, written by Save and at quit).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        // One entry per key: its kind ("int", "string") and its value as text.
        sealed class Entry
        {
            public string kind { get; set; }
            public string value { get; set; }
        }

        static Dictionary<string, Entry> prefs;
        static string loadedFrom;
        static readonly object gate = new object();

        /// <summary>
        /// Unity keeps these in the registry or a plist, not under persistentDataPath. Here,
        /// changing that path loads the new file and drops unsaved values.
        /// </summary>
        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "playerprefs.json"); } }

        static Dictionary<string, Entry> Prefs
        {
            get
            {
                string path = FilePath;
                if (prefs == null || loadedFrom != path)
                {
                    prefs = new Dictionary<string, Entry>();
                    loadedFrom = path;
                    if (File.Exists(path))
                    {
                        try
                        {
                            prefs = JsonSerializer.Deserialize<Dictionary<string, Entry>>(File.ReadAllText(path)) ?? prefs;
                        }
                        catch (Exception e)
                        {
                            Debug.LogWarning("PlayerPrefs: unreadable " + path + ": " + e.Message);
                        }
                    }
                }
                return prefs;
            }
        }

        static void Set(string key, string kind, string value)
        {
            lock (gate) Prefs[key] = new Entry { kind = kind, value = value };
        }

        static string Get(string key, string kind)
        {
            lock (gate)
            {
                Entry e;
                return Prefs.TryGetValue(key, out e) && e.kind == kind ? e.value : null;
            }
        }

        public static void SetInt(string key, int value) { Set(key, "int", value.ToString(CultureInfo.InvariantCulture)); }
        public static void SetString(string key, string value) { Set(key, "string", value ?? ""); }

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue)
        {
            string v = Get(key, "int");
            return v == null ? defaultValue : int.Parse(v, CultureInfo.InvariantCulture);
        }

        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue)
        {
            return Get(key, "string") ?? defaultValue;
        }

        public static void DeleteAll()
        {
            lock (gate) Prefs.Clear();
        }

        public static void Save()
        {
            lock (gate)
            {
                if (prefs == null) return;
                Directory.CreateDirectory(Path.GetDirectoryName(loadedFrom));
                File.WriteAllText(loadedFrom, JsonSerializer.Serialize(prefs, new JsonSerializerOptions { WriteIndented = true }));
            }
        }

        // Forgets unsaved values (as a killed player would); the file is read again on next use.
        internal static void DropCache()
        {
            lock (gate)
            {
                prefs = null;
                loadedFrom = null;
            }
        }
    }
}
