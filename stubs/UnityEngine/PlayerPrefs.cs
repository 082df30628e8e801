// Stand-in for Unity's PlayerPrefs (not Unity): keys in memory, written as JSON to the file that
// the setting PLAYERPREFS_FILE names on Save() and when the program ends. See README.md.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// Keeps every key in one in-memory store, read from the JSON file on first use and dropped
    /// when the engine resets, and writes that store to disk on Save and when the process exits.
    /// </summary>
    public static class PlayerPrefs
    {
        class Store
        {
            public Dictionary<string, int> Ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> Floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> Strings { get; set; } = new Dictionary<string, string>();
        }

        static Store store;

        static PlayerPrefs()
        {
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { if (store != null) Save(); };
            Engine.Resetting += () => store = null;
        }

        /// <summary>The file named by PLAYERPREFS_FILE; by default PlayerPrefs.json in the user's data folder.</summary>
        static string FilePath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE");
                if (string.IsNullOrEmpty(path)) path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "monster-tap", "PlayerPrefs.json");
                return path;
            }
        }

        static Store Data
        {
            get
            {
                if (store == null) store = File.Exists(FilePath) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath)) : new Store();
                return store;
            }
        }

        public static bool HasKey(string key) { return Data.Ints.ContainsKey(key) || Data.Floats.ContainsKey(key) || Data.Strings.ContainsKey(key); }

        public static int GetInt(string key) { return Data.Ints.TryGetValue(key, out int v) ? v : 0; }
        public static float GetFloat(string key) { return Data.Floats.TryGetValue(key, out float v) ? v : 0f; }
        public static string GetString(string key) { return Data.Strings.TryGetValue(key, out string v) ? v : ""; }

        public static void SetInt(string key, int value) { Remove(key); Data.Ints[key] = value; }
        public static void SetFloat(string key, float value) { Remove(key); Data.Floats[key] = value; }
        public static void SetString(string key, string value) { Remove(key); Data.Strings[key] = value; }

        static void Remove(string key) { Data.Ints.Remove(key); Data.Floats.Remove(key); Data.Strings.Remove(key); }

        public static void Save()
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(FilePath));
            Directory.CreateDirectory(dir);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Data));
        }
    }
}
