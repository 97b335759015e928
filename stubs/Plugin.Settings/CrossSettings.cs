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
		readonly object gate = new object();
		readonly string path;
		Dictionary<string, object> values = new Dictionary<string, object>();
		(bool, DateTime, long) loaded = (false, default, -1);

		public FileSettings()
		{
			var root = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);
			if (string.IsNullOrEmpty(root))
				root = Path.GetTempPath();
			path = Path.Combine(root, Assembly.GetEntryAssembly()?.GetName().Name ?? "Stubs", "settings.json");
			Load();
		}

		(bool, DateTime, long) Stamp()
		{
			var file = new FileInfo(path);
			return file.Exists ? (true, file.LastWriteTimeUtc, file.Length) : (false, default, -1);
		}

		void Load()
		{
			var stamp = Stamp();
			if (stamp == loaded)
				return;
			var read = new Dictionary<string, object>();
			try
			{
				if (stamp.Item1)
					foreach (var pair in JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path)) ?? new Dictionary<string, JsonElement>())
						read[pair.Key] = pair.Value.ValueKind switch
						{
							JsonValueKind.True => true,
							JsonValueKind.False => false,
							JsonValueKind.Number when pair.Value.TryGetInt32(out var number) => number,
							JsonValueKind.String => pair.Value.GetString(),
							_ => null
						};
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is JsonException)
			{
			}
			values = read;
			loaded = stamp;
		}

		bool Save()
		{
			try
			{
				Directory.CreateDirectory(Path.GetDirectoryName(path));
				var temp = path + "." + Environment.ProcessId + ".tmp";
				File.WriteAllText(temp, JsonSerializer.Serialize(values));
				File.Move(temp, path, true);
				loaded = Stamp();
				return true;
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				return false;
			}
		}

		T Get<T>(string key, T defaultValue)
		{
			lock (gate)
			{
				Load();
				return values.TryGetValue(key, out var value) && value is T typed ? typed : defaultValue;
			}
		}

		bool Set(string key, object value)
		{
			lock (gate)
			{
				Load();
				if (value == null)
					values.Remove(key);
				else
					values[key] = value;
				return Save();
			}
		}

		public bool GetValueOrDefault(string key, bool defaultValue) => Get(key, defaultValue);
		public int GetValueOrDefault(string key, int defaultValue) => Get(key, defaultValue);
		public string GetValueOrDefault(string key, string defaultValue) => Get(key, defaultValue);
		public bool AddOrUpdateValue(string key, bool value) => Set(key, value);
		public bool AddOrUpdateValue(string key, int value) => Set(key, value);
		public bool AddOrUpdateValue(string key, string value) => Set(key, value);

		public void Clear()
		{
			lock (gate)
			{
				values.Clear();
				Save();
			}
		}
	}
}
