/*
 * Gives the Android navigation bar's height in pixels from the system dimension resource, or 0
 * when no such resource exists.
 */
using Android.App;

[assembly: Xamarin.Forms.Dependency(typeof(FirstBritishWords.Lite.Android.NavigationBar))]
namespace FirstBritishWords.Lite.Android
{
	public class NavigationBar : INavigationBar
	{
		/// <summary>
		/// Must be set before GetHeight is called.
		/// </summary>
		public static Activity Activity { get; set; }

		public int GetHeight()
		{
			var resources = Activity.Resources;
			int resourceId = resources.GetIdentifier("navigation_bar_height", "dimen", "android");
			return resourceId > 0 ? resources.GetDimensionPixelSize(resourceId) : 0;
		}
	}
}
