/*
 * Contract for showing a text alert in long or short form.
 */
namespace FirstBritishWords
{
	public interface IMessage
	{
		void LongAlert(string message);
        void ShortAlert(string message);
	}
}
