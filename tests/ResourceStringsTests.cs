using System;
using DalnoVan.Resources.Constants.Language;
using Xunit;

namespace DalnoVan.Tests
{
	/// <summary>
	/// Tests of ResourceStrings, in one class because it holds static state
	/// </summary>
	public class ResourceStringsTests
	{
		// Every mapped language has the message; a missing key gives "", an unknown language the key
		[Fact]
		public void GetStringReadsTheLanguagesMessages()
		{
			foreach (string code in "NL ES FR DE IT PL UK EN DK HU PT RO RU JA TR PTBR VI".Split(' '))
			{
				ResourceStrings.Language = code;
				string text = ResourceStrings.GetString("Welcome");
				Assert.NotEqual("", text);
				Assert.NotEqual("Welcome", text);
			}
			Assert.Equal("", ResourceStrings.GetString("NoSuchKey"));
			ResourceStrings.Language = "UK";
			string uk = ResourceStrings.GetString("Welcome");
			ResourceStrings.Language = "EN";
			Assert.Equal(uk, ResourceStrings.GetString("Welcome"));
			ResourceStrings.Language = "XX";
			Assert.Equal("Welcome", ResourceStrings.GetString("Welcome"));
		}

		// [Reseller] shows DALNOVAN_TITLE, or the product's name when it is empty
		[Fact]
		public void ResellerMarkerShowsTheTitle()
		{
			ResourceStrings.Language = "EN";
			Environment.SetEnvironmentVariable("DALNOVAN_TITLE", "Acme");
			Assert.Equal("Welcome to Acme", ResourceStrings.GetString("Welcome"));
			Environment.SetEnvironmentVariable("DALNOVAN_TITLE", "");
			Assert.Equal("Welcome to DalnoVan", ResourceStrings.GetString("Welcome"));
		}

		// Only "EN" puts the month first
		[Fact]
		public void DateFormatStringDependsOnLanguage()
		{
			ResourceStrings.Language = "EN";
			Assert.Equal("MMddyyyy", ResourceStrings.DateFormatString);
			ResourceStrings.Language = "UK";
			Assert.Equal("ddMMyyyy", ResourceStrings.DateFormatString);
		}
	}
}
