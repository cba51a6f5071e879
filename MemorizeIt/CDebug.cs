/*
 * Writes a debug message as one line to the console.
 */
using System;

namespace MemorizeIt
{
	internal class CDebug
	{
		public static void WriteToConsole(string str)
		{
			Console.WriteLine(str);
		}
	}
}
