/*
 * Supplies the Android interstitial ad behind IAdInterstitial through Xamarin.Forms
 * DependencyService, requesting an ad when constructed and again after every show call.
 */
using Android.App;
using Android.Gms.Ads;

[assembly: Xamarin.Forms.Dependency(typeof(FirstBritishWords.Lite.Android.AdMobInterstitial))]
namespace FirstBritishWords.Lite.Android
{
	public class AdMobInterstitial : IAdInterstitial
	{
		readonly InterstitialAd interstitialAd;

		public AdMobInterstitial()
		{
			interstitialAd = new InterstitialAd(Application.Context) { AdUnitId = "ca-app-pub-0000000000000000/0000000000" };
			LoadAd();
		}

		void LoadAd()
		{
			using var adBuilder = new AdRequest.Builder();
			interstitialAd.LoadAd(adBuilder.Build());
		}

		public void ShowAd()
		{
			if (interstitialAd.IsLoaded)
			{
				interstitialAd.Show();
			}

			// This runs even when no ad was ready, so a failed or slow load is retried.
			LoadAd();
		}
	}
}
