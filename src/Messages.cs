namespace DalnoVan.Resources.Constants.Language
{
	/// <summary>
	/// Marks the assembly that holds the message resources
	/// </summary>
	internal class Messages
	{
	}
}
