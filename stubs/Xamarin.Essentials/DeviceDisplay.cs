// Stand-in for Xamarin.Essentials' DeviceDisplay and DisplayInfo: the device's screen (Stubs.DeviceHost), in pixels, read at each call.
using Stubs;

namespace Xamarin.Essentials
{
	public readonly struct DisplayInfo
	{
		internal DisplayInfo(double width, double height, double density)
		{
			Width = width;
			Height = height;
			Density = density;
		}

		public double Width { get; }
		public double Height { get; }
		public double Density { get; }
	}

	public static class DeviceDisplay
	{
		public static DisplayInfo MainDisplayInfo => new DisplayInfo(DeviceHost.ScreenWidth, DeviceHost.ScreenHeight, DeviceHost.Density);

		public static bool KeepScreenOn { get; set; }
	}
}
