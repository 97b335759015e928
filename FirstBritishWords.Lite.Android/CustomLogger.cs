/*
 * Writes FFImageLoading's debug and error messages to the console; the exception overload puts the
 * exception's text on the following line.
 */
using System;
using FFImageLoading.Helpers;

namespace FirstBritishWords.Lite.Android
{
	public class CustomLogger : IMiniLogger
	{
		public void Debug(string message)
		{
			Console.WriteLine(message);
		}

		public void Error(string errorMessage)
		{
			Console.WriteLine(errorMessage);
		}

		public void Error(string errorMessage, Exception ex)
		{
			Error(errorMessage + Environment.NewLine + ex);
		}
	}
}
