// Stand-in for Unity's UnityEngine.PlayerPrefs (the engine can't be had here). The saved game:
// values are kept in memory, written to PlayerPrefs.json in the working folder on Save (and so when
// the game quits), and read back from it on the next run.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		const string path = "PlayerPrefs.json";

		static Dictionary<string, int> ints = new Dictionary<string, int>();
		static Dictionary<string, float> floats = new Dictionary<string, float>();
		static Dictionary<string, string> strings = new Dictionary<string, string>();

		static PlayerPrefs()
		{
			if (!File.Exists(path))
				return;
			JsonElement saved = JsonDocument.Parse(File.ReadAllText(path)).RootElement;
			ints = saved.GetProperty("ints").Deserialize<Dictionary<string, int>>();
			floats = saved.GetProperty("floats").Deserialize<Dictionary<string, float>>();
			strings = saved.GetProperty("strings").Deserialize<Dictionary<string, string>>();
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			int value;
			return ints.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static float GetFloat(string key, float defaultValue = 0)
		{
			float value;
			return floats.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static string GetString(string key, string defaultValue = "")
		{
			string value;
			return strings.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetString(string key, string value)
		{
			strings[key] = value;
		}

		public static bool HasKey(string key)
		{
			return ints.ContainsKey(key) || floats.ContainsKey(key) || strings.ContainsKey(key);
		}

		public static void DeleteAll()
		{
			ints.Clear();
			floats.Clear();
			strings.Clear();
		}

		public static void Save()
		{
			File.WriteAllText(path, JsonSerializer.Serialize(new Dictionary<string, object> { { "ints", ints }, { "floats", floats }, { "strings", strings } }));
		}
	}
}
