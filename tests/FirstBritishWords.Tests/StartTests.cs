/*
 * Starts a fresh session and checks the opening menu: twelve coloured cartoon tiles, five toolbar
 * buttons, and one interstitial ad only when online.
 */
using System.Linq;
using FFImageLoading.Svg.Forms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace FirstBritishWords.Tests
{
	public class StartTests
	{
		[Fact]
		public void Start_ShowsTheTwelveTilesTheToolbarAndAnAd()
		{
			var session = new Session();

			Assert.IsType<MenuPage>(session.Phone.CurrentPage);
			for (var i = 0; i < 12; i++)
			{
				var tile = session.View<SvgCachedImage>("Category" + i);
				Assert.Equal($"menu_cartoon_Category{i}.webp", tile.Source.ToString());
				Assert.NotEqual(Color.White, tile.BackgroundColor);
			}
			foreach (var button in new[] { "StoreButton", "VoiceButton", "BackgroundColoursButton", "ShowPhotosButton", "SettingsButton" })
				Assert.NotNull(session.View<ImageButton>(button));
			var ads = session.Lines.Count(l => l.StartsWith("[ad] interstitial"));
			// The expected ad count follows the host's live network state, so the test holds both
			// online and offline.
			Assert.Equal(Connectivity.NetworkAccess == NetworkAccess.Internet ? 1 : 0, ads);
		}
	}
}
