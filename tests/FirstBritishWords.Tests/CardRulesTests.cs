/*
 * Checks the card rules directly, with no phone session: how CardsViewModel orders words per
 * category, how Word and Card build image file names from the photo and monochrome settings, when
 * a card's background falls back to white, and how SubmenuViewModel fills its six tiles. Settings
 * are static and shared, so each test sets every flag it reads after the constructor has cleared
 * the stored settings.
 */
using System.Linq;
using Plugin.Settings;
using Xamarin.Forms;
using Xunit;

namespace FirstBritishWords.Tests
{
	/// <summary>The rules the cards rest on: their order, their image names, their colours and the submenu's tiles.</summary>
	public class CardRulesTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test case, so clearing here starts every case from
		/// default settings.
		/// </summary>
		public CardRulesTests()
		{
			CrossSettings.Current.Clear();
		}

		/// <summary>
		/// Category10 and Category0 keep the input order; the other cases sort by length, then
		/// alphabetically: "a" (1), "ab" and "bb" (2, a before b), then "ccc" (3).
		/// </summary>
		[Theory]
		[InlineData("Category10", "bb a ccc ab")]
		[InlineData("Category0", "bb a ccc ab")]
		[InlineData("Category5", "a ab bb ccc")]
		[InlineData(null, "a ab bb ccc")]
		public void CardsViewModel_NumbersAndLettersKeepTheirOrder_OthersShortestFirstThenAlphabetical(string category, string expected)
		{
			// Only DefaultLabel is set, and the assert reads CardLabel, so each card's label must
			// come from the word's default label.
			var words = "bb a ccc ab".Split(' ').Select(w => new Word { DefaultLabel = w });

			var model = new CardsViewModel(words, category);

			Assert.Equal(expected.Split(' '), model.Cards.Select(c => c.CardLabel));
		}

		/// <summary>
		/// The part before the first underscore becomes "cartoon" unless photos are on, when it is
		/// dropped; "number_one.webp" already ends in .webp and is kept; with no image the label
		/// "cow" names the file.
		/// </summary>
		[Theory]
		[InlineData("prefix_pig", false, "cartoon_pig.webp")]
		[InlineData("prefix_pig", true, "pig.webp")]
		[InlineData("number_one.webp", false, "number_one.webp")]
		[InlineData(null, false, "cow.webp")]
		public void Word_CardImage_CartoonUnlessPhotos_WebpAdded_LabelWhenNoImage(string image, bool photos, string expected)
		{
			Settings.ShowPhotosOn = photos;
			Settings.MonochromeOn = true; // mono_ is the Card's to add, once

			Assert.Equal(expected, new Word { DefaultLabel = "cow", DefaultImage = image }.CardImage);
		}

		/// <summary>
		/// The Card cases add "mono_" to the whole finished name when monochrome is on, over a
		/// photo or a letter alike, while the last card's home image stays unchanged.
		/// </summary>
		[Theory]
		[InlineData("prefix_pig", false, false, false, "cartoon_pig.webp")]
		[InlineData("prefix_pig", true, false, false, "pig.webp")]
		[InlineData("prefix_pig", false, true, false, "mono_cartoon_pig.webp")]
		[InlineData("letter_a.webp", true, true, false, "mono_letter_a.webp")]
		[InlineData("sharp_home_black_48.webp", false, true, true, "sharp_home_black_48.webp")]
		public void Card_CardImage_CartoonUnlessPhotos_WebpAdded_MonoWhenMonochrome_TheLastCardAsItIs(string image, bool photos, bool monochrome, bool last, string expected)
		{
			Settings.ShowPhotosOn = photos;
			Settings.MonochromeOn = monochrome;

			Assert.Equal(expected, new Card { DefaultImage = image, IsLast = last }.CardImage);
		}

		/// <summary>
		/// Only colours on with a colour set gives the pink value; either one missing gives white.
		/// </summary>
		[Theory]
		[InlineData(true, true, "FF9ECD")]
		[InlineData(true, false, "FFFFFF")]
		[InlineData(false, true, "FFFFFF")]
		public void CardBackgroundColour_WhiteWhenUnsetOrColoursOff(bool coloursOn, bool colourSet, string expected)
		{
			Settings.BackgroundColourOn = coloursOn;
			// Color.Default is the "no colour chosen" case.
			var colour = colourSet ? ColourPalette.GetBackgroundColour(BackgroundColours.Pink) : Color.Default;

			Assert.Equal(Color.FromHex(expected), new Word { CardBackgroundColour = colour }.CardBackgroundColour);
			// Word and Card must follow the same rule.
			Assert.Equal(Color.FromHex(expected), new Card { CardBackgroundColour = colour }.CardBackgroundColour);
		}

		/// <summary>
		/// Each count has its own colour order: four tiles give Green, Yellow, Pink, Blue, which is
		/// not the three-tile order with one colour added.
		/// </summary>
		[Theory]
		[InlineData(2, "Blue Pink")]
		[InlineData(3, "Yellow Blue Pink")]
		[InlineData(4, "Green Yellow Pink Blue")]
		[InlineData(5, "Yellow Green Pink Blue Orange")]
		[InlineData(6, "Yellow Green Pink Blue Orange Purple")]
		public void SubmenuViewModel_OneTilePerSubcategory_InOrder_WithItsColour(int count, string colours)
		{
			// Values are consecutive Subcategories members from Category1_0, so i = 2 gives
			// Category1_0 + 2.
			var subcategories = Enumerable.Range(0, count).ToDictionary(i => $"subcategory{i}", i => Subcategories.Category1_0 + i);

			var model = new SubmenuViewModel(subcategories, "Category1", "Category1");

			var tiles = new[] { model.Subcategory1, model.Subcategory2, model.Subcategory3, model.Subcategory4, model.Subcategory5, model.Subcategory6 };
			// Tiles past the count stay null, so a count of 2 leaves Subcategory3 to Subcategory6
			// empty.
			Assert.All(tiles.Skip(count), Assert.Null);
			// The image index is 1-based while the label is the enum value itself, so tile 1 has
			// image "Category1_1" and label Category1_0.
			var expected = colours.Split(' ').Select((colour, i) => (
				ColourPalette.GetBackgroundColour(System.Enum.Parse<BackgroundColours>(colour)),
				$"Category1_{i + 1}",
				Subcategories.Category1_0 + i));
			Assert.Equal(expected, tiles.Take(count).Select(t => (t.BackgroundColour, t.Image, t.Label)));
		}
	}
}
