// Stand-in for the phone itself: the one place where the stand-ins report what the phone shows or plays,
// ask the user to answer a dialog, read the screen, and let time pass on the UI thread.
// The device program (stubs/Device) and the tests set it up.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Stubs
{
	public static class DeviceHost
	{
		/// <summary>Where each line that the phone shows or plays goes: "[toast] ...", "[speech] ...", "[dialog] ...".</summary>
		public static Action<string> Output { get; set; } = Console.WriteLine;

		/// <summary>The user's answer to the dialog just reported: a button's text or the typed text; null when dismissed.</summary>
		public static Func<string> Answer { get; set; } = () => null;

		public static int ScreenWidth { get; set; } = 1080;
		public static int ScreenHeight { get; set; } = 1920;
		public static double Density { get; set; } = 2.0;

		/// <summary>Raised when the screen turns.</summary>
		public static event Action ScreenChanged;

		public static void Report(string line) => Output?.Invoke(line);

		public static string Ask(string dialog)
		{
			Report("[dialog] " + dialog);
			return Answer?.Invoke();
		}

		public static void Rotate()
		{
			(ScreenWidth, ScreenHeight) = (ScreenHeight, ScreenWidth);
			ScreenChanged?.Invoke();
		}

		sealed class Timer
		{
			public long Due;
			public TimeSpan Interval;
			public Func<bool> Callback;
		}

		static readonly List<Timer> timers = new List<Timer>();

		/// <summary>Milliseconds that have passed on the UI thread's clock.</summary>
		public static long Now { get; private set; }

		/// <summary>
		/// Timers fire only inside Wait, never as real time passes.
		/// </summary>
		public static void StartTimer(TimeSpan interval, Func<bool> callback)
		{
			timers.Add(new Timer { Due = Now + (long)interval.TotalMilliseconds, Interval = interval, Callback = callback });
		}

		/// <summary>Lets time pass, running each timer as it falls due; a timer that returns false stops.</summary>
		public static void Wait(int milliseconds)
		{
			var end = Now + milliseconds;
			while (true)
			{
				var next = timers.Where(t => t.Due <= end).OrderBy(t => t.Due).FirstOrDefault();
				if (next == null) break;
				Now = next.Due;
				if (next.Callback())
					next.Due = Now + Math.Max(1, (long)next.Interval.TotalMilliseconds);
				else
					timers.Remove(next);
			}
			Now = end;
		}

		/// <summary>A new phone: no timers, no listeners, the screen upright.</summary>
		public static void Reset()
		{
			timers.Clear();
			Now = 0;
			ScreenChanged = null;
			ScreenWidth = 1080;
			ScreenHeight = 1920;
			Density = 2.0;
		}
	}
}
