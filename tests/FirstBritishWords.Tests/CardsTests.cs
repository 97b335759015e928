/*
 * Drives the app through Session with user commands such as "tap", "wait" and "back", then checks
 * what the phone prints and shows for the cards opened from the menu and the submenu, the arrows,
 * picture and label taps, quiz mode, mute, the slideshow and going back. Speech is read from
 * "[speech] " lines with Session.Said, sounds from "[audio] " lines and switches from "[toast] "
 * lines. Helpers find views by name either on the current page or inside the carousel's current
 * card. Every test starts a new Session, which clears stored settings, so no setting carries from
 * one test to the next.
 */
using System.Collections.Generic;
using System.Linq;
using FFImageLoading.Svg.Forms;
using PanCardView;
using Xamarin.Forms;
using Xunit;

namespace FirstBritishWords.Tests
{
	/// <summary>The cards, opened from the menu and the submenu, run the way the device runs them.</summary>
	public class CardsTests
	{
		/// <summary>
		/// The Category10 labels in the order they are shown; the order, arrow and slideshow tests
		/// compare against it.
		/// </summary>
		const string Numbers = "one two three four five six seven eight nine ten";

		/// <summary>
		/// Find looks the name up on the phone, and the cast expects the cards page's CarouselView.
		/// </summary>
		static CarouselView Carousel(Session session) => (CarouselView)session.Phone.Find("myCarousel");

		/// <summary>
		/// The Card items the carousel was given, in their order.
		/// </summary>
		static List<Card> Cards(Session session) => Carousel(session).ItemsSource.Cast<Card>().ToList();

		/// <summary>A view of the card shown, seen or not.</summary>
		static T InCard<T>(Session session, string name) => Carousel(session).CurrentView.FindByName<T>(name);

		/// <summary>
		/// Looks across the whole current page rather than inside one card; the arrows are hidden,
		/// not removed, at the ends.
		/// </summary>
		static bool Shown(Session session, string name) => session.Phone.CurrentPage.FindByName<View>(name).IsVisible;

		static string Label(Session session) => session.View<Label>("CardLabel").Text;

		/// <summary>
		/// ToString of the source gives the bare file name, such as "letter_a.webp", which the
		/// asserts compare.
		/// </summary>
		static string Image(Session session) => session.View<SvgCachedImage>("CardImage").Source.ToString();

		/// <summary>
		/// Speech and audio both count as heard, since mute must silence both.
		/// </summary>
		static bool Heard(string line) => line.StartsWith("[speech] ") || line.StartsWith("[audio] ");

		/// <summary>
		/// Category10 keeps its number order; Category5 runs from the shortest word to the longest.
		/// On opening, only the first card is spoken.
		/// </summary>
		[Theory]
		[InlineData("Category10", Numbers)]
		[InlineData("Category5", "arm ear feet hair hand legs nose beard mouth teeth tongue moustache")]
		public void OpenCategory_ShowsItsCardsInOrderAndSaysTheFirst(string category, string words)
		{
			var session = new Session();

			// Run returns only the lines its own commands printed, so earlier speech is not
			// counted.
			var said = Session.Said(session.Run("tap " + category));

			Assert.IsType<CardsViewPage>(session.Phone.CurrentPage);
			Assert.Equal(words.Split(' '), Cards(session).Select(c => c.CardLabel));
			Assert.Equal(words.Split(' ').Take(1), said);
			Assert.Equal(words.Split(' ')[0], Label(session));
		}

		[Fact]
		public void OpenCategoryWithSubcategories_ShowsATilePerSubcategoryAndATilesCards()
		{
			var session = new Session();

			session.Run("tap Category1");

			Assert.IsType<SubmenuPage>(session.Phone.CurrentPage);
			// Category1's submenu shows six tiles whose cartoon images are numbered from 1.
			for (var i = 1; i <= 6; i++)
				Assert.Equal($"submenu_cartoon_Category1_{i}.webp", session.View<SvgCachedImage>($"Subcategory{i}Image").Source.ToString());
			var said = Session.Said(session.Run("tap Subcategory2Image"));
			Assert.IsType<CardsViewPage>(session.Phone.CurrentPage);
			var cards = Cards(session);
			Assert.Equal(12, cards.Count);
			// Tile 2 holds subcategory Category1_1: tile numbers run one ahead of the enum index.
			Assert.All(cards, c => Assert.Equal(Subcategories.Category1_1, c.Subcategory));
			Assert.Equal(new[] { "cow" }, said);
			Assert.Equal("cow", Label(session));
		}

