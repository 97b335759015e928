// Stand-in for Xamarin.Essentials' Platform: the Android head's set-up calls; no Android here, so nothing to set up.
using Android.App;
using Android.Content.PM;
using Android.OS;

namespace Xamarin.Essentials
{
	public static class Platform
	{
		public static void Init(Activity activity, Bundle bundle)
		{
		}

		/// <summary>
		/// The body is empty here, whereas Xamarin.Essentials hands these results to its pending
		/// permission requests.
		/// </summary>
		public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
		{
		}
	}
}
