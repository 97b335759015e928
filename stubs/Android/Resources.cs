// Stand-in for Android's Resources: only the navigation bar's height, 48 dp in the device's pixels (Stubs.DeviceHost.Density).
using System;
using Stubs;

namespace Android.Content.Res
{
	public class Resources
	{
		const int NavigationBarHeightId = 0x01050001;

		public int GetIdentifier(string name, string defType, string defPackage) =>
			name == "navigation_bar_height" && defType == "dimen" && defPackage == "android" ? NavigationBarHeightId : 0;

		public int GetDimensionPixelSize(int id) => id == NavigationBarHeightId ? (int)Math.Round(48 * DeviceHost.Density) : 0;
	}
}
