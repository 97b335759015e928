// Stand-in for Xamarin.Essentials' TextToSpeech: speaking reports "[speech] <text>" to the device (Stubs.DeviceHost).
using System.Threading.Tasks;
using Stubs;

namespace Xamarin.Essentials
{
	public static class TextToSpeech
	{
		public static Task SpeakAsync(string text)
		{
			DeviceHost.Report("[speech] " + text);
			return Task.CompletedTask;
		}
	}
}
