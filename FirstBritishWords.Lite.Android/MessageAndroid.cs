/*
 * Shows a message as a long or short Android toast on the application context, registered as the
 * Xamarin.Forms dependency behind IMessage.
 */
using Android.App;
using Android.Widget;

[assembly: Xamarin.Forms.Dependency(typeof(FirstBritishWords.Lite.Android.MessageAndroid))]
namespace FirstBritishWords.Lite.Android
{
	public class MessageAndroid : IMessage
	{
		public void LongAlert(string message)
		{
			Toast.MakeText(Application.Context, message, ToastLength.Long).Show();
		}

		public void ShortAlert(string message)
		{
			Toast.MakeText(Application.Context, message, ToastLength.Short).Show();
		}
	}
}
