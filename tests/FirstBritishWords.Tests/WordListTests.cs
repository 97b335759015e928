/*
 * Loads both word lists from the app configuration and checks the rules the toolbar tests rely on.
 * Every category has a menu tile, subcategory names carry their category's prefix, letters split
 * into three groups, and sample labels map to the expected category, subcategory and card colour.
 * SumCheckTests separately checks cancelling at the app choice after a sum.
 */
using System.Collections.Generic;
using System.Linq;
using FFImageLoading.Svg.Forms;
using Plugin.Settings;
using Xunit;

namespace FirstBritishWords.Tests
{
	/// <summary>The rules the toolbar's buttons rest on: the names both word lists give the categories, subcategories and colours, and the sum check.</summary>
	public class WordListTests
	{
		/// <summary>
		/// true selects the list that the toolbar tests treat as UK English and false the US one;
		/// each call builds a new configuration.
		/// </summary>
		static List<Word> Words(bool enGB) => new FirstBritishWords.Lite.Android.AppConfiguration().GetWords(enGB).ToList();

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void EveryWord_IsInACategoryWithATile_AndInASubcategoryOfIt(bool enGB)
		{
			var session = new Session();
			var words = Words(enGB);

			// Categories whose words span more than one distinct subcategory; a category whose
			// words share a single subcategory is left out, so its words skip the prefix check
			// below.
			var withSubcategories = words.GroupBy(w => w.Category).Where(g => g.Select(w => w.Subcategory).Distinct().Count() > 1).Select(g => g.Key).ToList();
			Assert.Equal(new[] { 0, 1, 2, 3, 4, 7, 9, 11 }.Select(i => (Categories)i), withSubcategories.OrderBy(c => c));
			Assert.Equal(12, words.Select(w => w.Category).Distinct().Count());
			foreach (var word in words)
			{
				Assert.NotNull(session.View<SvgCachedImage>(word.Category.ToString()));
				if (withSubcategories.Contains(word.Category))
					Assert.StartsWith(word.Category + "_", word.Subcategory.ToString());
			}
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void Letters_AreFiledAToG_HToP_QToZ(bool enGB)
		{
			// Groups the letter words by subcategory in name order and joins their labels, so the
			// seven words a to g in Category0_0 give "Category0_0: abcdefg".
			var letters = Words(enGB).Where(w => w.Category == Categories.Category0).GroupBy(w => w.Subcategory).OrderBy(g => g.Key.ToString())
				.Select(g => g.Key + ": " + string.Concat(g.Select(w => w.DefaultLabel)));

			Assert.Equal(new[] { "Category0_0: abcdefg", "Category0_1: hijklmnop", "Category0_2: qrstuvwxyz" }, letters);
		}

		[Theory]
		[InlineData(true, "pig", Categories.Category1, Subcategories.Category1_1, BackgroundColours.Brown)]
		[InlineData(false, "duck", Categories.Category1, Subcategories.Category1_1, BackgroundColours.Pink)]
		[InlineData(true, "guitar", Categories.Category9, Subcategories.Category9_1, BackgroundColours.Green)]
		[InlineData(false, "guitar", Categories.Category9, Subcategories.Category9_2, BackgroundColours.Green)]
		[InlineData(true, "black", Categories.Category6, null, BackgroundColours.Black)]
		[InlineData(false, "gray", Categories.Category6, null, BackgroundColours.Grey)]
		public void Names_GiveTheTablesValues(bool enGB, string label, Categories category, Subcategories? subcategory, BackgroundColours colour)
		{
			// Clears stored settings so values saved by earlier sessions don't carry into the card
			// colour read below.
			CrossSettings.Current.Clear();

			var word = Words(enGB).Single(w => w.DefaultLabel == label);

			Assert.Equal(category, word.Category);
			// Rows with no subcategory, the colour words here, check only category and colour.
			if (subcategory != null)
				Assert.Equal(subcategory, word.Subcategory);
			Assert.Equal(ColourPalette.GetBackgroundColour(colour), word.CardBackgroundColour);
		}
	}

	/// <summary>
	/// With AnswerSum's default, cancelling at the app choice still shows both dialogs, but it
	/// opens no browser and leaves the menu in place.
	/// </summary>
	public class SumCheckTests
	{
		[Fact]
		public void StoreButton_CancelledAtTheApps_OpensNothing()
		{
			var session = new Session();

			var lines = session.AnswerSum().Answer("Cancel").Run("tap StoreButton");

			Assert.Equal(2, lines.Count(l => l.StartsWith("[dialog] ")));
			Assert.DoesNotContain(lines, l => l.StartsWith("[browser] "));
			Assert.IsType<MenuPage>(session.Phone.CurrentPage);
		}
	}
}
