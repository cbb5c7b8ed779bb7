using System;
using System.Collections.Generic;
using System.Resources;


namespace DalnoVan.Resources.Constants.Language
{
	/// <summary>
	/// Centralized access to localized resource strings
	/// </summary>
	public class ResourceStrings
	{
		// Maintain a mapping between each language and the corresponding localized resources
		private static Dictionary<string, String> localizedResources = new Dictionary<string, string>
			{ { "NL", "DalnoVan.Resources.Language.Messages"},
			  { "ES", "DalnoVan.Resources.Language.MessagesES"},
			  { "FR", "DalnoVan.Resources.Language.MessagesFR"},
			  { "DE", "DalnoVan.Resources.Language.MessagesDE"},
			  { "IT", "DalnoVan.Resources.Language.MessagesIT"},
			  { "PL", "DalnoVan.Resources.Language.MessagesPL"},
			  { "UK", "DalnoVan.Resources.Language.MessagesEN"},
			  { "EN", "DalnoVan.Resources.Language.MessagesEN"},
			  { "DK", "DalnoVan.Resources.Language.MessagesDK"},
			  { "HU", "DalnoVan.Resources.Language.MessagesHU"},
			  { "PT", "DalnoVan.Resources.Language.MessagesPT"},
			  { "RO", "DalnoVan.Resources.Language.MessagesRO"},
			  { "RU", "DalnoVan.Resources.Language.MessagesRU"},
			  { "JA", "DalnoVan.Resources.Language.MessagesJA"},
			  { "TR", "DalnoVan.Resources.Language.MessagesTR"},
			  { "PTBR", "DalnoVan.Resources.Language.MessagesPT-BR"},
			  { "VI", "DalnoVan.Resources.Language.MessagesVI"}
			};


		// Change the currently used language
		public static String Language
		{
			get { return ResourceStrings.language; }
			set
			{
				ResourceStrings.language = value;

				// Let's try to get the resources from the specified language
				try
				{
					// An unknown or null language makes the dictionary lookup throw; rm then
					// becomes null and GetString returns keys unchanged until a mapped language is
					// set. The ResourceManager is created here but only reads the resource set
					// when a string is first requested.
					rm = new ResourceManager(localizedResources[ResourceStrings.language], typeof(Messages).Assembly);
				}
				catch (Exception)
				{
					rm = null;
				}
			}
		}

		// Reseller key to be replaced by BAResources.Title
		private const string ResellerKey = "[Reseller]";

		// Changes the date format depending on the language used
		public static string DateFormatString
		{
			get
			{
				// Only "EN" gets month first; "UK" maps to the same English strings but keeps day
				// first.
				return ResourceStrings.language == "EN" ? "MMddyyyy" : "ddMMyyyy";
			}
		}

		// Private constructor
		private ResourceStrings()
		{

		}

		// Returns the string associated with the specified resource key
		public static string GetString(string key)
		{
			if (rm != null)
			{
				// A key missing from the resources yields an empty string, not the key; only a
				// null rm falls back to the key.
				string value = rm.GetString(key)??string.Empty;

				// Replace reseller key by BAResource.Title
				if (value.IndexOf(ResellerKey) != -1)
				{
					string title;
					try
					{
						// Any failure reading Title falls back to DefaultTitle, so one bad setting
						// never blocks message text.
						title = BAResources.Instance.Title;
					}
					catch (Exception)
					{
						title = BAResources.Instance.DefaultTitle;
					}
					// Replaces every occurrence of the marker, not only the first.
					value = value.Replace(ResellerKey, title);
				}

				return value;
			}
			else
			{
				return key;
			}

		}

		// Resource manager used to get at the strings
		private static ResourceManager rm = null;

		// The current language
		private static string language = "EN";
	}



	
}
