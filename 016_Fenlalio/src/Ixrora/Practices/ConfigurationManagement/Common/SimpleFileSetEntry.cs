namespace Ixrora.Practices.ConfigurationManagement.Common
{
	/// <summary>
	/// Represents an instance of a <see cref="SimpleFileSet"/>
	/// </summary>
	public class SimpleFileSetEntry : FileSetEntry
	{
	}
}
