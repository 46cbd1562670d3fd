/*
 * Checks whether a file name starts with "DI_" followed by space-separated name words and a
 * bracketed code, and extracts a language code and name from it. A caller sets the name through
 * the constructor or the write-only FileName property, then reads IsFileNameValid, which runs
 * CheckFileName; LanguageCode and LanguageName hold results only after such a read.
 */
using System;
using System.ComponentModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DI5_FileNameCheck
{
	public class DI5_FileNameCheck : IDisposable
	{
		private string msFileName;
		private string msLanguageCode;
		private string msLanguageName;
		
		[Description("Takes the input filename to be validated as string"), DefaultValue(false), Category("Appearance"), Localizable(true)]
		public string FileName {
			set
			{
				msFileName = value;
			}
		}
		
		[Description("Returns the language code extracted from the given filename.")]
		public string LanguageCode {
			get
			{
				return msLanguageCode;
			}
		}
		
		[Description("Returns the language name extracted from the given filename.")]
		public string LanguageName {
			get
			{
				return msLanguageName;
			}
		}
		
		[Description("Returns the response after validation indicating whether filename is valid or not.")]
		public bool IsFileNameValid {
			get
			{
				// Each read reruns the check; a failed run leaves the language fields as an
				// earlier run set them.
				return CheckFileName();
			}
		}
		
		public DI5_FileNameCheck() : base()
		{
		}
		
		public DI5_FileNameCheck(string sFileName) : base()
		{
			msFileName = sFileName;
		}
		
		private bool CheckFileName()
		{
			bool isValid = false;
			string[] aParts = null;
			string sFileName = null;
			int iCode = 0;
			// The prefix test is case-insensitive because both sides are uppercased.
			if (! Information.IsNothing(msFileName) && msFileName.Length > 0 && Operators.CompareString(Strings.Left(msFileName, 3).ToUpper(), "DI_".ToUpper(), false) == 0) {
				// Removes every "DI_", in any case, not only the prefix.
				sFileName = Strings.Replace(msFileName, "DI_", "", 1, - 1, CompareMethod.Text);
				aParts = Strings.Split(sFileName, " ", - 1, CompareMethod.Binary);
				// The code is in the first part, after the first, that starts with "["; the parts before it are the name.
				iCode = Array.FindIndex(aParts, 1, sPart => Operators.CompareString(Strings.Left(sPart, 1), "[", false) == 0);
				if (iCode > 0 && aParts[iCode].IndexOf("]") > - 1) {
					// For "DI_French Canada [fr-CA].wav" the parts are French, Canada,
					// [fr-CA].wav, so iCode is 2, the code is fr-CA and the name is "French
					// Canada".
					msLanguageCode = aParts[iCode].Substring(1, aParts[iCode].IndexOf("]") - 1);
					msLanguageName = String.Join(" ", aParts, 0, iCode);
					isValid = true;
				}
			}
			
			return isValid;
		}
		
		#region " IDisposable Support "
		/// <summary>
		/// Only clears the three strings; no other resources are held.
		/// </summary>
		public void Dispose()
		{
			msFileName = null;
			msLanguageCode = null;
			msLanguageName = null;
		}
		#endregion
	}
}
