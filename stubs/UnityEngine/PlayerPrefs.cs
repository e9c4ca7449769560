// Stand-in for the engine's PlayerPrefs: a typed store of int, float and string values, kept in
// playerprefs.json in the data folder (Application.persistentDataPath). A value read as another type
// than it was saved under gives the default.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly object gate = new object();
        static Dictionary<string, object> values;
        static bool dirty;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "playerprefs.json"); } }

        static Dictionary<string, object> Values
        {
            get
            {
                if (values != null)
                    return values;
                values = new Dictionary<string, object>();
                if (File.Exists(FilePath))
                    foreach (var pair in JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(FilePath)))
                        values[pair.Key] = pair.Value[0] == "int" ? int.Parse(pair.Value[1], CultureInfo.InvariantCulture)
                            : pair.Value[0] == "float" ? float.Parse(pair.Value[1], CultureInfo.InvariantCulture)
                            : (object)pair.Value[1];
                return values;
            }
        }

        static void Set(string key, object value) { lock (gate) { Values[key] = value; dirty = true; } }

        static T Get<T>(string key, T defaultValue)
        {
            lock (gate)
                return Values.TryGetValue(key, out var value) && value is T typed ? typed : defaultValue;
        }

        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetFloat(string key, float value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value ?? ""); }
        public static int GetInt(string key, int defaultValue = 0) { return Get(key, defaultValue); }
        public static float GetFloat(string key, float defaultValue = 0f) { return Get(key, defaultValue); }
        public static string GetString(string key, string defaultValue = "") { return Get(key, defaultValue); }
        public static bool HasKey(string key) { lock (gate) return Values.ContainsKey(key); }
        public static void DeleteAll() { lock (gate) { Values.Clear(); dirty = true; } }

        public static void Save()
        {
            lock (gate)
            {
                var file = new Dictionary<string, string[]>();
                foreach (var pair in Values)
                    file[pair.Key] = new[] { pair.Value is int ? "int" : pair.Value is float ? "float" : "string", Convert.ToString(pair.Value, CultureInfo.InvariantCulture) };
                File.WriteAllText(FilePath, JsonSerializer.Serialize(file));
                dirty = false;
            }
        }

        internal static void Flush()
        {
            if (dirty)
                Save();
        }

        /// <summary>Forgets the values in memory, so that the next read loads them from the data folder
        /// again, as a new launch of the game does.</summary>
        public static void Reload() { lock (gate) { values = null; dirty = false; } }
    }
}
