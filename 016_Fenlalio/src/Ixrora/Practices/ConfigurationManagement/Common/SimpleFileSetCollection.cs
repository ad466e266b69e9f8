namespace Ixrora.Practices.ConfigurationManagement.Common
{
	/// <summary>
	/// Represents a set of <see cref="SimpleFileSet"/> instances.
	/// </summary>
	public class SimpleFileSetCollection : FileSetCollection<SimpleFileSet, SimpleFileSetEntry, SimpleFileSetEntryCollection, SimpleFile>
	{
	}
}
