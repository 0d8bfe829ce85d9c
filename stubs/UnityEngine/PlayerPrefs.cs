// Stand-in for Unity's PlayerPrefs: the saved settings, kept in a file outside the project's
// tracked files (FilePath) so they last between runs. Unity can't run here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        /// <summary>Where the settings are kept; tests point it at a file of their own.</summary>
        public static string FilePath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
            "party-card-game", "playerprefs.txt");

        static Dictionary<string, string> Load()
        {
            var values = new Dictionary<string, string>();
            if (File.Exists(FilePath))
                foreach (var line in File.ReadAllLines(FilePath))
                {
                    int tab = line.IndexOf('\t');
                    if (tab > 0)
                        values[line.Substring(0, tab)] = line.Substring(tab + 1);
                }
            return values;
        }

        /// <summary>
        /// Each set reads the whole file and writes it all back at once, whereas Unity keeps
        /// changes in memory until Save or a normal quit.
        /// </summary>
        static void Set(string key, string value)
        {
            var values = Load();
            values[key] = value;
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            var lines = new List<string>();
            foreach (var pair in values)
                lines.Add(pair.Key + "\t" + pair.Value);
            File.WriteAllLines(FilePath, lines);
        }

        static string Get(string key) => Load().TryGetValue(key, out var value) ? value : null;

        public static bool HasKey(string key) => Get(key) != null;

        public static void DeleteAll()
        {
            if (File.Exists(FilePath))
                File.Delete(FilePath);
        }

        public static void SetString(string key, string value) => Set(key, value);

        public static string GetString(string key) => Get(key) ?? "";

        public static void SetInt(string key, int value) => Set(key, value.ToString(CultureInfo.InvariantCulture));

        public static int GetInt(string key) => int.TryParse(Get(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : 0;

        public static void SetFloat(string key, float value) => Set(key, value.ToString("R", CultureInfo.InvariantCulture));

        public static float GetFloat(string key) => float.TryParse(Get(key), NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : 0f;
    }
}
