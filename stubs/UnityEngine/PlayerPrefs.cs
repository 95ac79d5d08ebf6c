// Stand-in for the Unity engine's PlayerPrefs: the keys live in a file, so a saved game survives a restart.
// The file is PLAYERPREFS_FILE, else playerprefs.json in the user's data folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        /// <summary>Stand-in only: the file the keys live in.</summary>
        public static string FilePath => Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") is string p && p.Length > 0 ? p
            : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "UnityStandIn", "playerprefs.json");

        /// <summary>A missing or empty file holds no keys, as on a new device.</summary>
        private static Dictionary<string, string> Read() => File.Exists(FilePath) && new FileInfo(FilePath).Length > 0
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
            : new Dictionary<string, string>();

        private static void Set(string key, string value)
        {
            var all = Read();
            all[key] = value;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
            File.WriteAllText(FilePath, JsonSerializer.Serialize(all));
        }

        private static string Get(string key, char type) => Read().TryGetValue(key, out var v) && v[0] == type ? v.Substring(1) : null;

        public static void SetInt(string key, int value) => Set(key, "i" + value.ToString(CultureInfo.InvariantCulture));
        public static int GetInt(string key, int defaultValue = 0) => Get(key, 'i') is string v ? int.Parse(v, CultureInfo.InvariantCulture) : defaultValue;
        public static void SetString(string key, string value) => Set(key, "s" + value);
        public static string GetString(string key, string defaultValue = "") => Get(key, 's') ?? defaultValue;
    }
}
