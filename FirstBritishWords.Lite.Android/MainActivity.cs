/*
 * Starts the Lite Android app. It sets up Xamarin.Essentials and Xamarin.Forms, cached images with
 * verbose logging, the card view renderer and Google Mobile Ads, then launches the shared App with
 * a UK and a US voice. Permission results are passed on to Xamarin.Essentials. Both
 * memory-pressure callbacks clear the image memory cache and force a garbage collection.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using FFImageLoading;
using FFImageLoading.Config;
using FFImageLoading.Work;
using PanCardView.Droid;
using Xamarin.Essentials;
using Xamarin.Forms;
using Resources_Core;
using Resources_Lite;

namespace FirstBritishWords.Lite.Android
{
	[Activity(Label = "@string/ApplicationName", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]

	public class MainActivity : Xamarin.Forms.Platform.Android.FormsAppCompatActivity
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			// This must be set before base.OnCreate so the Forms activity uses this tab layout.
			TabLayoutResource = Resource.Layout.Tabbar;
			base.OnCreate(savedInstanceState);

			Platform.Init(this, savedInstanceState);
			Forms.SetFlags("CollectionView_Experimental");
			// SetFlags has to run before Forms.Init for the experimental CollectionView flag to
			// take effect.
			Forms.Init(this, savedInstanceState);

			NavigationBar.Activity = this;

			FFImageLoading.Forms.Platform.CachedImageRenderer.Init(true);
			FFImageLoading.Forms.Platform.CachedImageRenderer.InitImageViewHandler();
			CardsViewRenderer.Preserve();

			var config = new Configuration()
			{
				ClearMemoryCacheOnOutOfMemory = true,
				DownsampleInterpolationMode = InterpolationMode.Medium,
				Logger = new CustomLogger(),
				VerboseLoadingCancelledLogging = true,
				VerboseLogging = true,
				VerboseMemoryCacheLogging = true,
				VerbosePerformanceLogging = true
			};

			ImageService.Instance.Initialize(config);

			// initialize the Google Mobile Ads SDK.
			global::Android.Gms.Ads.MobileAds.Initialize(ApplicationContext, "ca-app-pub-0000000000000000~0000000000");

			Voice voiceUK = new("Words_UK_Female", "Female_Speech", "mp3", RegionEnum.UK, "UK English");
			Voice voiceUS = new("Words_US", "US_Speech", "ogg", RegionEnum.US, "US English");

			// Hands the configured voices, UK first, to the shared App, which drives the app from
			// here on.
			LoadApplication(new App(false, true, true, true, true, voiceUK, voiceUS));
		}

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] global::Android.Content.PM.Permission[] grantResults)
		{
			Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		}

		public override void OnTrimMemory([GeneratedEnum] global::Android.Content.TrimMemory level)
		{
			Trim();
			base.OnTrimMemory(level);
		}

		/// <summary>
		/// OnTrimMemory calls this at every level, ignoring the level value, and OnLowMemory calls
		/// it too. The cache invalidation is started but not awaited, and then a forced full
		/// collection reclaims memory at once.
		/// </summary>
		static void Trim()
		{
			ImageService.Instance.InvalidateCacheAsync(FFImageLoading.Cache.CacheType.Memory);
			System.GC.Collect(System.GC.MaxGeneration, System.GCCollectionMode.Forced);
		}

		public override void OnLowMemory()
		{
			Trim();
			base.OnLowMemory();
		}
	}
}
