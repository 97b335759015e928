// Stand-in for Xam.Plugins.Settings: CrossSettings.Current keeps its values in a file under the local application data folder,
// in a folder named after the entry assembly, so they survive a restart; Clear empties it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
	/// <summary>
	/// Only bool, int and string here; the plugin's interface also covers long, double, DateTime
	/// and more, plus Remove and Contains.
	/// </summary>
	public interface ISettings
	{
		bool GetValueOrDefault(string key, bool defaultValue);
		int GetValueOrDefault(string key, int defaultValue);
		string GetValueOrDefault(string key, string defaultValue);
		bool AddOrUpdateValue(string key, bool value);
		bool AddOrUpdateValue(string key, int value);
		bool AddOrUpdateValue(string key, string value);
		void Clear();
	}
}

namespace Plugin.Settings
{
	public static class CrossSettings
	{
		static readonly Lazy<ISettings> current = new Lazy<ISettings>(() => new FileSettings());

		public static ISettings Current => current.Value;
	}

	sealed class FileSettings : ISettings
	{
		readonly string path;
		readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public FileSettings()
		{
			var root = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);
			// A JSON file stands in for the platform preferences the plugin uses; with no entry
			// assembly the folder is named "Stubs".
			path = Path.Combine(root, Assembly.GetEntryAssembly()?.GetName().Name ?? "Stubs", "settings.json");
			if (!File.Exists(path))
				return;
			foreach (var pair in JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path)))
				values[pair.Key] = pair.Value.ValueKind switch
				{
					JsonValueKind.True => true,
					JsonValueKind.False => false,
					JsonValueKind.Number => pair.Value.GetInt32(),
					_ => pair.Value.GetString()
				};
		}

		T Get<T>(string key, T defaultValue) => values.TryGetValue(key, out var value) && value is T typed ? typed : defaultValue;

		bool Set(string key, object value)
		{
			if (value == null)
				values.Remove(key);
			else
				values[key] = value;
			Save();
			return true;
		}

		void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, JsonSerializer.Serialize(values));
		}

		public bool GetValueOrDefault(string key, bool defaultValue) => Get(key, defaultValue);
		public int GetValueOrDefault(string key, int defaultValue) => Get(key, defaultValue);
		public string GetValueOrDefault(string key, string defaultValue) => Get(key, defaultValue);
		public bool AddOrUpdateValue(string key, bool value) => Set(key, value);
		public bool AddOrUpdateValue(string key, int value) => Set(key, value);
		public bool AddOrUpdateValue(string key, string value) => Set(key, value);

		public void Clear()
		{
			values.Clear();
			Save();
		}
	}
}
