using System.Collections.Generic;
using System.Linq;
using FFImageLoading.Svg.Forms;
using Plugin.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace FirstBritishWords.Tests
{
	/// <summary>The App's options that other heads pass and the Lite head does not: text hidden, no photo swap, the homemade advert.</summary>
	public class AppOptionsTests
	{
		/// <summary>
		/// Another head on a phone of its own: after the Lite head's MainActivity has set up Forms, the registrations and the
		/// screen, the settings are emptied and the activity loads an App built with that head's options.
		/// </summary>
		static Session Head(bool showHomemadeAdvert = false, bool showInterstitial = true, bool showText = true, bool showPhotoSwap = true)
		{
			var session = new Session();
			CrossSettings.Current.Clear();
			var voiceUK = new Voice("Words_UK_Female", "Female_Speech", "mp3", RegionEnum.UK, "UK English");
			var voiceUS = new Voice("Words_US", "US_Speech", "ogg", RegionEnum.US, "US English");
			new OtherHead(new App(showHomemadeAdvert, showInterstitial, showText, true, showPhotoSwap, voiceUK, voiceUS));
			return session;
		}

		/// <summary>Another head's activity: it loads an App built with its options, as MainActivity's OnCreate does last.</summary>
		sealed class OtherHead : FormsAppCompatActivity
		{
			public OtherHead(App app)
			{
				LoadApplication(app);
			}
		}

		static bool Shown(List<string> show, string name) => show.Any(l => l.Contains($" {name} "));

		static (double, double) Position(Session session, string name)
		{
			var bounds = AbsoluteLayout.GetLayoutBounds(session.View<View>(name));
			return (bounds.X, bounds.Y);
		}

		static string Source(Session session, string name) => session.View<SvgCachedImage>(name).Source.ToString();

		[Fact]
		public void TextHidden_TheCardsHaveNoLabelNorQuiz_TheInfoButtonSpeaksTheCardShown()
		{
			var session = Head(showText: false);

			var opened = session.Run("tap Category10");

			Assert.Empty(Session.Said(opened));
			Assert.Contains(opened, l => l.StartsWith("[audio] "));
			var show = session.Run("tap RightArrowControl", "show");
			Assert.False(Shown(show, "QuizButton") || Shown(show, "CardLabel"));
			Assert.Empty(Session.Said(show));
			Assert.Equal(new[] { "two" }, Session.Said(session.Run("tap InfoButton")));
			Assert.Equal((0.5, 0.0), Position(session, "InfoButton"));
			session.Run("rotate");
			Assert.Equal((0.0, 0.5), Position(session, "InfoButton"));
		}

		[Fact]
		public void TextHidden_TheToolbarIsTallerAndTheTextSettingsAndTheSubmenuQuizAreHidden()
		{
			var lite = new Session().View<View>("BottomToolbarStack").HeightRequest;
			var session = Head(showText: false);

			var toolbar = session.View<View>("BottomToolbarStack").HeightRequest;
			Assert.InRange(toolbar, lite * 5 / 4 - 1, lite * 5 / 4 + 1);
			var submenu = session.Run("tap Category1", "show");
			Assert.True(Shown(submenu, "HomeButton") && !Shown(submenu, "QuizButton"));
			session.AnswerSum();
			var settings = session.Run("back", "tap SettingsButton", "show");
			Assert.True(Shown(settings, "LayoutButton") && Shown(settings, "AnimationButton"));
			Assert.False(Shown(settings, "SoundsButton") || Shown(settings, "ColoursButton"));
			var layout = session.Run("tap LayoutButton", "show");
			Assert.False(Shown(layout, "LabelHeightSlider") || Shown(layout, "ToolbarHeightSlider"));
		}

		[Fact]
		public void NoPhotoSwap_ThePhotosButtonTurnsTheImagesBlackAndWhite_AndBack()
		{
			var session = Head(showPhotoSwap: false);

			Assert.Equal(new[] { "[toast] Image Colours Off" }, session.Run("tap ShowPhotosButton").Where(l => l.StartsWith("[toast]")));
			Assert.Equal("mono_menu_cartoon_Category1.webp", Source(session, "Category1"));
			Assert.Equal("mono_menu_cartoon_Category0.webp", Source(session, "Category0"));
			var submenu = session.Run("tap Category1", "show");
			Assert.Equal("mono_submenu_cartoon_Category1_1.webp", Source(session, "Subcategory1Image"));
			Assert.False(Shown(submenu, "ShowPhotosButton"));
			session.Run("tap Subcategory1Image");
			Assert.StartsWith("mono_cartoon_", Source(session, "CardImage"));

			var menu = session.Run("back", "back", "tap VoiceButton", "show");
			Assert.Contains(menu, l => l.Contains(" ShowPhotosButton source=teddy_photo.webp on "));
			Assert.Equal(new[] { "[toast] Image Colors On" }, session.Run("tap ShowPhotosButton").Where(l => l.StartsWith("[toast]")));
			Assert.Equal("menu_cartoon_Category1.webp", Source(session, "Category1"));
			session.Run("tap Category1", "tap Subcategory1Image");
			Assert.StartsWith("cartoon_", Source(session, "CardImage"));
		}

		[Fact]
		public void HomemadeAdvert_TheCentreTileShowsTheAdvertInEveryLayout_AndNoInterstitialIsShown()
		{
			var session = Head(showHomemadeAdvert: true, showInterstitial: false);

			var tile = session.View<SvgCachedImage>("Category0");
			Assert.Equal("homemade_ad.svg", tile.Source.ToString());
			Assert.Equal(Color.White, tile.BackgroundColor);
			Assert.NotEqual(Color.White, session.View<View>("Category1").BackgroundColor);
			var lines = session.Run("tap ShowPhotosButton", "tap BackgroundColoursButton", "tap BackgroundColoursButton", "rotate", "tap Category10", "back");
			Assert.Equal("menu_Category1.webp", Source(session, "Category1"));
			Assert.Equal("homemade_ad.svg", tile.Source.ToString());
			Assert.Equal(Color.White, tile.BackgroundColor);
			Assert.Equal((1, 1), (Grid.GetRow(tile), Grid.GetColumn(tile)));
			Assert.DoesNotContain(lines, l => l.StartsWith("[ad]"));
		}
	}
}
