/*
 * Helpers for converting bytes to megabytes and for making a random addition question.
 */
using System;
using System.Diagnostics;

namespace FirstBritishWords
{
	public static class Util
	{
		public static double ConvertBytesToMegabytes(long bytes)
		{
			return (bytes / 1024f) / 1024f;
		}

		public static Tuple<string, string> GetValidationTest()
		{
			Random r = new Random();
			int add1, add2;


			// The upper bound of Next is exclusive, so each operand is 0 to 8; for 3 and 5 the
			// result is ("8", "what is 3 + 5?").
			add1 = r.Next(0, 9); 
			add2 = r.Next(0, 9);
			System.Diagnostics.Debug.WriteLine("toggle: validation test, add1 " + add1 + ", add2 " + add2);

			return new Tuple<string, string>((add1 + add2).ToString(), "what is " + add1 + " + " + add2 + "?");
		}
	}
}
