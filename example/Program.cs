/*
 * Prints each command-line argument with the language name and code parsed from it, or "not valid"
 * when the checker refuses it.
 */
using System;

namespace DI5_FileNameCheck.Example
{
	internal static class Program
	{
		private static void Main(string[] aArgs)
		{
			DI5_FileNameCheck oCheck = new DI5_FileNameCheck();
			foreach (string sArg in aArgs) {
				oCheck.FileName = sArg;
				if (oCheck.IsFileNameValid) {
					Console.WriteLine(sArg + ": " + oCheck.LanguageName + " [" + oCheck.LanguageCode + "]");
				} else {
					Console.WriteLine(sArg + ": not valid");
				}
			}
		}
	}
}
