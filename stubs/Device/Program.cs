// The device program: the phone, on the console (README.md).
using System;

namespace Device
{
	public static class Program
	{
		public static void Main()
		{
			var phone = new Phone(Console.ReadLine, Console.WriteLine);
			string line;
			while ((line = Console.ReadLine()) != null && phone.Run(line))
			{
			}
		}
	}
}
