/*
 * Checks how pages lay out again when the phone turns between 540x960 upright and 960x540 on its
 * side, and that a memory trim empties the image cache while the app keeps working. The helpers
 * print each view's grid cell or proportional AbsoluteLayout position as one compact string, so a
 * single assert covers a whole set of views. Each rotate test turns the phone twice, so the
 * upright layout must come back exactly as well as the side layout being built.
 */
using System;
using System.IO;
using System.Linq;
using FFImageLoading.Svg.Forms;
using Xamarin.Forms;
using Xunit;

namespace FirstBritishWords.Tests
{
	/// <summary>Turning the phone and low memory: the device's rotate and trim.</summary>
	public class DeviceTests
	{
		/// <summary>Each view's place in its grid: "row,column", and " rowspanxcolumnspan" when it spans.</summary>
		static string Cells(Session session, params string[] names) => string.Join(";", names.Select(n => session.View<View>(n)).Select(v =>
			$"{Grid.GetRow(v)},{Grid.GetColumn(v)}" + (Grid.GetRowSpan(v) > 1 || Grid.GetColumnSpan(v) > 1 ? $" {Grid.GetRowSpan(v)}x{Grid.GetColumnSpan(v)}" : "")));

		/// <summary>Each toolbar button's proportional position in its AbsoluteLayout: "x,y".</summary>
		static string Positions(Session session, params string[] names) => string.Join(";", names.Select(n => AbsoluteLayout.GetLayoutBounds(session.View<View>(n)))
			.Select(b => FormattableString.Invariant($"{b.X},{b.Y}")));

		/// <summary>
		/// OuterStack is vertical upright and horizontal on its side.
		/// </summary>
		static StackOrientation Orientation(Session session) => session.View<StackLayout>("OuterStack").Orientation;

		/// <summary>
		/// Category0 to Category11: the menu's twelve tiles.
		/// </summary>
		static readonly string[] Tiles = Enumerable.Range(0, 12).Select(i => "Category" + i).ToArray();

		/// <summary>
		/// The menu toolbar's five buttons, in the order their positions are compared.
		/// </summary>
		static readonly string[] MenuToolbar = { "StoreButton", "VoiceButton", "BackgroundColoursButton", "ShowPhotosButton", "SettingsButton" };

		[Fact]
		public void Rotate_TheMenuTurnsToFourColumnsOfThreeWithTheToolbarAtTheSide_AndBack()
		{
			var session = new Session();
			var portrait = Cells(session, Tiles);

			session.Run("rotate");

			var page = session.Phone.CurrentPage;
			// The page takes the swapped screen size.
			Assert.Equal((960.0, 540.0), (page.Width, page.Height));
			var grid = session.View<Grid>("MenuGrid");
			Assert.Equal((3, 4), (grid.RowDefinitions.Count, grid.ColumnDefinitions.Count));
			// On its side, Category0 stays at 1,1 and the others fill 3 rows by 4 columns column
			// by column, skipping that cell; upright they go row by row.
			Assert.Equal("1,1;0,0;1,0;2,0;0,1;2,1;0,2;1,2;2,2;0,3;1,3;2,3", Cells(session, Tiles));
			Assert.Equal(StackOrientation.Horizontal, Orientation(session));
			// On its side the toolbar sits on the right edge (x = 1), spaced down in quarters.
			Assert.Equal("1,0;1,0.25;1,0.5;1,0.75;1,1", Positions(session, MenuToolbar));

			session.Run("rotate");

			Assert.Equal((540.0, 960.0), (page.Width, page.Height));
			Assert.Equal((4, 3), (grid.RowDefinitions.Count, grid.ColumnDefinitions.Count));
			// Taken before any turn, the upright layout is the reference the second turn must
			// restore.
			Assert.Equal("1,1;0,0;0,1;0,2;1,0;1,2;2,0;2,1;2,2;3,0;3,1;3,2", portrait);
			Assert.Equal(portrait, Cells(session, Tiles));
			Assert.Equal(StackOrientation.Vertical, Orientation(session));
			// Upright the toolbar runs along the top, spaced across in quarters.
			Assert.Equal("0,0;0.25,0;0.5,0;0.75,0;1,0", Positions(session, MenuToolbar));
		}

