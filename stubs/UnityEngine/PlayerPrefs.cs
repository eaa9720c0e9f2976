// Stand-in for the Unity engine (not Unity's code): PlayerPrefs kept in a JSON file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	/// <summary>
	/// Saved settings, kept in the file that the environment variable PLAYERPREFS_FILE names
	/// (save/PlayerPrefs.json by default). Values live in memory until Save writes them.
	/// </summary>
	public static class PlayerPrefs
	{
		class Store
		{
			public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
			public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
			public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
		}

		static Store store;

		public static string FilePath => Path.GetFullPath(Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "save/PlayerPrefs.json");

		static Store Values => store ??= File.Exists(FilePath) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath)) : new Store();

		/// <summary>
		/// Drops the cached values so the next read loads the file again, as a new process would;
		/// Unity's PlayerPrefs has no such member.
		/// </summary>
		internal static void Reload() => store = null;

		public static int GetInt(string key, int defaultValue = 0) => Values.ints.TryGetValue(key, out int value) ? value : defaultValue;

		public static float GetFloat(string key, float defaultValue = 0) => Values.floats.TryGetValue(key, out float value) ? value : defaultValue;

		public static string GetString(string key, string defaultValue = "") => Values.strings.TryGetValue(key, out string value) ? value : defaultValue;

		public static bool HasKey(string key) => Values.ints.ContainsKey(key) || Values.floats.ContainsKey(key) || Values.strings.ContainsKey(key);

		public static void SetInt(string key, int value)
		{
			Remove(key);
			Values.ints[key] = value;
		}

		public static void SetFloat(string key, float value)
		{
			Remove(key);
			Values.floats[key] = value;
		}

		public static void SetString(string key, string value)
		{
			Remove(key);
			Values.strings[key] = value;
		}

		static void Remove(string key)
		{
			Values.ints.Remove(key);
			Values.floats.Remove(key);
			Values.strings.Remove(key);
		}

		public static void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
			File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
		}
	}
}