		[Fact]
		public void Arrows_MoveToTheNextAndPreviousCard_SayingIt_HiddenAtTheEnds()
		{
			var session = new Session();
			session.Run("tap Category10");
			// The first card has no card before it, so the left arrow is hidden.
			Assert.False(Shown(session, "LeftArrowControl"));

			Assert.Equal(new[] { "two" }, Session.Said(session.Run("tap RightArrowControl")));
			Assert.Equal("two", Label(session));
			Assert.True(Shown(session, "LeftArrowControl"));
			Assert.Equal(new[] { "one" }, Session.Said(session.Run("tap LeftArrowControl")));
			Assert.False(Shown(session, "LeftArrowControl"));

			// Ten taps from "one": nine move through "two" to "ten", and the tenth, on the last
			// card, does nothing, so nine words are said.
			var said = Session.Said(session.Run(Enumerable.Repeat("tap RightArrowControl", 10).ToArray()));

			Assert.Equal(Numbers.Split(' ').Skip(1), said);
			Assert.Equal("ten", Label(session));
			Assert.False(Shown(session, "RightArrowControl"));
			Assert.True(Shown(session, "LeftArrowControl"));
		}

		[Fact]
		public void TapPicture_TurnsALetterToItsAlternateAndBack()
		{
			var session = new Session();
			// Category0's first tile opens the letter cards, beginning with "a".
			session.Run("tap Category0", "tap Subcategory1Image");

			// The picture tap swaps in the alternate word, speaks it and plays a sound; a second
			// tap turns back to the letter.
			var lines = session.Run("tap CardImage");

			Assert.Equal(new[] { "abacus" }, Session.Said(lines));
			Assert.Contains(lines, l => l.StartsWith("[audio] "));
			Assert.Equal("abacus", Label(session));
			Assert.Equal("cartoon_a_abacus.webp", Image(session));
			Assert.Equal(new[] { "a" }, Session.Said(session.Run("tap CardImage")));
			Assert.Equal("a", Label(session));
			Assert.Equal("letter_a.webp", Image(session));
		}

		[Fact]
		public void TapPicture_WithoutAnAlternate_PlaysASillySoundAndStays()
		{
			var session = new Session();
			session.Run("tap Category5");

			var lines = session.Run("tap CardImage");

			// With no alternate, exactly one sound plays, nothing is spoken, and the label and the
			// image stay.
			Assert.Single(lines, l => l.StartsWith("[audio] "));
			Assert.Empty(Session.Said(lines));
			Assert.Equal("arm", Label(session));
			Assert.Equal("cartoon_arm.webp", Image(session));
		}

		[Fact]
		public void TapLabel_SaysTheWordAgain()
		{
			var session = new Session();
			session.Run("tap Category10", "tap RightArrowControl");

			Assert.Equal(new[] { "two" }, Session.Said(session.Run("tap CardLabel")));
		}

		[Fact]
		public void QuizMode_CoversTheLabel_TheCoverSaysTheWordAndUncovers()
		{
			var session = new Session();
			session.Run("tap Category10");

			Assert.Contains("[toast] Quiz Mode On", session.Run("tap QuizButton"));
			Assert.True(InCard<SvgCachedImage>(session, "QuizLabel").IsVisible);
			// While the label is covered, moving to the next card speaks nothing and the cover
			// stays on the new card.
			Assert.Empty(Session.Said(session.Run("tap RightArrowControl")));
			Assert.True(InCard<SvgCachedImage>(session, "QuizLabel").IsVisible);

			// Tapping the cover speaks the word and uncovers this card.
			Assert.Equal(new[] { "two" }, Session.Said(session.Run("tap QuizLabel")));
			Assert.False(InCard<SvgCachedImage>(session, "QuizLabel").IsVisible);
			Assert.Contains("[toast] Quiz Mode Off", session.Run("tap QuizButton"));
		}

