/*
 * Drives the menu's toolbar through Session commands, then checks the returned log lines, the show
 * dump and the views. Each toggle test taps its button twice: the first tap is checked for its
 * toast and new state, and the second is checked for restoring the default. The store and settings
 * buttons sit behind a sum question, whose answer and any follow-up choice are given to the
 * session before the tap.
 */
using System.Collections.Generic;
using System.Linq;
using FFImageLoading.Svg.Forms;
using PanCardView;
using Xamarin.Forms;
using Xunit;

namespace FirstBritishWords.Tests
{
	/// <summary>The menu's toolbar.</summary>
	public class ToolbarTests
	{
		/// <summary>
		/// Takes the run's one toast line and strips the 8-character "[toast] " prefix; Single
		/// throws if the run raised no toast or more than one.
		/// </summary>
		static string Toast(List<string> lines) => lines.Single(l => l.StartsWith("[toast] ")).Substring(8);

		/// <summary>
		/// Runs the show command and reports whether any line of its dump contains the text;
		/// callers pad names and states with spaces so they match whole tokens.
		/// </summary>
		static bool Shows(Session session, string line) => session.Run("show").Any(l => l.Contains(line));

		static IEnumerable<SvgCachedImage> Tiles(Session session) => Enumerable.Range(0, 12).Select(i => session.View<SvgCachedImage>("Category" + i));

		/// <summary>
		/// Background colour of the card the carousel is currently showing.
		/// </summary>
		static Color Card(Session session) => session.View<CarouselView>("myCarousel").CurrentView.BackgroundColor;

		/// <summary>The labels of the wild animals' cards (animals, first subcategory), then back to the menu.</summary>
		static List<string> WildAnimals(Session session)
		{
			session.Run("tap Category1", "tap Subcategory1Image");
			var labels = session.View<CarouselView>("myCarousel").ItemsSource.OfType<ICard>().Select(c => c.CardLabel).ToList();
			// Both backs are needed because each caller next taps a toolbar button.
			session.Run("back", "back");
			return labels;
		}

		[Fact]
		public void VoiceButton_SwapsTheWordListAndTheSpelling()
		{
			var session = new Session();

			Assert.Equal("Using US English", Toast(session.Run("tap VoiceButton")));
			Assert.True(Shows(session, " VoiceButton source=male_voice.webp off "));
			var us = WildAnimals(session);
			Assert.Contains("alligator", us);
			Assert.DoesNotContain("crocodile", us);
			// The toast spelling follows the word list: "Colors" while US English is in use and
			// "Colours" once it is switched back. This tap and the one at the end of the test also
			// leave background colours as they began.
			Assert.Equal("Background Colors Off", Toast(session.Run("tap BackgroundColoursButton")));

			Assert.Equal("Using UK English", Toast(session.Run("tap VoiceButton")));
			Assert.True(Shows(session, " VoiceButton source=female_voice.webp on "));
			var uk = WildAnimals(session);
			Assert.Contains("crocodile", uk);
			Assert.DoesNotContain("alligator", uk);
			Assert.Equal("Background Colours On", Toast(session.Run("tap BackgroundColoursButton")));
		}

		[Fact]
		public void BackgroundColoursButton_TurnsTilesAndCardsWhiteAndBack()
		{
			var session = new Session();

			Assert.Equal("Background Colours Off", Toast(session.Run("tap BackgroundColoursButton")));
			Assert.True(Shows(session, " BackgroundColoursButton source=sharp_invert_colors_off_black_48dp.webp off "));
			Assert.All(Tiles(session), tile => Assert.Equal(Color.White, tile.BackgroundColor));
			session.Run("tap Category10");
			Assert.Equal(Color.White, Card(session));

			session.Run("back");
			Assert.Equal("Background Colours On", Toast(session.Run("tap BackgroundColoursButton")));
			Assert.All(Tiles(session), tile => Assert.NotEqual(Color.White, tile.BackgroundColor));
			session.Run("tap Category10");
			// With colours back on, Category10's card returns to the palette's blue.
			Assert.Equal(ColourPalette.GetBackgroundColour(BackgroundColours.Blue), Card(session));
		}

		[Fact]
		public void ShowPhotosButton_SwitchesTileAndCardImagesToPhotosAndBack()
		{
			var session = new Session();

			Assert.Equal("Show Photos On", Toast(session.Run("tap ShowPhotosButton")));
			Assert.True(Shows(session, " ShowPhotosButton source=teddy_photo.webp on "));
			// With photos on, tile sources drop the cartoon_ part, so menu_cartoon_Category3.webp
			// becomes menu_Category3.webp; card images follow the same rule, so cartoon_arm.webp
			// becomes arm.webp.
			Assert.Equal(Enumerable.Range(0, 12).Select(i => $"menu_Category{i}.webp"), Tiles(session).Select(t => t.Source.ToString()));
			session.Run("tap Category5");
			Assert.Equal("arm.webp", session.View<SvgCachedImage>("CardImage").Source.ToString());

			session.Run("back");
			Assert.Equal("Show Photos Off", Toast(session.Run("tap ShowPhotosButton")));
			Assert.Equal(Enumerable.Range(0, 12).Select(i => $"menu_cartoon_Category{i}.webp"), Tiles(session).Select(t => t.Source.ToString()));
			session.Run("tap Category5");
			Assert.Equal("cartoon_arm.webp", session.View<SvgCachedImage>("CardImage").Source.ToString());
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void StoreButton_AfterTheRightSum_OpensTheChosenAppInTheBrowser(bool rightSum)
		{
			var session = new Session();

			var lines = session.AnswerSum(rightSum).Answer("First Sounds (free)").Run("tap StoreButton");

			var dialogs = lines.Where(l => l.StartsWith("[dialog] ")).ToList();
			Assert.StartsWith("[dialog] Please answer this question | To visit Google Play, what is ", dialogs[0]);
			// A wrong sum stops after the question dialog. A right sum raises a second dialog, the
			// app choice answered above, and opens exactly one browser page.
			Assert.Equal(rightSum ? 2 : 1, dialogs.Count);
			var opened = rightSum ? new[] { "[browser] https://play.google.com/store/apps/details?id=com.example.firstsounds.free" } : new string[0];
			Assert.Equal(opened, lines.Where(l => l.StartsWith("[browser] ")));
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void SettingsButton_OpensTheSettingsOnlyAfterTheRightSum(bool rightSum)
		{
			var session = new Session();

			var lines = session.AnswerSum(rightSum).Run("tap SettingsButton");

			Assert.Contains(lines, l => l.StartsWith("[dialog] Please answer this question | To change settings, what is "));
			// A wrong answer leaves the menu on screen.
			Assert.IsType(rightSum ? typeof(SettingsPage) : typeof(MenuPage), session.Phone.CurrentPage);
		}
	}
}
