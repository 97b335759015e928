// Stand-in for Android's Application: the app's one Context.
namespace Android.App
{
	public static class Application
	{
		public static Content.Context Context { get; } = new Content.Context();
	}
}
