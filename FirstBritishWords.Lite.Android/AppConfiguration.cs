/*
 * Provides IAppConfiguration for DependencyService lookup by forwarding its explicit GetStoreName
 * call to the shared base class.
 */
using Resources_Core;
using Resources_Lite;

[assembly: Xamarin.Forms.Dependency(typeof(FirstBritishWords.Lite.Android.AppConfiguration))]
namespace FirstBritishWords.Lite.Android
{
	public partial class AppConfiguration : AppConfigurationBase, IAppConfiguration
	{
		public AppConfiguration()
		{
		}

		string IAppConfiguration.GetStoreName()
		{
			return base.GetStoreName();
		}
	}
}
