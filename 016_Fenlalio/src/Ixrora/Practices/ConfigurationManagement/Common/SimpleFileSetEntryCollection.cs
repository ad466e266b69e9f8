namespace Ixrora.Practices.ConfigurationManagement.Common
{
	/// <summary>
	/// <see cref="SimpleFileSetEntry"/> collection
	/// </summary>
	public class SimpleFileSetEntryCollection : FileSetEntryCollection<SimpleFileSetEntry>
	{
	}
}
