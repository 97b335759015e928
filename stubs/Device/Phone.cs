// Stand-in for the phone: launches the Lite head's MainActivity as Android would (PerformCreate), then passes a user's
// commands to the app: show, tap, swipe, up, down, back, rotate, trim, wait, quit (README.md). The tests drive it the same way.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using FirstBritishWords.Lite.Android;
using Stubs;
using Xamarin.Forms;

namespace Device
{
	public class Phone
	{
		readonly Func<string> readLine;
		readonly List<View> shown = new List<View>();

		public MainActivity Activity { get; }

		public Phone(Func<string> readLine, Action<string> write)
		{
			this.readLine = readLine;
			DeviceHost.Reset();
			DeviceHost.Output = write;
			DeviceHost.Answer = () => Echo(readLine());
			Activity = new MainActivity();
			Activity.PerformCreate(null);
		}

		NavigationPage MainPage => (NavigationPage)Application.Current.MainPage;

		public Page CurrentPage => MainPage.CurrentPage;

		string Echo(string line)
		{
			if (line != null)
				DeviceHost.Report("> " + line);
			return line;
		}

		/// <summary>Runs one command; false once the app has ended.</summary>
		public bool Run(string command)
		{
			var words = Echo(command).Trim().Split(' ', 2);
			var argument = words.Length > 1 ? words[1].Trim() : null;
			try
			{
				if (!Run(words[0], argument))
					return false;
			}
			catch (Exception e) when (e is ArgumentException || e is FormatException || e is InvalidCastException)
			{
				DeviceHost.Report("[device] " + e.Message);
			}
			MainPage.ForceLayout();
			return true;
		}

		bool Run(string command, string argument)
		{
			switch (command)
			{
				case "show":
					Show();
					break;
				case "tap":
					Tap(Find(argument));
					break;
				case "swipe":
					var cards = Visible(CurrentPage).OfType<PanCardView.CardsView>().FirstOrDefault() ?? throw new ArgumentException("no cards are shown");
					cards.Swipe(argument == "left" ? 1 : argument == "right" ? -1 : throw new ArgumentException("swipe left or swipe right"));
					break;
				case "up":
				case "down":
					var stepper = (Stepper)Find(argument);
					stepper.Value += command == "up" ? stepper.Increment : -stepper.Increment;
					break;
				case "back":
					var depth = MainPage.Navigation.NavigationStack.Count;
					Activity.OnBackPressed();
					if (depth == 1)
						return false;
					break;
				case "rotate":
					// Only the screen size turns and the activity is not recreated, unlike
					// Android, which by default destroys and recreates it on rotation unless it
					// declares that it handles orientation and screen size changes itself.
					DeviceHost.Rotate();
					break;
				case "trim":
					Activity.OnTrimMemory(global::Android.Content.TrimMemory.RunningLow);
					Activity.OnLowMemory();
					break;
				case "wait":
					DeviceHost.Wait(int.Parse(argument, CultureInfo.InvariantCulture));
					break;
				case "quit":
					return false;
				case "":
					break;
				default:
					throw new ArgumentException("no such command: " + command);
			}
			return true;
		}

		/// <summary>A view the user can see: its number in the last show, or its x:Name.</summary>
		public View Find(string view)
		{
			if (int.TryParse(view, out var number))
				return number >= 1 && number <= shown.Count ? shown[number - 1] : throw new ArgumentException("no view " + view + " in the last show");
			return Visible(CurrentPage).FirstOrDefault(v => v.StyleId == view) ?? throw new ArgumentException("no view " + view + " is shown");
		}

		static IEnumerable<View> Visible(Element element)
		{
			foreach (var child in element.LogicalChildren)
			{
				if (child is VisualElement visual && !visual.IsVisible)
					continue;
				if (child is View view)
					yield return view;
				foreach (var inner in Visible(child))
					yield return inner;
			}
		}

		void Tap(View view)
		{
			var tap = view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
			if (view is ImageButton button)
				button.SendClicked();
			else if (view is Switch toggle)
				toggle.IsToggled = !toggle.IsToggled;
			else if (view is Picker picker)
			{
				DeviceHost.Report($"[picker] {picker.Title} | " + string.Join(" ", picker.Items.Select(item => $"[{item}]")));
				picker.SelectedIndex = picker.Items.IndexOf(Echo(readLine()));
			}
			else if (tap != null)
				tap.SendTapped(view);
		}

		void Show()
		{
			shown.Clear();
			DeviceHost.Report($"[page] {CurrentPage.GetType().Name} {CurrentPage.Width}x{CurrentPage.Height}");
			foreach (var view in Visible(CurrentPage))
			{
				shown.Add(view);
				var depth = 0;
				for (var parent = view.Parent; parent != null && parent != CurrentPage; parent = parent.Parent)
					depth++;
				DeviceHost.Report($"{shown.Count,3} {new string(' ', depth * 2)}{Describe(view)}");
			}
		}

		static string Describe(View view)
		{
			var parts = new List<string> { view.GetType().Name, view.StyleId ?? "-" };
			var type = view.GetType();
			var text = type.GetProperty("Text")?.GetValue(view) as string;
			if (text != null)
				parts.Add($"\"{text}\"");
			var source = type.GetProperty("Source")?.GetValue(view);
			if (source != null)
				parts.Add($"source={source}");
			if (type.GetProperty("IsToggled")?.GetValue(view) is bool on)
				parts.Add(on ? "on" : "off");
			switch (view)
			{
				case Stepper stepper:
					parts.Add($"value={stepper.Value} ({stepper.Minimum}..{stepper.Maximum}, step {stepper.Increment})");
					break;
				case Picker picker:
					parts.Add(picker.SelectedIndex >= 0 ? $"selected=\"{picker.Items[picker.SelectedIndex]}\"" : $"\"{picker.Title}\"");
					break;
				case Label label when label.TextColor != Color.Default:
					parts.Add($"text={label.TextColor.ToHex()}");
					break;
				case StackLayout stack:
					parts.Add(stack.Orientation.ToString().ToLowerInvariant());
					break;
				case Grid grid:
					parts.Add($"{grid.RowDefinitions.Count} rows x {grid.ColumnDefinitions.Count} columns");
					break;
			}
			if (view.BackgroundColor != Color.Default)
				parts.Add($"bg={view.BackgroundColor.ToHex()}");
			if (view.Parent is Grid)
				parts.Add($"at row {Grid.GetRow(view)}, column {Grid.GetColumn(view)}" + (Grid.GetRowSpan(view) > 1 || Grid.GetColumnSpan(view) > 1 ? $", span {Grid.GetRowSpan(view)}x{Grid.GetColumnSpan(view)}" : ""));
			if (view.Parent is AbsoluteLayout)
			{
				var bounds = AbsoluteLayout.GetLayoutBounds(view);
				parts.Add($"bounds=({bounds.X}, {bounds.Y}, {bounds.Width}, {bounds.Height})");
			}
			parts.Add($"{view.Width}x{view.Height}");
			return string.Join(" ", parts);
		}
	}
}
