/*
 * Exercises the settings pages behind the grown-ups' sum: the share, rate, privacy and restore
 * buttons, the layout, animation, sound and colour settings and what each changes on the menu and
 * the cards, and whether settings last across a restart of the separate device program. Most tests
 * reach a page through OpenSettings, change controls by command, go home and read the effect from
 * printed lines, the "show" dump of views or the static Settings. A dialog takes the next answer
 * queued on the Session, so answers are queued, in order, before the tap that raises them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Device;
using PanCardView;
using Xamarin.Forms;
using Xunit;

namespace FirstBritishWords.Tests
{
	public class SettingsTests
	{
		/// <summary>A new session past the grown-ups' sum on the settings page, then these commands.</summary>
		static Session OpenSettings(params string[] commands)
		{
			var session = new Session();
			// The sum is answered before the tap that asks it, since the dialog takes the queued
			// answer.
			session.AnswerSum().Run("tap SettingsButton");
			session.Run(commands);
			return session;
		}

		/// <summary>Taps the nth view of this type on the shown page, by its number in a show (the sub-pages' switches have no name).</summary>
		static List<string> TapNth(Session session, string type, int nth)
		{
			// "show" prints one view per line, beginning with its number and type; the nth line of
			// this type gives the number, e.g. "3 Switch ..." makes "tap 3".
			var line = session.Run("show").Where(l => Regex.IsMatch(l, $@"^\s*\d+\s+{type} ")).ElementAt(nth);
			return session.Run("tap " + line.Trim().Split(' ')[0]);
		}

		/// <summary>
		/// A name is matched with spaces around it, so "Category5" does not also match a longer
		/// name.
		/// </summary>
		static bool Shows(IEnumerable<string> lines, string name, string what) => lines.Any(l => l.Contains($" {name} ") && l.Contains(what));

		[Fact]
		public void SettingsButtons_OnYes_ShareRateShowPrivacyAndRestoreDefaults()
		{
			var session = new Session();
			// Background colours are turned off first, so restoring defaults can be seen turning
			// them back on.
			session.Run("tap BackgroundColoursButton");
			session.AnswerSum().Run("tap SettingsButton");
			// The link comes from the app's own configuration, so the expected share and browser
			// lines follow it.
			var link = DependencyService.Get<IAppConfiguration>().GetThisStoreLink();

			foreach (var (button, question, result) in new[]
			{
				("ShareButton", "Do you want to share the link to this app?", "[share] Share link to app: " + link),
				("RatingButton", "Do you want to rate this app on Google Play?", "[browser] " + link),
				("InfoButton", "Do you want to view the privacy policy?", "[browser] http://www.studio.example"),
				("RestoreButton", "Do you want to restore default settings?", "[toast] Default Settings Restored"),
			})
			{
				// Each button asks a question; the "Yes" is queued before the tap.
				var lines = session.Answer("Yes").Run("tap " + button);
				Assert.Contains(lines, l => l.StartsWith("[dialog]") && l.Contains(question));
				Assert.Contains(result, lines);
			}
			// After the four buttons the phone is back on the menu, where colours show on again.
			Assert.IsType<MenuPage>(session.Phone.CurrentPage);
			Assert.True(Shows(session.Run("show"), "BackgroundColoursButton", " on "));
		}

		[Fact]
		public void LayoutSettings_StepTheHeights_AndToolbarsOffEndInAHomeCard()
		{
			// upright 540x960: labels 960/5..960/3 in steps of 32, toolbars 540/7..540/5 in steps of 10; the menu stored 182 and 98
			var session = OpenSettings("tap LayoutButton", "up LabelHeightSlider", "up ToolbarHeightSlider", "up ToolbarHeightSlider");
			// 224 is one 32 step above the 192 minimum (960/5); for the toolbar, 98 plus two steps
			// of 10 would be 118, which is held at the 108 maximum (540/5).
			Assert.Equal(224, session.View<AbsoluteLayout>("CardLabelContainer").Height);
			Assert.Equal(108, Settings.ToolbarHeight);
			TapNth(session, "Switch", 0); // Show Toolbars off
			TapNth(session, "CachedImage", 0); // the layout page's home picture
			// Home leaves the settings page for the menu.
			session.Run("tap HomeButton");
			// The menu's toolbar buttons take the stored height of 108.
			Assert.Equal(108, AbsoluteLayout.GetLayoutBounds(session.View<ImageButton>("StoreButton")).Height);

			var shown = session.Run("tap Category5", "show");
			// With toolbars off, no ToolbarStack appears on the cards page, while the label height
			// still applies.
			Assert.DoesNotContain(shown, l => l.Contains("ToolbarStack"));
			Assert.Equal(224, session.View<AbsoluteLayout>("CardLabelContainer").Height);
			var carousel = session.View<CardsView>("myCarousel");
			session.Run(Enumerable.Repeat("swipe left", carousel.ItemsSource.Cast<object>().Count()).ToArray()); // one more than the end
			// Past the last word an extra card shows the home image, and tapping it returns to the
			// menu.
			Assert.True(Shows(session.Run("show"), "CardImage", "source=sharp_home_black_48.webp"));
			session.Run("tap CardImage");
			Assert.IsType<MenuPage>(session.Phone.CurrentPage);
		}

		[Fact]
		public void AnimationSettings_DelayStep_AnimationsOff_AndAutoplayStartsTheSlideshow()
		{
			// One up step moves the default 2.0 seconds to 2.5.
			var session = OpenSettings("tap AnimationButton", "up SlideshowDelaySlider");
			Assert.Contains(session.Run("show"), l => l.Contains("\"Slideshow Delay 2.5 seconds\""));
			TapNth(session, "Switch", 0); // animations off
			TapNth(session, "Switch", 1); // autoplay on

			// Two home taps: one back to settings, one back to the menu.
			var lines = session.Run("tap HomeButton", "tap HomeButton", "tap Category5");
			Assert.Contains("[toast] Slideshow On", lines);
			Assert.Equal(new[] { "arm" }, Session.Said(lines));
			// With 2500 ms, waiting 2400 moves nothing; 100 more reaches the delay and moves to
			// "ear".
			Assert.Empty(Session.Said(session.Run("wait 2400")));
			Assert.Equal(new[] { "ear" }, Session.Said(session.Run("wait 100")));

			var moved = new List<string>();
			// Every property change on the card image is recorded, so any animation of rotation,
			// scale or opacity would show.
			session.View<View>("CardImage").PropertyChanged += (sender, e) => moved.Add(e.PropertyName);
			session.Run("tap CardImage");
			Assert.DoesNotContain(moved, p => p == "Rotation" || p == "Scale" || p == "Opacity");
		}

		// switches 0, 1, 2 are sound effects, voice, silly sounds; body parts have no clip of their own, so a tap plays a silly sound
		[Theory]
		[InlineData(0, false, true)]
		[InlineData(1, true, false)]
		[InlineData(2, false, true)]
		public void SoundSwitches_EachChangesWhatTheCardsPagePlaysOrSays(int sound, bool plays, bool says)
		{
			// The sum is answered before the sounds page opens.
			var session = OpenSettings("tap SoundsButton");
			TapNth(session, "Switch", sound);
			// Reopening the sounds page reads the switches back; only the tapped one is off.
			var switches = session.Run("tap HomeButton", "tap SoundsButton", "show").Where(l => l.Contains(" Switch "));
			Assert.Equal(Enumerable.Range(0, 3).Select(i => i != sound), switches.Select(l => l.Contains(" on ")));

			// Opening speaks "arm" and the label tap speaks it again, hence two; the picture tap
			// gives the audio.
			var lines = session.Run("tap HomeButton", "tap HomeButton", "tap Category5", "tap CardImage", "tap CardLabel");
			Assert.Equal(plays, lines.Any(l => l.StartsWith("[audio]")));
			Assert.Equal(says ? new[] { "arm", "arm" } : new string[0], Session.Said(lines));
		}

		[Fact]
		public void ColourSettings_SwitchAndPicker_ColourTheCards()
		{
			var session = OpenSettings("tap ColoursButton");
			// The picker offers ten colour choices.
			Assert.Equal(10, session.View<Picker>("Picker").Items.Count);
			TapNth(session, "Switch", 0);
			// Tapping the picker opens a dialog answered with the item's text.
			session.Answer("White on blue").Run("tap Picker");

			session.Run("tap HomeButton", "tap HomeButton");
			// Switch 0 turned background colours off, so the menu tile and the card picture's
			// frame are white, while the picker choice colours the label.
			Assert.Equal(Color.White, session.View<View>("Category5").BackgroundColor);
			session.Run("tap Category5");
			var label = session.View<Label>("CardLabel");
			Assert.Equal(Color.White, ((View)session.View<View>("CardImage").Parent).BackgroundColor);
			Assert.Equal(Color.FromHex("#00007D"), label.BackgroundColor);
			Assert.Equal(Color.White, label.TextColor);
		}

		// the real device program, twice, with the same settings folder
		[Fact]
		public void Settings_AreKeptAfterAQuitAndARestart()
		{
			// A fresh folder for each run of this test lets the two device runs share settings
			// with each other but not with other tests.
			var data = Directory.CreateTempSubdirectory("FirstBritishWords.Tests-");
			try
			{
				// Each call is a separate process, ended by "quit", so the second run has only the
				// saved settings.
				Assert.Contains("[toast] Background Colours Off", RunDevice(data.FullName, "tap BackgroundColoursButton", "quit"));
				var shown = RunDevice(data.FullName, "show", "quit");
				Assert.True(Shows(shown, "BackgroundColoursButton", " off "));
				Assert.True(Shows(shown, "Category5", "bg=#FFFFFF"));
			}
			finally
			{
				// Deleting recursively removes the settings file with the folder.
				data.Delete(true);
			}
		}

		static string[] RunDevice(string dataHome, params string[] commands)
		{
			// Uses the dotnet host that runs the tests, when set, otherwise "dotnet" on the path.
			var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
			{
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				UseShellExecute = false
			};
			// Device.dll is loaded from the folder of the assembly that holds Phone.
			start.ArgumentList.Add(Path.Combine(Path.GetDirectoryName(typeof(Phone).Assembly.Location), "Device.dll"));
			// Points the settings folder of the new process at dataHome.
			start.Environment["XDG_DATA_HOME"] = dataHome;
			using var device = Process.Start(start);
			device.StandardInput.Write(string.Join("\n", commands) + "\n");
			// Closing input after all commands lets the program reach end of input after its last
			// line.
			device.StandardInput.Close();
			// All output is read before WaitForExit, so a full output pipe cannot block the child
			// while it waits.
			var output = device.StandardOutput.ReadToEnd();
			device.WaitForExit();
			return output.Split('\n');
		}

		[Fact]
		public void SettingsButtons_OnNo_DoNothing()
		{
			var session = new Session();
			// Background colours are turned off first, so the last check shows restore did not
			// run.
			session.Run("tap BackgroundColoursButton");
			session.AnswerSum().Run("tap SettingsButton");

			foreach (var button in new[] { "ShareButton", "RatingButton", "InfoButton", "RestoreButton" })
				Assert.DoesNotContain(session.Answer("No").Run("tap " + button), l => l.StartsWith("[share]") || l.StartsWith("[browser]") || l.StartsWith("[toast]"));
			Assert.IsType<SettingsPage>(session.Phone.CurrentPage);
			Assert.False(Settings.BackgroundColourOn);
		}

		[Fact]
		public void RestoreDefaults_ClearsEverySetting_AndTheMenuSizesItsBarsFromTheScreenAgain()
		{
			var session = new Session();
			// Each of these differs from its default, set directly before the settings page opens.
			Settings.SlideshowDelay = 5000;
			Settings.SlideshowAutoplay = true;
			Settings.ShowToolbars = false;
			Settings.SpeechOn = false;
			Settings.LabelColour = "#000000";
			Settings.LabelTextColour = "#FFFFFF";
			Settings.ToolbarHeight = 80;
			Settings.LabelHeight = 250;
			session.AnswerSum().Answer("Yes").Run("tap SettingsButton", "tap RestoreButton");

			// Defaults: 2000 ms delay, autoplay off, toolbars and speech on.
			Assert.Equal((2000, false, true, true), (Settings.SlideshowDelay, Settings.SlideshowAutoplay, Settings.ShowToolbars, Settings.SpeechOn));
			Assert.Equal(("#00FFFFFF", "#000000"), (Settings.LabelColour, Settings.LabelTextColour));
			// Restore cleared the bar heights, and the menu, shown again, stores 98 and 182 as a
			// fresh upright session does.
			Assert.Equal((98, 182), (Settings.ToolbarHeight, Settings.LabelHeight));
			var lines = session.Run("tap Category5", "show");
			Assert.Equal(new[] { "arm" }, Session.Said(lines));
			// Speech is on again, and autoplay is off, so the slideshow has not started.
			Assert.True(Shows(lines, "PlayButton", " off "));
		}

		/// <summary>
		/// Down from 2.0 stays at the 2.0 floor; seventeen 0.5 steps would pass 10.0 but stop
		/// there.
		/// </summary>
		[Theory]
		[InlineData("down", 1, "Slideshow Delay 2.0 seconds")]
		[InlineData("up", 17, "Slideshow Delay 10.0 seconds")]
		public void SlideshowDelay_StaysWithinTwoToTenSeconds_AndIsReadBackOnReopening(string press, int times, string label)
		{
			var session = OpenSettings("tap AnimationButton");
			session.Run(Enumerable.Repeat(press + " SlideshowDelaySlider", times).ToArray());
			Assert.Contains(session.Run("show"), l => l.Contains($"\"{label}\""));

			// Leaving and reopening the page reads the saved delay back.
			session.Run("tap HomeButton", "tap AnimationButton");
			Assert.Contains(session.Run("show"), l => l.Contains($"\"{label}\""));
		}

		[Fact]
		public void LayoutBounds_ComeFromTheShownScreen_AndTheStepsStayWithinThem()
		{
			var session = new Session();
			// Turning first makes the layout page take its bounds from 960x540.
			session.Run("rotate");
			session.AnswerSum().Run("tap SettingsButton", "tap LayoutButton");
			var label = session.View<Stepper>("LabelHeightSlider");
			var toolbar = session.View<Stepper>("ToolbarHeightSlider");

			// 960x540: labels 540/5..540/3, toolbars 960/7..960/5; the 182 and 98 stored upright are brought within
			Assert.Equal((108d, 180d, 180d), (label.Minimum, label.Maximum, label.Value));
			Assert.Equal((137d, 192d, 137d), (toolbar.Minimum, toolbar.Maximum, toolbar.Value));
			// Enough steps to reach each end: the label drops to its 108 floor and the toolbar
			// rises to its 192 ceiling without passing them.
			session.Run(Enumerable.Repeat("down LabelHeightSlider", 6).Concat(Enumerable.Repeat("up ToolbarHeightSlider", 4)).ToArray());
			Assert.Equal((108, 192), (Settings.LabelHeight, Settings.ToolbarHeight));
		}

		[Fact]
		public void UsEnglish_SpellsColorOnTheSettingsAndColoursPages()
		{
			var session = new Session();
			// After VoiceButton, the settings and colours pages spell "Color".
			session.Run("tap VoiceButton");
			session.AnswerSum().Run("tap SettingsButton");
			Assert.Contains(session.Run("show"), l => l.Contains("\"Colors\""));

			var shown = session.Run("tap ColoursButton", "show");
			foreach (var text in new[] { "\"Background Colors On\"", "\"Label Color\"", "\"Change Label Colors\"" })
				Assert.Contains(shown, l => l.Contains(text));
		}
	}
}
