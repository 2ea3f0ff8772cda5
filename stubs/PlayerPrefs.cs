// Stand-in for the Unity engine's PlayerPrefs: values kept in memory, saved to PlayerPrefs.json
// in the working folder and read back from it on first use, as the engine keeps prefs between runs.
using System.Collections.Generic;
using System.IO;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.json";
        static readonly Dictionary<string, object> values = Load();

        static Dictionary<string, object> Load()
        {
            var loaded = new Dictionary<string, object>();
            if (!File.Exists(FileName))
                return loaded;
            using var document = JsonDocument.Parse(File.ReadAllText(FileName));
            foreach (var property in document.RootElement.EnumerateObject())
                loaded[property.Name] = property.Value.ValueKind == JsonValueKind.Number
                    ? property.Value.GetInt32()
                    : property.Value.GetString();
            return loaded;
        }

        public static void SetInt(string key, int value) => values[key] = value;

        public static int GetInt(string key) => values.TryGetValue(key, out var value) && value is int number ? number : 0;

        // A null text is kept as "", as only strings go into the saved file.
        public static void SetString(string key, string value) => values[key] = value ?? "";

        public static string GetString(string key) => values.TryGetValue(key, out var value) && value is string text ? text : "";

        public static void DeleteAll() => values.Clear();

        public static void Save() => File.WriteAllText(FileName, JsonSerializer.Serialize(values,
            new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));
    }
}
