// Stand-in for Xamarin.Essentials' Browser: opening a page reports "[browser] <url>" to the device (Stubs.DeviceHost).
using System;
using System.Threading.Tasks;
using Stubs;

namespace Xamarin.Essentials
{
	public static class Browser
	{
		public static Task OpenAsync(string uri) => OpenAsync(new Uri(uri));

		public static Task OpenAsync(Uri uri)
		{
			DeviceHost.Report("[browser] " + uri.OriginalString);
			return Task.CompletedTask;
		}
	}
}
