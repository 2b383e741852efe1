// Stand-in for Unity's PlayerPrefs (UnityEngine): int and string settings kept in a JSON file under persistentDataPath, written on each change.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        internal static Dictionary<string, JsonElement> cache;

        static string File { get { return Path.Combine(Application.persistentDataPath, "playerprefs.json"); } }

        static Dictionary<string, JsonElement> Data
        {
            get
            {
                if (cache == null)
                {
                    cache = System.IO.File.Exists(File)
                        ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(System.IO.File.ReadAllText(File))
                        : new Dictionary<string, JsonElement>();
                }
                return cache;
            }
        }

        static void Set(string key, object value)
        {
            Data[key] = JsonSerializer.SerializeToElement(value);
            // Every set writes the whole file at once, unlike Unity, which keeps changes in memory
            // until Save is called or the application quits.
            Save();
        }

        public static void SetInt(string key, int value) { Set(key, new object[] { "i", value }); }
        public static void SetString(string key, string value) { Set(key, new object[] { "s", value }); }

        public static int GetInt(string key, int defaultValue = 0) { return Typed(key, "i") ? Data[key][1].GetInt32() : defaultValue; }
        public static string GetString(string key, string defaultValue = "") { return Typed(key, "s") ? Data[key][1].GetString() : defaultValue; }

        static bool Typed(string key, string type)
        {
            JsonElement e;
            return Data.TryGetValue(key, out e) && e[0].GetString() == type;
        }

        public static void Save() { System.IO.File.WriteAllText(File, JsonSerializer.Serialize(Data)); }
    }
}
