// Stand-in for the Unity engine: PlayerPrefs, kept with their types in a file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        /// <summary>playerprefs.txt in the working folder, unless PLAYERPREFS names another file.</summary>
        static string FilePath => Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "playerprefs.txt";

        static PlayerPrefs()
        {
            if (!File.Exists(FilePath)) return;
            foreach (var line in File.ReadAllLines(FilePath))
            {
                var part = line.Split('\t');
                if (part.Length == 3)
                    values[part[0]] = part[1] == "float" ? (object)float.Parse(part[2], CultureInfo.InvariantCulture) : int.Parse(part[2], CultureInfo.InvariantCulture);
            }
        }

        public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;

        public static void SetInt(string key, int value) => values[key] = value;

        public static float GetFloat(string key, float defaultValue = 0) => values.TryGetValue(key, out var v) && v is float f ? f : defaultValue;

        public static void SetFloat(string key, float value) => values[key] = value;

        public static void DeleteAll() => values.Clear();

        /// <summary>
        /// Only this call writes the file; Unity also saves PlayerPrefs by itself when the
        /// application quits, which never happens here.
        /// </summary>
        public static void Save() =>
            File.WriteAllLines(FilePath, values.Select(p => p.Key + "\t" + (p.Value is float ? "float" : "int") + "\t" + ((IFormattable)p.Value).ToString(null, CultureInfo.InvariantCulture)));
    }
}