		[Fact]
		public void Rotate_TheCardsPutTheirToolbarsAtTheSidesAndFitTheImageToTheHeight_AndBack()
		{
			var session = new Session();
			// Moving to card two first shows that the shown card survives the turn.
			session.Run("tap Category10", "tap RightArrowControl");
			var buttons = new[] { "PlayButton", "QuizButton", "MuteButton", "LeftArrowControl", "HomeButton", "RightArrowControl" };

			session.Run("rotate");

			Assert.Equal(StackOrientation.Horizontal, Orientation(session));
			// On its side, three buttons sit down the left edge at top, middle and bottom, and
			// three down the right edge.
			Assert.Equal("0,0;0,0.5;0,1;1,0;1,0.5;1,1", Positions(session, buttons));
			var image = session.View<SvgCachedImage>("CardImage");
			// The image takes the screen height minus the label container minus 30: 540 on its
			// side, 960 upright.
			Assert.Equal(540 - session.View<View>("CardLabelContainer").Height - 30, image.Height);
			Assert.Equal("number_two.webp", image.Source.ToString());

			session.Run("rotate");

			Assert.Equal(StackOrientation.Vertical, Orientation(session));
			// Both sets of three share the same positions, left, middle and right along the top,
			// each within its own layout.
			Assert.Equal("0,0;0.5,0;1,0;0,0;0.5,0;1,0", Positions(session, buttons));
			Assert.Equal(960 - session.View<View>("CardLabelContainer").Height - 30, session.View<View>("CardImage").Height);
		}

		[Theory]
		[InlineData("SettingsPage")]
		[InlineData("AnimationPage")]
		[InlineData("SoundsPage")]
		[InlineData("ColoursPage")]
		public void Rotate_TheSettingsPagesTurnTheirStackAndPutTheHomeButtonAtTheSide_AndBack(string page)
		{
			// The settings button raises a sum, so the right answer is queued before the tap.
			var session = new Session().AnswerSum();
			session.Run("tap SettingsButton");
			if (page != "SettingsPage")
				session.Run($"tap {page.Replace("Page", "Button")}");
			Assert.Equal(page, session.Phone.CurrentPage.GetType().Name);

			session.Run("rotate");

			Assert.Equal(StackOrientation.Horizontal, Orientation(session));
			Assert.Equal("1,0.5", Positions(session, "HomeButton"));

			session.Run("rotate");

			Assert.Equal(StackOrientation.Vertical, Orientation(session));
			Assert.Equal("0.5,0", Positions(session, "HomeButton"));
		}

		/// <summary>
		/// Cells are given for the side layout, then upright. Category0's third tile spans two rows
		/// on its side and two columns upright; Category2's two tiles sit side by side on their
		/// side and stacked upright.
		/// </summary>
		[Theory]
		[InlineData("Category1", "0,0;1,0;0,1;1,1;0,2;1,2", "0,0;0,1;1,0;1,1;2,0;2,1")]
		[InlineData("Category4", "0,0;1,0;0,1;1,1", "0,0;0,1;1,0;1,1")]
		[InlineData("Category0", "0,0;1,0;0,1 2x1", "0,0;0,1;1,0 1x2")]
		[InlineData("Category2", "0,0;0,1", "0,0;1,0")]
		public void Rotate_TheSubmenuPlacesItsTilesByTheirNumberAndPutsTheToolbarAtTheSide_AndBack(string category, string landscape, string portrait)
		{
			var session = new Session();
			session.Run("tap " + category);
			// Subcategory1Image up to SubcategoryNImage, where N is the number of cells in the
			// case.
			var tiles = Enumerable.Range(1, landscape.Split(';').Length).Select(i => $"Subcategory{i}Image").ToArray();
			Assert.Equal(portrait, Cells(session, tiles));

			session.Run("rotate");

			Assert.Equal(landscape, Cells(session, tiles));
			Assert.Equal(StackOrientation.Horizontal, Orientation(session));
			Assert.Equal("1,0;1,0.5;1,1", Positions(session, "QuizButton", "HomeButton", "ShowPhotosButton"));

			session.Run("rotate");

			Assert.Equal(portrait, Cells(session, tiles));
			Assert.Equal(StackOrientation.Vertical, Orientation(session));
			Assert.Equal("0,0;0.5,0;1,0", Positions(session, "QuizButton", "HomeButton", "ShowPhotosButton"));
		}

		[Fact]
		public void Trim_DropsTheImageCacheOnTrimAndLowMemory_AndTheAppGoesOn()
		{
			var session = new Session();
			session.Run("tap Category10");
			// Console output is sent to a writer so the cache's log can be counted; the finally
			// block puts it back even if the run throws.
			var console = Console.Out;
			var logged = new StringWriter();
			Console.SetOut(logged);
			try
			{
				session.Run("trim");
			}
			finally
			{
				Console.SetOut(console);
			}

			// The single trim command must log the cache being emptied exactly twice.
			Assert.Equal(2, logged.ToString().Split('\n').Count(l => l.Trim() == "Memory cache invalidated"));
			// After the trim, the cards still move and speak, and another category still opens.
			Assert.Equal(new[] { "two" }, Session.Said(session.Run("tap RightArrowControl")));
			session.Run("back", "tap Category5");
			// Lines holds everything printed, so the last word spoken is the new first card,
			// "arm".
			Assert.Equal("arm", Session.Said(session.Lines).Last());
		}
	}
}
