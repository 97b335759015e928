// Stand-in for Android's Toast: showing it reports "[toast] <text>" to the device (Stubs.DeviceHost).
using Stubs;

namespace Android.Widget
{
	public enum ToastLength
	{
		Short,
		Long
	}

	public class Toast
	{
		readonly string text;

		Toast(string text)
		{
			this.text = text;
		}

		public static Toast MakeText(Content.Context context, string text, ToastLength duration) => new Toast(text);

		public void Show() => DeviceHost.Report("[toast] " + text);
	}
}
