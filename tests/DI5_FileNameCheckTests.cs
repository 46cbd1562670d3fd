/*
 * Xunit tests of DI5_FileNameCheck: a valid name yields its code and name on repeated reads,
 * Dispose clears both, a lowercase prefix is still stripped, and a refused name leaves the earlier
 * results in place.
 */
using Xunit;

namespace DI5_FileNameCheck.Tests
{
	public class DI5_FileNameCheckTests
	{
		[Fact]
		public void ValidNameGivesCodeAndNameOnEveryRead()
		{
			DI5_FileNameCheck oCheck = new DI5_FileNameCheck("DI_English [en].txt");
			Assert.True(oCheck.IsFileNameValid);
			Assert.True(oCheck.IsFileNameValid);
			Assert.Equal("en", oCheck.LanguageCode);
			Assert.Equal("English", oCheck.LanguageName);
			oCheck.Dispose();
			Assert.Null(oCheck.LanguageCode);
			Assert.Null(oCheck.LanguageName);
		}

		[Fact]
		public void LowerCasePrefixIsStrippedFromName()
		{
			// The prefix is matched without regard to case.
			DI5_FileNameCheck oCheck = new DI5_FileNameCheck { FileName = "di_German [de]" };
			Assert.True(oCheck.IsFileNameValid);
			Assert.Equal("German", oCheck.LanguageName);
		}

		[Theory]
		[InlineData(null)]
		[InlineData("")]
		[InlineData("English [en]")]
		[InlineData("DI_English")]
		[InlineData("DI_English en]")]
		[InlineData("DI_English [en")]
		public void RefusedNameKeepsEarlierCodeAndName(string sFileName)
		{
			DI5_FileNameCheck oCheck = new DI5_FileNameCheck("DI_French [fr]");
			Assert.True(oCheck.IsFileNameValid);
			// Each input lacks the prefix, a bracket, or all text, so the French code and name
			// should stay.
			oCheck.FileName = sFileName;
			Assert.False(oCheck.IsFileNameValid);
			Assert.Equal("fr", oCheck.LanguageCode);
			Assert.Equal("French", oCheck.LanguageName);
		}
	}
}
