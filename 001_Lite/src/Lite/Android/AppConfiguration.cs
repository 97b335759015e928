using Resources_Core;
using Resources_Lite;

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
