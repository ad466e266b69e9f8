namespace Ixrora.Practices.ConfigurationManagement.Common
{
	/// <summary>
	/// Represents a set of <see cref="SimpleFile"/> instances.
	/// </summary>
	public class SimpleFileSet : FileSet<SimpleFile, SimpleFileSetEntry, SimpleFileSetEntryCollection >
	{
	}
}
