// Stand-in for Xamarin.Essentials' Share and ShareTextRequest: the share sheet reports "[share] <title>: <uri or text>" to the device (Stubs.DeviceHost).
using System.Threading.Tasks;
using Stubs;

namespace Xamarin.Essentials
{
	public class ShareTextRequest
	{
		public string Uri { get; set; }
		public string Title { get; set; }
		public string Text { get; set; }
	}

	public static class Share
	{
		public static Task RequestAsync(ShareTextRequest request)
		{
			DeviceHost.Report("[share] " + request.Title + ": " + (string.IsNullOrEmpty(request.Uri) ? request.Text : request.Uri));
			return Task.CompletedTask;
		}
	}
}
