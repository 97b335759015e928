using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Device;
using Plugin.Settings;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FirstBritishWords.Tests
{
	/// <summary>
	/// The phone as a test drives it: the device program's Phone launches MainActivity, runs the user's commands and
	/// answers dialogs; every line the phone printed is kept.
	/// </summary>
	public sealed class Session
	{
		/// <summary>
		/// A module initializer runs before any test touches the settings, so every read already
		/// goes to the per-process folder.
		/// </summary>
		[ModuleInitializer]
		internal static void KeepSettingsApart()
		{
			// the settings stand-in keeps its file under the local application data folder: a folder of the tests' own
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "FirstBritishWords.Tests-" + Environment.ProcessId));
		}

		readonly Queue<Func<string>> answers = new Queue<Func<string>>();

		public List<string> Lines { get; } = new List<string>();

		public Phone Phone { get; }

		public Session(bool clearSettings = true)
		{
			if (clearSettings)
				CrossSettings.Current.Clear();
			// When no answer is queued, a dialog gets null. Answers are functions so that each one
			// is worked out when its dialog appears.
			Phone = new Phone(() => answers.Count > 0 ? answers.Dequeue()() : null, Lines.Add);
		}

		/// <summary>Runs the commands; returns the lines they printed.</summary>
		public List<string> Run(params string[] commands)
		{
			// Lines from earlier runs are skipped, so only this call's output is returned.
			var start = Lines.Count;
			foreach (var command in commands)
				Phone.Run(command);
			return Lines.Skip(start).ToList();
		}

		/// <summary>The next dialog is answered with this text.</summary>
		public Session Answer(string answer)
		{
			answers.Enqueue(() => answer);
			return this;
		}

		/// <summary>The next dialog, a sum, is answered rightly or wrongly.</summary>
		public Session AnswerSum(bool right = true)
		{
			answers.Enqueue(() =>
			{
				// The sum is read from the latest dialog line. If no dialog matches, the groups
				// are empty and int.Parse throws.
				var sum = Regex.Match(Lines.Last(l => l.StartsWith("[dialog]")), @"what is (\d+) \+ (\d+)\?");
				var answer = int.Parse(sum.Groups[1].Value) + int.Parse(sum.Groups[2].Value);
				// A wrong answer is the right one plus one.
				return (right ? answer : answer + 1).ToString();
			});
			return this;
		}

		public T View<T>(string name) => (T)(object)Phone.Find(name);

		/// <summary>
		/// 9 is the length of "[speech] ".
		/// </summary>
		public static List<string> Said(IEnumerable<string> lines) => lines.Where(l => l.StartsWith("[speech] ")).Select(l => l.Substring(9)).ToList();
	}
}
