/*
 * Contract for a platform-specific service that closes the running application.
 */
namespace FirstBritishWords
{
	public interface ICloseApplication
	{
		void closeApplication();
	}
}