		[Fact]
		public void QuizMode_TurningAPicture_SaysItsWordOnlyOnceUncovered()
		{
			var session = new Session();
			session.Run("tap Category10", "tap QuizButton");

			// Turning a covered "one" to "one ball" is silent; once uncovered, the label speaks
			// and turning back says "one".
			Assert.Empty(Session.Said(session.Run("tap CardImage")));
			Assert.Equal("one ball", Label(session));
			Assert.Equal(new[] { "one ball" }, Session.Said(session.Run("tap QuizLabel")));
			Assert.Equal(new[] { "one" }, Session.Said(session.Run("tap CardImage")));
		}

		[Fact]
		public void QuizMode_FromTheSubmenu_OpensTheCardsCoveredAndSilent()
		{
			var session = new Session();
			session.Run("tap Category1");

			Assert.Contains("[toast] Quiz Mode On", session.Run("tap QuizButton"));
			// Quiz mode set on the submenu carries into the cards it opens: silent on opening,
			// with the label covered.
			Assert.Empty(Session.Said(session.Run("tap Subcategory1Image")));
			Assert.True(InCard<SvgCachedImage>(session, "QuizLabel").IsVisible);
		}

		[Fact]
		public void Mute_SilencesTheCardsUntilTurnedBackOn()
		{
			var session = new Session();
			session.Run("tap Category10");

			Assert.Contains("[toast] Sound Off", session.Run("tap MuteButton"));
			// One run moves, taps, goes home and opens another category, so mute must last across
			// pages.
			var lines = session.Run("tap RightArrowControl", "tap CardImage", "tap CardLabel", "tap HomeButton", "tap Category5", "tap CardImage");
			Assert.DoesNotContain(lines, Heard);

			Assert.Contains("[toast] Sound On", session.Run("tap MuteButton"));
			// After unmuting, the label tap on Category5's first card speaks again.
			Assert.Equal(new[] { "arm" }, Session.Said(session.Run("tap CardLabel")));
		}

		[Fact]
		public void Slideshow_MovesOnEveryDelayAndStopsAtTheLastCard()
		{
			var session = new Session();
			session.Run("tap Category10");
			// The new Session cleared the settings, so this is the default delay.
			var delay = Settings.SlideshowDelay;

			Assert.Contains("[toast] Slideshow On", session.Run("tap PlayButton"));
			// Waiting one less than the delay moves nothing; one more reaches it and moves to
			// "two".
			Assert.Empty(Session.Said(session.Run($"wait {delay - 1}")));
			Assert.Equal(new[] { "two" }, Session.Said(session.Run("wait 1")));

			// Twenty delays are far more than the eight moves left; the slideshow says "three" to
			// "ten", then turns itself off at the last card.
			var lines = session.Run($"wait {delay * 20}");

			Assert.Equal(Numbers.Split(' ').Skip(2), Session.Said(lines));
			Assert.Contains("[toast] Slideshow Off", lines);
			Assert.Equal("ten", Label(session));
		}

		[Fact]
		public void Slideshow_TurnedOff_StopsMoving()
		{
			var session = new Session();
			session.Run("tap Category10", "tap PlayButton", $"wait {Settings.SlideshowDelay}");

			Assert.Contains("[toast] Slideshow Off", session.Run("tap PlayButton"));
			// Once off, five more delays move nothing, so the cards stay on "two".
			Assert.Empty(Session.Said(session.Run($"wait {Settings.SlideshowDelay * 5}")));
			Assert.Equal("two", Label(session));
		}

		/// <summary>
		/// The home button and the back command each pop one page: cards to submenu, then submenu
		/// to menu.
		/// </summary>
		[Theory]
		[InlineData("tap HomeButton")]
		[InlineData("back")]
		public void GoBack_ReturnsToThePageBefore(string command)
		{
			var session = new Session();
			session.Run("tap Category1", "tap Subcategory1Image");
			var card = session.View<SvgCachedImage>("CardImage");

			session.Run(command);

			Assert.IsType<SubmenuPage>(session.Phone.CurrentPage);
			// The card image was taken before leaving; leaving the cards page clears its source.
			Assert.Null(card.Source);
			session.Run(command);
			Assert.IsType<MenuPage>(session.Phone.CurrentPage);
		}
	}
}
