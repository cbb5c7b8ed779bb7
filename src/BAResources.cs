using System;

namespace DalnoVan.Resources.Constants.Language
{
	/// <summary>
	/// Reseller title that replaces [Reseller] in messages
	/// </summary>
	public class BAResources
	{
		// The one instance
		public static BAResources Instance
		{
			get { return BAResources.instance; }
		}

		// The product's own name, used when the reseller's title can't be read
		public string DefaultTitle
		{
			get { return "DalnoVan"; }
		}

		// The reseller's title, read from the DALNOVAN_TITLE setting
		public string Title
		{
			get
			{
				string title = Environment.GetEnvironmentVariable("DALNOVAN_TITLE");
				if (String.IsNullOrEmpty(title))
				{
					throw new InvalidOperationException("DALNOVAN_TITLE is not set");
				}
				return title;
			}
		}

		// Private constructor
		private BAResources()
		{

		}

		// The one instance
		private static BAResources instance = new BAResources();
	}
}
